/*
 * Exposes BattleStoryEngine to Lua with a constructor and one method, BattlePause, which takes a
 * bool from stack slot 2 and pushes nothing back.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_BattleStoryEngine : LuaObject {
	public Lua_BattleStoryEngine() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			BattleStoryEngine o;
			o=new BattleStoryEngine();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int BattlePause(IntPtr l) {
		try {
			BattleStoryEngine self=(BattleStoryEngine)checkSelf(l);
			bool a1;
			checkType(l,2,out a1);
			self.BattlePause(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"BattleStoryEngine");
		addMember(l,BattlePause);
		// The extra type argument names StoryEngineBase as the parent type of this metatable,
		// tying it to that type's binding as well.
		createTypeMetatable(l,constructor, typeof(BattleStoryEngine),typeof(Assets.Scripts.Game.Story.StoryEngineBase));
	}
}
