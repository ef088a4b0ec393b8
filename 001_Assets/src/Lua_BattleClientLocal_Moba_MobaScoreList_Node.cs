/*
 * Lets Lua scripts create MobaScoreList_Node objects and read or assign their nine fields. This
 * node type is the element type of the Data1 and Data2 arrays in the MobaScoreList binding. Each
 * getter checks the object in slot 1, pushes one field and returns 1. Each setter converts slot 2
 * to the field's C# type (string for Name, ScoreIndex and Head, int for the four counters, bool
 * for Mvp and Actor), assigns it and returns 0. Any exception inside a callback is reported to Lua
 * as an error carrying the exception text.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_BattleClientLocal_Moba_MobaScoreList_Node : LuaObject {
	public Lua_BattleClientLocal_Moba_MobaScoreList_Node() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList_Node o;
			// Takes no arguments from Lua. Fields start at whatever MobaScoreList_Node's own
			// constructor leaves in them, and scripts then fill them through the setters below.
			o=new BattleClientLocal_Moba.MobaScoreList_Node();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The return after luaL_error only satisfies the int signature. The error itself
			// carries the exception's full text.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Name(IntPtr l) {
		try {
			// The cast throws if slot 1 is not a MobaScoreList_Node, for example when a
			// MobaScoreList is passed by mistake. The catch then reports it to Lua.
			BattleClientLocal_Moba.MobaScoreList_Node self=(BattleClientLocal_Moba.MobaScoreList_Node)checkSelf(l);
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
			BattleClientLocal_Moba.MobaScoreList_Node self=(BattleClientLocal_Moba.MobaScoreList_Node)checkSelf(l);
			string v;
			// Name is converted from slot 2 as a string before it is assigned.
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
	static public int get_Weapon(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList_Node self=(BattleClientLocal_Moba.MobaScoreList_Node)checkSelf(l);
			pushValue(l,self.Weapon);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Weapon(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList_Node self=(BattleClientLocal_Moba.MobaScoreList_Node)checkSelf(l);
			int v;
			// Weapon is stored as an int, so the Lua value in slot 2 goes through int conversion,
			// the same way as Score, Kill and Dead below.
			checkType(l,2,out v);
			self.Weapon=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Score(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList_Node self=(BattleClientLocal_Moba.MobaScoreList_Node)checkSelf(l);
			pushValue(l,self.Score);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Score(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList_Node self=(BattleClientLocal_Moba.MobaScoreList_Node)checkSelf(l);
			int v;
			// Score is converted the same way as Weapon.
			checkType(l,2,out v);
			self.Score=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Kill(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList_Node self=(BattleClientLocal_Moba.MobaScoreList_Node)checkSelf(l);
			pushValue(l,self.Kill);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Kill(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList_Node self=(BattleClientLocal_Moba.MobaScoreList_Node)checkSelf(l);
			int v;
			// Kill is converted the same way as Weapon.
			checkType(l,2,out v);
			self.Kill=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Dead(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList_Node self=(BattleClientLocal_Moba.MobaScoreList_Node)checkSelf(l);
			pushValue(l,self.Dead);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Dead(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList_Node self=(BattleClientLocal_Moba.MobaScoreList_Node)checkSelf(l);
			int v;
			// Dead is converted the same way as Weapon.
			checkType(l,2,out v);
			self.Dead=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ScoreIndex(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList_Node self=(BattleClientLocal_Moba.MobaScoreList_Node)checkSelf(l);
			pushValue(l,self.ScoreIndex);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_ScoreIndex(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList_Node self=(BattleClientLocal_Moba.MobaScoreList_Node)checkSelf(l);
			string v;
			// ScoreIndex is typed string, unlike the int counters above, so it goes through the
			// same string conversion as Name and Head.
			checkType(l,2,out v);
			self.ScoreIndex=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Head(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList_Node self=(BattleClientLocal_Moba.MobaScoreList_Node)checkSelf(l);
			pushValue(l,self.Head);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Head(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList_Node self=(BattleClientLocal_Moba.MobaScoreList_Node)checkSelf(l);
			string v;
			// Head is also a string field and is converted from slot 2 as a string.
			checkType(l,2,out v);
			self.Head=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Mvp(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList_Node self=(BattleClientLocal_Moba.MobaScoreList_Node)checkSelf(l);
			pushValue(l,self.Mvp);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Mvp(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList_Node self=(BattleClientLocal_Moba.MobaScoreList_Node)checkSelf(l);
			bool v;
			// Mvp is a bool, so slot 2 is converted to bool before the write.
			checkType(l,2,out v);
			self.Mvp=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Actor(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList_Node self=(BattleClientLocal_Moba.MobaScoreList_Node)checkSelf(l);
			pushValue(l,self.Actor);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Actor(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList_Node self=(BattleClientLocal_Moba.MobaScoreList_Node)checkSelf(l);
			bool v;
			// Actor is converted to bool the same way as Mvp.
			checkType(l,2,out v);
			self.Actor=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// The Lua name MobaScoreList_Node matches the element type used by MobaScoreList.Data1 and
		// Data2.
		getTypeTable(l,"MobaScoreList_Node");
		// Every member here passes true as an instance member with both a getter and a setter, so
		// Lua can read and assign all nine fields.
		addMember(l,"Name",get_Name,set_Name,true);
		addMember(l,"Weapon",get_Weapon,set_Weapon,true);
		addMember(l,"Score",get_Score,set_Score,true);
		addMember(l,"Kill",get_Kill,set_Kill,true);
		addMember(l,"Dead",get_Dead,set_Dead,true);
		addMember(l,"ScoreIndex",get_ScoreIndex,set_ScoreIndex,true);
		addMember(l,"Head",get_Head,set_Head,true);
		addMember(l,"Mvp",get_Mvp,set_Mvp,true);
		addMember(l,"Actor",get_Actor,set_Actor,true);
		// Created after all members are added, so the metatable includes every field registered
		// above, with constructor used for new nodes.
		createTypeMetatable(l,constructor, typeof(BattleClientLocal_Moba.MobaScoreList_Node));
	}
}
