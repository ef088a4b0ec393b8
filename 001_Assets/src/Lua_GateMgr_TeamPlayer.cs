/*
 * Exposes GateMgr.TeamPlayer to Lua scripts through SLua. reg builds a Lua type table named
 * TeamPlayer, attaches the UpdateBlood method and seven read/write properties, then binds that
 * table to a constructor and the C# type. Each callback reads its arguments from the Lua stack,
 * calls the matching C# member, and returns how many values it pushed back. That count is 1 for
 * the constructor and getters, and 0 for setters and UpdateBlood. Every callback turns a thrown
 * exception into a Lua error instead of letting it pass back through the native callback.
 */
using UnityEngine;
using System;
using LuaInterface;
using SLua;

public class Lua_GateMgr_TeamPlayer : LuaObject {
	/// <summary>
	/// Called from Lua as TeamPlayer() with no arguments; it pushes the new instance and reports
	/// one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			GateMgr.TeamPlayer o;
			o=new GateMgr.TeamPlayer();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// luaL_error raises a Lua error carrying Exception.ToString(), so the script sees both
			// the C# message and its stack trace.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int UpdateBlood(IntPtr l) {
		try {
			// Stack slot 1 holds the object the method was called on, as in obj:UpdateBlood(a, b,
			// c), so the three integer arguments sit at slots 2, 3 and 4.
			GateMgr.TeamPlayer self=(GateMgr.TeamPlayer)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			System.Int32 a3;
			checkType(l,4,out a3);
			self.UpdateBlood(a1,a2,a3);
			// UpdateBlood returns nothing, so zero results are reported to Lua.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Index(IntPtr l) {
		try {
			GateMgr.TeamPlayer self=(GateMgr.TeamPlayer)checkSelf(l);
			pushValue(l,self.Index);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Index(IntPtr l) {
		try {
			GateMgr.TeamPlayer self=(GateMgr.TeamPlayer)checkSelf(l);
			System.Int32 v;
			// A setter finds the assigned value at slot 2, after the object at slot 1; for
			// obj.Index = 5, v becomes 5.
			checkType(l,2,out v);
			self.Index=v;
			// Zero results are reported because a Lua assignment takes no return value.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Icon(IntPtr l) {
		try {
			GateMgr.TeamPlayer self=(GateMgr.TeamPlayer)checkSelf(l);
			pushValue(l,self.Icon);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Icon(IntPtr l) {
		try {
			GateMgr.TeamPlayer self=(GateMgr.TeamPlayer)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.Icon=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Lv(IntPtr l) {
		try {
			GateMgr.TeamPlayer self=(GateMgr.TeamPlayer)checkSelf(l);
			pushValue(l,self.Lv);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Lv(IntPtr l) {
		try {
			GateMgr.TeamPlayer self=(GateMgr.TeamPlayer)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.Lv=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Name(IntPtr l) {
		try {
			GateMgr.TeamPlayer self=(GateMgr.TeamPlayer)checkSelf(l);
			pushValue(l,self.Name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Name(IntPtr l) {
		try {
			GateMgr.TeamPlayer self=(GateMgr.TeamPlayer)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.Name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_DuiZhang(IntPtr l) {
		try {
			GateMgr.TeamPlayer self=(GateMgr.TeamPlayer)checkSelf(l);
			pushValue(l,self.DuiZhang);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_DuiZhang(IntPtr l) {
		try {
			GateMgr.TeamPlayer self=(GateMgr.TeamPlayer)checkSelf(l);
			System.Boolean v;
			// DuiZhang is the only property read as System.Boolean; the others are Int32 or
			// String.
			checkType(l,2,out v);
			self.DuiZhang=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_UUID(IntPtr l) {
		try {
			GateMgr.TeamPlayer self=(GateMgr.TeamPlayer)checkSelf(l);
			pushValue(l,self.UUID);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_UUID(IntPtr l) {
		try {
			GateMgr.TeamPlayer self=(GateMgr.TeamPlayer)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.UUID=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_HP(IntPtr l) {
		try {
			GateMgr.TeamPlayer self=(GateMgr.TeamPlayer)checkSelf(l);
			pushValue(l,self.HP);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_HP(IntPtr l) {
		try {
			GateMgr.TeamPlayer self=(GateMgr.TeamPlayer)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.HP=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// Members are added to the table opened here, so this call must come first and
		// createTypeMetatable must come last.
		getTypeTable(l,"TeamPlayer");
		addMember(l,UpdateBlood);
		// Each property pairs a getter and a setter under its Lua-visible name, so reading
		// obj.Index runs get_Index and writing obj.Index = v runs set_Index.
		addMember(l,"Index",get_Index,set_Index,true);
		addMember(l,"Icon",get_Icon,set_Icon,true);
		addMember(l,"Lv",get_Lv,set_Lv,true);
		addMember(l,"Name",get_Name,set_Name,true);
		addMember(l,"DuiZhang",get_DuiZhang,set_DuiZhang,true);
		addMember(l,"UUID",get_UUID,set_UUID,true);
		addMember(l,"HP",get_HP,set_HP,true);
		// Binding the constructor lets Lua scripts create new TeamPlayer objects, and typeof links
		// the table to GateMgr.TeamPlayer.
		createTypeMetatable(l,constructor, typeof(GateMgr.TeamPlayer));
	}
}
