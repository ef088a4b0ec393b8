/*
 * Exposes BattleClientLocal_Moba.MobaScoreList to Lua scripts through SLua. reg fills a type table
 * named MobaScoreList with a getter and setter pair for each of seven fields, then creates the
 * metatable with constructor as the way Lua builds new objects. Every callback receives the Lua
 * state pointer, reads its arguments by stack position, and returns how many values it pushed
 * back. No exception leaves a callback: each catch turns the exception text into a Lua error.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_BattleClientLocal_Moba_MobaScoreList : LuaObject {
	public Lua_BattleClientLocal_Moba_MobaScoreList() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList o;
			o=new BattleClientLocal_Moba.MobaScoreList();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// luaL_error raises the full exception text, including its stack trace, as a Lua error
			// in the calling script. The return after it only completes the int signature.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ShowResult(IntPtr l) {
		try {
			// Stack slot 1 holds the object the script used. If it holds some other type, the cast
			// throws and the catch below reports it to Lua.
			BattleClientLocal_Moba.MobaScoreList self=(BattleClientLocal_Moba.MobaScoreList)checkSelf(l);
			pushValue(l,self.ShowResult);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_ShowResult(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList self=(BattleClientLocal_Moba.MobaScoreList)checkSelf(l);
			bool v;
			// Slot 2 holds the value being assigned, converted to bool before the write. Setters
			// return 0 because an assignment gives nothing back to Lua.
			checkType(l,2,out v);
			self.ShowResult=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Result(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList self=(BattleClientLocal_Moba.MobaScoreList)checkSelf(l);
			pushValue(l,self.Result);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Result(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList self=(BattleClientLocal_Moba.MobaScoreList)checkSelf(l);
			bool v;
			checkType(l,2,out v);
			self.Result=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Data1(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList self=(BattleClientLocal_Moba.MobaScoreList)checkSelf(l);
			pushValue(l,self.Data1);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Data1(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList self=(BattleClientLocal_Moba.MobaScoreList)checkSelf(l);
			BattleClientLocal_Moba.MobaScoreList_Node[] v;
			// Data1 is replaced as a whole by the MobaScoreList_Node array that checkType builds
			// from slot 2. Nothing is merged element by element here.
			checkType(l,2,out v);
			self.Data1=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Data2(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList self=(BattleClientLocal_Moba.MobaScoreList)checkSelf(l);
			pushValue(l,self.Data2);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Data2(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList self=(BattleClientLocal_Moba.MobaScoreList)checkSelf(l);
			BattleClientLocal_Moba.MobaScoreList_Node[] v;
			// Uses the same array conversion as set_Data1, but writes the second node list.
			checkType(l,2,out v);
			self.Data2=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Score1(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList self=(BattleClientLocal_Moba.MobaScoreList)checkSelf(l);
			pushValue(l,self.Score1);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Score1(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList self=(BattleClientLocal_Moba.MobaScoreList)checkSelf(l);
			int v;
			// Score1 is an int, so the Lua number in slot 2 is converted to int before the
			// assignment.
			checkType(l,2,out v);
			self.Score1=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Score2(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList self=(BattleClientLocal_Moba.MobaScoreList)checkSelf(l);
			pushValue(l,self.Score2);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Score2(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList self=(BattleClientLocal_Moba.MobaScoreList)checkSelf(l);
			int v;
			// Uses the same int conversion as set_Score1, but for the second score.
			checkType(l,2,out v);
			self.Score2=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ShowTeam(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList self=(BattleClientLocal_Moba.MobaScoreList)checkSelf(l);
			pushValue(l,self.ShowTeam);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_ShowTeam(IntPtr l) {
		try {
			BattleClientLocal_Moba.MobaScoreList self=(BattleClientLocal_Moba.MobaScoreList)checkSelf(l);
			bool v;
			checkType(l,2,out v);
			self.ShowTeam=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// Scripts see this type under the short name MobaScoreList, not under the nested C# name
		// BattleClientLocal_Moba.MobaScoreList.
		getTypeTable(l,"MobaScoreList");
		// The final true marks the member as an instance member, reached through checkSelf on an
		// object. Compare Instance in the BattleClientTarget binding, which is registered with
		// false and has a getter that takes no self.
		addMember(l,"ShowResult",get_ShowResult,set_ShowResult,true);
		addMember(l,"Result",get_Result,set_Result,true);
		addMember(l,"Data1",get_Data1,set_Data1,true);
		addMember(l,"Data2",get_Data2,set_Data2,true);
		addMember(l,"Score1",get_Score1,set_Score1,true);
		addMember(l,"Score2",get_Score2,set_Score2,true);
		addMember(l,"ShowTeam",get_ShowTeam,set_ShowTeam,true);
		// Runs after every addMember, so the finished table becomes the metatable for
		// MobaScoreList objects, and constructor is what Lua calls to create a new one.
		createTypeMetatable(l,constructor, typeof(BattleClientLocal_Moba.MobaScoreList));
	}
}
