/*
 * Gives Lua access to GotoUI: a constructor plus four static calls registered on the GotoUI type
 * table. Because these calls are static, their arguments start at stack slot 1, with no receiver.
 * GotoUiWithTagParam and GotoUiWithTag return a Boolean, pushed as one result. GotoChildUiWithTag
 * and RedPointPush return nothing, so they report zero results.
 */
using UnityEngine;
using System;
using LuaInterface;
using SLua;
public class Lua_GotoUI : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			GotoUI o;
			o=new GotoUI();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GotoUiWithTagParam_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Object a2;
			// The second argument is read as System.Object, so a Lua table, string or number is
			// accepted for it.
			checkType(l,2,out a2);
			System.Boolean o;
			o=GotoUI.GotoUiWithTagParam(a1,a2);
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GotoUiWithTag_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			System.Boolean o;
			o=GotoUI.GotoUiWithTag(a1,a2);
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GotoChildUiWithTag_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			GotoUI.GotoChildUiWithTag(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int RedPointPush_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			System.Int32 a3;
			checkType(l,3,out a3);
			// The three integers from slots 1 to 3 are passed straight to RedPointPush, and no
			// result is pushed.
			GotoUI.RedPointPush(a1,a2,a3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"GotoUI");
		addMember(l,GotoUiWithTagParam_s);
		addMember(l,GotoUiWithTag_s);
		addMember(l,GotoChildUiWithTag_s);
		addMember(l,RedPointPush_s);
		// createTypeMetatable comes after all four static functions have been added to the table.
		createTypeMetatable(l,constructor, typeof(GotoUI));
	}
}
