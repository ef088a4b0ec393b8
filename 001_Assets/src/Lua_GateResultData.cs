/*
 * Lets Lua scripts create GateResultData objects and read or write its four integer fields:
 * GateType, HPCount, HurtCount and CombCount. reg registers a getter and setter pair under each
 * field's name, then binds the constructor to the type table. Getters push one value and return 1.
 * Setters read the new value from stack slot 2 and return 0. Any exception in a callback becomes a
 * Lua error carrying the exception text.
 */
using UnityEngine;
using LuaInterface;
using SLua;
using System;
public class Lua_GateResultData : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			GateResultData o;
			o=new GateResultData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_GateType(IntPtr l) {
		try {
			// checkSelf takes the receiver from slot 1, as in obj.GateType.
			GateResultData self=(GateResultData)checkSelf(l);
			pushValue(l,self.GateType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_GateType(IntPtr l) {
		try {
			GateResultData self=(GateResultData)checkSelf(l);
			System.Int32 v;
			// GateType is read as a plain Int32, so this accessor stores any integer that Lua
			// passes without a range check.
			checkType(l,2,out v);
			self.GateType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_HPCount(IntPtr l) {
		try {
			GateResultData self=(GateResultData)checkSelf(l);
			pushValue(l,self.HPCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_HPCount(IntPtr l) {
		try {
			GateResultData self=(GateResultData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The same pattern applies to HPCount, HurtCount and CombCount: the value at slot 2 is
			// assigned directly to the field.
			self.HPCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_HurtCount(IntPtr l) {
		try {
			GateResultData self=(GateResultData)checkSelf(l);
			pushValue(l,self.HurtCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_HurtCount(IntPtr l) {
		try {
			GateResultData self=(GateResultData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.HurtCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CombCount(IntPtr l) {
		try {
			GateResultData self=(GateResultData)checkSelf(l);
			pushValue(l,self.CombCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_CombCount(IntPtr l) {
		try {
			GateResultData self=(GateResultData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.CombCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// These strings are the keys Lua uses to reach each field, so renaming one here changes
		// the name that scripts must use.
		getTypeTable(l,"GateResultData");
		addMember(l,"GateType",get_GateType,set_GateType,true);
		addMember(l,"HPCount",get_HPCount,set_HPCount,true);
		addMember(l,"HurtCount",get_HurtCount,set_HurtCount,true);
		addMember(l,"CombCount",get_CombCount,set_CombCount,true);
		// createTypeMetatable runs last so that all four properties are already on the table when
		// the type is bound.
		createTypeMetatable(l,constructor, typeof(GateResultData));
	}
}
