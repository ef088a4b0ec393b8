/*
 * Exposes only a parameterless constructor for TaskStoryEngine to Lua; any other member Lua
 * reaches comes through the StoryEngineBase parent given to createTypeMetatable.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_TaskStoryEngine : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TaskStoryEngine o;
			o=new TaskStoryEngine();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TaskStoryEngine");
		createTypeMetatable(l,constructor, typeof(TaskStoryEngine),typeof(Assets.Scripts.Game.Story.StoryEngineBase));
	}
}
