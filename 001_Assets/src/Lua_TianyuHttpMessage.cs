/*
 * Lets Lua create a TianyuHttpMessage and read or write its two string properties, Status and
 * Message; each property is a get_/set_ wrapper pair that reg registers under the property name.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_TianyuHttpMessage : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TianyuHttpMessage o;
			// The constructor reads no arguments, so anything Lua passes after the type is
			// ignored.
			o=new TianyuHttpMessage();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Status(IntPtr l) {
		try {
			TianyuHttpMessage self=(TianyuHttpMessage)checkSelf(l);
			pushValue(l,self.Status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Status(IntPtr l) {
		try {
			TianyuHttpMessage self=(TianyuHttpMessage)checkSelf(l);
			System.String v;
			// The new value is read as a string from slot 2; slot 1 holds the message itself.
			checkType(l,2,out v);
			self.Status=v;
			return 0;
		}
		catch(Exception e) {
			// Any exception, including a failed cast of the checkSelf result, becomes a Lua error
			// with the exception text.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Message(IntPtr l) {
		try {
			TianyuHttpMessage self=(TianyuHttpMessage)checkSelf(l);
			pushValue(l,self.Message);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Message(IntPtr l) {
		try {
			TianyuHttpMessage self=(TianyuHttpMessage)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.Message=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TianyuHttpMessage");
		// Both properties get a setter, so Lua can assign them as well as read them.
		addMember(l,"Status",get_Status,set_Status,true);
		addMember(l,"Message",get_Message,set_Message,true);
		createTypeMetatable(l,constructor, typeof(TianyuHttpMessage));
	}
}
