/*
 * Exposes TaskLuaStory to Lua: reg builds the type table, registers EnterStory and ExitStory, and
 * sets StoryManager as the parent type, while each wrapper converts Lua stack values, calls the C#
 * object and reports any exception as a Lua error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_TaskLuaStory : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TaskLuaStory o;
			System.String a0;
			// The story name is read from stack slot 2, not slot 1.
			checkType(l,2,out a0);
			o=new TaskLuaStory(a0);
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int EnterStory(IntPtr l) {
		try {
			TaskLuaStory self=(TaskLuaStory)checkSelf(l);
			self.EnterStory();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ExitStory(IntPtr l) {
		try {
			TaskLuaStory self=(TaskLuaStory)checkSelf(l);
			self.ExitStory();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TaskLuaStory");
		addMember(l,EnterStory);
		addMember(l,ExitStory);
		createTypeMetatable(l,constructor, typeof(TaskLuaStory),typeof(StoryManager));
	}
}
