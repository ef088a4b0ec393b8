/*
 * Binds StoryEngineBase to Lua through SLua so story scripts can build an engine and drive it:
 * talks, waits, sounds, camera moves and shakes, black borders, units and buffs. Every wrapper
 * reads self from stack slot 1, reads its arguments from slot 2 on with checkType in the C#
 * parameter order, calls the method and returns how many values it pushed. reg must run against
 * the Lua state before scripts use the type, since it builds the type table and metatable the
 * wrappers are reached through.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Assets_Scripts_Game_Story_StoryEngineBase : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Assets.Scripts.Game.Story.StoryEngineBase o;
			o=new Assets.Scripts.Game.Story.StoryEngineBase();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int StoryEnd(IntPtr l) {
		try {
			Assets.Scripts.Game.Story.StoryEngineBase self=(Assets.Scripts.Game.Story.StoryEngineBase)checkSelf(l);
			self.StoryEnd();
			// StoryEnd has no result, so the wrapper reports 0 values pushed; every wrapper here
			// but the constructor does the same.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Realese(IntPtr l) {
		try {
			// Realese keeps its spelling in Lua: reg registers each wrapper under its own method
			// name, so scripts must call it as Realese.
			Assets.Scripts.Game.Story.StoryEngineBase self=(Assets.Scripts.Game.Story.StoryEngineBase)checkSelf(l);
			self.Realese();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int TalkStart(IntPtr l) {
		try {
			Assets.Scripts.Game.Story.StoryEngineBase self=(Assets.Scripts.Game.Story.StoryEngineBase)checkSelf(l);
			self.TalkStart();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int TalkEnd(IntPtr l) {
		try {
			Assets.Scripts.Game.Story.StoryEngineBase self=(Assets.Scripts.Game.Story.StoryEngineBase)checkSelf(l);
			self.TalkEnd();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Talk(IntPtr l) {
		try {
			Assets.Scripts.Game.Story.StoryEngineBase self=(Assets.Scripts.Game.Story.StoryEngineBase)checkSelf(l);
			// Slot 1 holds self, so the six arguments sit in slots 2 to 7 and are read in the
			// order Talk takes them: string, string, int, string, int, int.
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			System.Int32 a3;
			checkType(l,4,out a3);
			System.String a4;
			checkType(l,5,out a4);
			System.Int32 a5;
			checkType(l,6,out a5);
			System.Int32 a6;
			checkType(l,7,out a6);
			self.Talk(a1,a2,a3,a4,a5,a6);
			return 0;
		}
		catch(Exception e) {
			// On any exception the full exception text is raised as a Lua error, so the script
			// sees the C# message and stack trace.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Wait(IntPtr l) {
		try {
			Assets.Scripts.Game.Story.StoryEngineBase self=(Assets.Scripts.Game.Story.StoryEngineBase)checkSelf(l);
			System.Single a1;
			// The wait length arrives as a Lua number and is read as a float.
			checkType(l,2,out a1);
			self.Wait(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int WaitAll(IntPtr l) {
		try {
			Assets.Scripts.Game.Story.StoryEngineBase self=(Assets.Scripts.Game.Story.StoryEngineBase)checkSelf(l);
			self.WaitAll();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int PlaySound(IntPtr l) {
		try {
			Assets.Scripts.Game.Story.StoryEngineBase self=(Assets.Scripts.Game.Story.StoryEngineBase)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			self.PlaySound(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int CameraMove(IntPtr l) {
		try {
			Assets.Scripts.Game.Story.StoryEngineBase self=(Assets.Scripts.Game.Story.StoryEngineBase)checkSelf(l);
			// The three floats go to CameraMove in slot order 2, 3, 4; swapping any two in a
			// script changes the move without an error, since all share one type.
			System.Single a1;
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			System.Single a3;
			checkType(l,4,out a3);
			self.CameraMove(a1,a2,a3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int CameraShake(IntPtr l) {
		try {
			Assets.Scripts.Game.Story.StoryEngineBase self=(Assets.Scripts.Game.Story.StoryEngineBase)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			self.CameraShake(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int CameraReset(IntPtr l) {
		try {
			Assets.Scripts.Game.Story.StoryEngineBase self=(Assets.Scripts.Game.Story.StoryEngineBase)checkSelf(l);
			self.CameraReset();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ShowBlackBorder(IntPtr l) {
		try {
			Assets.Scripts.Game.Story.StoryEngineBase self=(Assets.Scripts.Game.Story.StoryEngineBase)checkSelf(l);
			self.ShowBlackBorder();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int HideBlackBorder(IntPtr l) {
		try {
			Assets.Scripts.Game.Story.StoryEngineBase self=(Assets.Scripts.Game.Story.StoryEngineBase)checkSelf(l);
			self.HideBlackBorder();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AddUnit(IntPtr l) {
		try {
			Assets.Scripts.Game.Story.StoryEngineBase self=(Assets.Scripts.Game.Story.StoryEngineBase)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			System.Single a3;
			checkType(l,4,out a3);
			System.Single a4;
			checkType(l,5,out a4);
			// The fifth argument is read as an unsigned 32-bit value, the same type RemoveUnit and
			// AddBuff take as their first argument, so a script can pass one value to all three.
			System.UInt32 a5;
			checkType(l,6,out a5);
			// Slots 7 and 8 are booleans; AddUnit needs all seven arguments in this order: int,
			// three floats, uint, bool, bool.
			System.Boolean a6;
			checkType(l,7,out a6);
			System.Boolean a7;
			checkType(l,8,out a7);
			self.AddUnit(a1,a2,a3,a4,a5,a6,a7);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int RemoveUnit(IntPtr l) {
		try {
			Assets.Scripts.Game.Story.StoryEngineBase self=(Assets.Scripts.Game.Story.StoryEngineBase)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			self.RemoveUnit(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AddBuff(IntPtr l) {
		try {
			Assets.Scripts.Game.Story.StoryEngineBase self=(Assets.Scripts.Game.Story.StoryEngineBase)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			self.AddBuff(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ShowBattleHUD(IntPtr l) {
		try {
			Assets.Scripts.Game.Story.StoryEngineBase self=(Assets.Scripts.Game.Story.StoryEngineBase)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.ShowBattleHUD(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"Assets.Scripts.Game.Story.StoryEngineBase");
		// Each addMember call with only a function adds an instance method named after the
		// wrapper, so Lua calls it with the colon syntax on an engine.
		addMember(l,StoryEnd);
		addMember(l,Realese);
		addMember(l,TalkStart);
		addMember(l,TalkEnd);
		addMember(l,Talk);
		addMember(l,Wait);
		addMember(l,WaitAll);
		addMember(l,PlaySound);
		addMember(l,CameraMove);
		addMember(l,CameraShake);
		addMember(l,CameraReset);
		addMember(l,ShowBlackBorder);
		addMember(l,HideBlackBorder);
		addMember(l,AddUnit);
		addMember(l,RemoveUnit);
		addMember(l,AddBuff);
		addMember(l,ShowBattleHUD);
		// Passing constructor here lets a script create an engine by calling the type; none of the
		// wrappers above can be reached until this metatable exists.
		createTypeMetatable(l,constructor, typeof(Assets.Scripts.Game.Story.StoryEngineBase));
	}
}
