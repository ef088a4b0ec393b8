/*
 * Lets Lua create TextConfig and call its three key lookups; each lookup wrapper reads a
 * TextConfig.Type value and a string key, calls the matching C# method and pushes its result back.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_TextConfig : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TextConfig o;
			o=new TextConfig();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetIntByKey(IntPtr l) {
		try {
			TextConfig self=(TextConfig)checkSelf(l);
			TextConfig.Type a0;
			// The type comes from slot 2 as an enum, so Lua passes a value from the
			// TextConfig.Type table; slot 1 holds the instance taken by checkSelf.
			checkEnum(l,2,out a0);
			System.String a1;
			checkType(l,3,out a1);
			var ret=self.GetIntByKey(a0,a1);
			pushValue(l,ret);
			// Returning 1 tells Lua one result was pushed.
			return 1;
		}
		catch(Exception e) {
			// luaL_error raises a Lua error carrying the exception text and does not return
			// normally, so the return 0 only satisfies the compiler.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetTextByKey(IntPtr l) {
		try {
			TextConfig self=(TextConfig)checkSelf(l);
			TextConfig.Type a0;
			checkEnum(l,2,out a0);
			System.String a1;
			checkType(l,3,out a1);
			var ret=self.GetTextByKey(a0,a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetJsonTxtByKey(IntPtr l) {
		try {
			TextConfig self=(TextConfig)checkSelf(l);
			TextConfig.Type a0;
			checkEnum(l,2,out a0);
			System.String a1;
			checkType(l,3,out a1);
			var ret=self.GetJsonTxtByKey(a0,a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TextConfig");
		addMember(l,GetIntByKey);
		addMember(l,GetTextByKey);
		addMember(l,GetJsonTxtByKey);
		createTypeMetatable(l,constructor, typeof(TextConfig));
	}
}
