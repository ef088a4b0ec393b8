/*
 * Binds LuaFuncBind's static helpers into Lua under the type table "LuaFuncBind", along with a
 * constructor that makes a new instance. Each wrapper reads its arguments from the Lua stack with
 * checkType (or LuaDelegation.checkDelegate for a callback) and calls the matching static method.
 * When that method returns a value, the wrapper pushes it and reports one result; the others
 * report none. Any exception raised while reading or calling becomes a Lua error carrying the
 * exception's text. reg must run on a Lua state before scripts there can reach these names.
 */
using UnityEngine;
using System;
using LuaInterface;
using SLua;
/// <summary>
/// Exposes LuaFuncBind's static helpers to scripts; like every static wrapper, the arguments start
/// at slot 1.
/// </summary>
public class Lua_LuaFuncBind : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			LuaFuncBind o;
			o=new LuaFuncBind();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int RegisterFunc_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			SLua.LuaFunction a2;
			// Slot 2 must hold a Lua function, which is passed on as an SLua.LuaFunction together
			// with the name read from slot 1.
			checkType(l,2,out a2);
			LuaFuncBind.RegisterFunc(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int CallLuaFunc_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			// The params array takes every value after the name.
			System.Object[] a2=new System.Object[Math.Max(LuaDLL.lua_gettop(l)-1,0)];
			// Math.Max holds the length at zero when the stack is empty instead of letting it go
			// negative. For a name plus three values, lua_gettop is 4, so the array gets 3 entries
			// filled from slots 2, 3 and 4 (i+2).
			for(int i=0;i<a2.Length;i++) {
				checkType(l,i+2,out a2[i]);
			}
			System.Object o;
			o=LuaFuncBind.CallLuaFunc(a1,a2);
			// Whatever CallLuaFunc returns, null included, is pushed as the single result.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int UnityAction_s(IntPtr l) {
		try {
			SLua.LuaFunction a1;
			checkType(l,1,out a1);
			UnityEngine.Events.UnityAction o;
			// The Lua function is wrapped as a UnityAction, and that delegate is pushed back to
			// Lua as one result.
			o=LuaFuncBind.UnityAction(a1);
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ThreeRenderingTwoByModel_s(IntPtr l) {
		try {
			CommonUnity3D.UGUIEditor.UI.UEImageBox a1;
			checkType(l,1,out a1);
			UnityEngine.GameObject a2;
			checkType(l,2,out a2);
			System.Object a3;
			// The third argument is read as a plain object, so any Lua value gets through here;
			// what it means is up to ThreeRenderingTwoByModel.
			checkType(l,3,out a3);
			LuaFuncBind.ThreeRenderingTwoByModel(a1,a2,a3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ThreeRenderingTwo_s(IntPtr l) {
		try {
			CommonUnity3D.UGUIEditor.UI.UEImageBox a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			LuaFuncBind.ThreeRenderingTwo(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ChangeAccount_s(IntPtr l) {
		try {
			LuaFuncBind.ChangeAccount();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ChangeServer_s(IntPtr l) {
		try {
			LuaFuncBind.ChangeServer();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int setGenShow_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Boolean a2;
			checkType(l,2,out a2);
			LuaFuncBind.setGenShow(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int setPvPTarget_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			LuaFuncBind.setPvPTarget(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int setPvPone_s(IntPtr l) {
		try {
			LuaFuncBind.setPvPone();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int setHerinfo_s(IntPtr l) {
		try {
			System.Boolean a1;
			checkType(l,1,out a1);
			LuaFuncBind.setHerinfo(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int WitnessABattle_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			LuaFuncBind.WitnessABattle(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int StartBattleReplay_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Action<System.String> a2;
			// LuaDelegation.checkDelegate turns the Lua value in slot 2 into an Action<string>,
			// the delegate type StartBattleReplay takes.
			LuaDelegation.checkDelegate(l,2,out a2);
			LuaFuncBind.StartBattleReplay(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetCameraByUUId_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			LuaFuncBind.SetCameraByUUId(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetTimeScale_s(IntPtr l) {
		try {
			System.Single a1;
			// A Lua number arrives here as System.Single, so it is narrowed to float precision
			// before SetTimeScale sees it.
			checkType(l,1,out a1);
			LuaFuncBind.SetTimeScale(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// getTypeTable opens the table named LuaFuncBind, every addMember below fills it, and
		// createTypeMetatable at the end finishes it and attaches constructor; these three steps
		// must stay in this order.
		getTypeTable(l,"LuaFuncBind");
		addMember(l,RegisterFunc_s);
		addMember(l,CallLuaFunc_s);
		addMember(l,UnityAction_s);
		addMember(l,ThreeRenderingTwoByModel_s);
		addMember(l,ThreeRenderingTwo_s);
		addMember(l,ChangeAccount_s);
		addMember(l,ChangeServer_s);
		addMember(l,setGenShow_s);
		addMember(l,setPvPTarget_s);
		addMember(l,setPvPone_s);
		addMember(l,setHerinfo_s);
		addMember(l,WitnessABattle_s);
		addMember(l,StartBattleReplay_s);
		addMember(l,SetCameraByUUId_s);
		addMember(l,SetTimeScale_s);
		createTypeMetatable(l,constructor, typeof(LuaFuncBind));
	}
}
