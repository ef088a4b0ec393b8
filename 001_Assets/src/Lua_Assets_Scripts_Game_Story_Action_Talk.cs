/*
 * Exposes a story talk action to Lua through SLua: a SetComplete method and three read-only
 * properties, name, content and templeteId. Each wrapper takes the object from the Lua stack's
 * self slot, returns the count of values it pushed, and turns any exception into a Lua error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Assets_Scripts_Game_Story_Action_Talk : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetComplete(IntPtr l) {
		try {
			Assets.Scripts.Game.Story.Action.Talk self=(Assets.Scripts.Game.Story.Action.Talk)checkSelf(l);
			self.SetComplete();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			Assets.Scripts.Game.Story.Action.Talk self=(Assets.Scripts.Game.Story.Action.Talk)checkSelf(l);
			pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_content(IntPtr l) {
		try {
			Assets.Scripts.Game.Story.Action.Talk self=(Assets.Scripts.Game.Story.Action.Talk)checkSelf(l);
			pushValue(l,self.content);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_templeteId(IntPtr l) {
		try {
			Assets.Scripts.Game.Story.Action.Talk self=(Assets.Scripts.Game.Story.Action.Talk)checkSelf(l);
			pushValue(l,self.templeteId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"Assets.Scripts.Game.Story.Action.Talk");
		addMember(l,SetComplete);
		// A getter with a null setter makes name read-only from Lua; the true flag registers it as
		// an instance member, read from a Talk object.
		addMember(l,"name",get_name,null,true);
		addMember(l,"content",get_content,null,true);
		addMember(l,"templeteId",get_templeteId,null,true);
		// With null in place of a constructor, Lua cannot create a Talk itself and only works with
		// ones handed to it from C#.
		createTypeMetatable(l,null, typeof(Assets.Scripts.Game.Story.Action.Talk));
	}
}
