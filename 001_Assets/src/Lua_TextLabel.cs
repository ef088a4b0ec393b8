/*
 * Exposes TextLabel to Lua as four static helpers plus the prefabObj instance property; the static
 * _s wrappers read arguments from slot 1 because no self is on the stack, and no constructor is
 * registered, so Lua cannot create a TextLabel by calling the type.
 */
using System;
using LuaInterface;
using SLua;
using System.Collections.Generic;
public class Lua_TextLabel : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AddTextLabel_s(IntPtr l) {
		try {
			UnityEngine.Transform a0;
			// Arguments are read by position: Transform, Vector3, bool, Camera, so Lua must pass
			// all four in this order.
			checkType(l,1,out a0);
			UnityEngine.Vector3 a1;
			checkType(l,2,out a1);
			System.Boolean a2;
			checkType(l,3,out a2);
			UnityEngine.Camera a3;
			checkType(l,4,out a3);
			var ret=TextLabel.AddTextLabel(a0,a1,a2,a3);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetText_s(IntPtr l) {
		try {
			UnityEngine.GameObject a0;
			checkType(l,1,out a0);
			System.String a1;
			checkType(l,2,out a1);
			UnityEngine.Color a2;
			checkType(l,3,out a2);
			System.Int32 a3;
			checkType(l,4,out a3);
			TextLabel.SetText(a0,a1,a2,a3);
			// SetText returns nothing, so the wrapper reports zero results.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Remove_s(IntPtr l) {
		try {
			UnityEngine.GameObject a0;
			checkType(l,1,out a0);
			TextLabel.Remove(a0);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int RemoveAll_s(IntPtr l) {
		try {
			// RemoveAll reads no arguments, so any values Lua passes are ignored.
			TextLabel.RemoveAll();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_prefabObj(IntPtr l) {
		try {
			TextLabel self=(TextLabel)checkSelf(l);
			pushValue(l,self.prefabObj);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_prefabObj(IntPtr l) {
		try {
			TextLabel self=(TextLabel)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			// Lua can replace the prefab through this setter; the new GameObject is read from slot
			// 2, after the instance in slot 1.
			self.prefabObj=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TextLabel");
		addMember(l,AddTextLabel_s);
		addMember(l,SetText_s);
		addMember(l,Remove_s);
		addMember(l,RemoveAll_s);
		addMember(l,"prefabObj",get_prefabObj,set_prefabObj,true);
		// MonoBehaviour is the parent type, so members bound for it resolve on TextLabel too.
		createTypeMetatable(l,null, typeof(TextLabel),typeof(UnityEngine.MonoBehaviour));
	}
}
