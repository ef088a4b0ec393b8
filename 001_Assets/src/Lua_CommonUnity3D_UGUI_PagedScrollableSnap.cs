/*
 * Exposes the PagedScrollableSnap component to Lua through SLua, so scripts can move between
 * pages, query the current screen, forward drag events and tune three float settings. Each
 * function reads the component from stack slot 1 and any argument from slot 2, calls the C# member
 * and returns the number of values it pushed: 0 for actions and setters, 1 for getters and
 * CurrentScreen. reg fills the "PagedScrollableSnap" type table and links it to MonoBehaviour. No
 * constructor is registered, so Lua can only work with instances it obtains some other way. C#
 * exceptions are turned into Lua errors carrying the exception text.
 */
using System;
using UnityEngine;
using LuaInterface;
using SLua;
using CommonUnity3D.UGUI;
public class Lua_CommonUnity3D_UGUI_PagedScrollableSnap : LuaObject {
	public Lua_CommonUnity3D_UGUI_PagedScrollableSnap() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Reset(IntPtr l) {
		try {
			// checkSelf takes the receiver from slot 1; the cast fails if that object is not a
			// PagedScrollableSnap, and the catch below then reports the failure.
			CommonUnity3D.UGUI.PagedScrollableSnap self=(CommonUnity3D.UGUI.PagedScrollableSnap)checkSelf(l);
			self.Reset();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetPage(IntPtr l) {
		try {
			CommonUnity3D.UGUI.PagedScrollableSnap self=(CommonUnity3D.UGUI.PagedScrollableSnap)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			// The page index is passed through unchanged; no range is checked here.
			self.SetPage(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int NextScreen(IntPtr l) {
		try {
			CommonUnity3D.UGUI.PagedScrollableSnap self=(CommonUnity3D.UGUI.PagedScrollableSnap)checkSelf(l);
			// NextScreen and PreviousScreen take no arguments besides self and push nothing.
			self.NextScreen();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int PreviousScreen(IntPtr l) {
		try {
			CommonUnity3D.UGUI.PagedScrollableSnap self=(CommonUnity3D.UGUI.PagedScrollableSnap)checkSelf(l);
			self.PreviousScreen();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int CurrentScreen(IntPtr l) {
		try {
			CommonUnity3D.UGUI.PagedScrollableSnap self=(CommonUnity3D.UGUI.PagedScrollableSnap)checkSelf(l);
			// The screen index is pushed as the only return value.
			var ret=self.CurrentScreen();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnBeginDrag(IntPtr l) {
		try {
			CommonUnity3D.UGUI.PagedScrollableSnap self=(CommonUnity3D.UGUI.PagedScrollableSnap)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			// The event data must come from Lua in slot 2, so Lua code can replay or forward a
			// drag to the component by hand.
			checkType(l,2,out a1);
			self.OnBeginDrag(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnEndDrag(IntPtr l) {
		try {
			CommonUnity3D.UGUI.PagedScrollableSnap self=(CommonUnity3D.UGUI.PagedScrollableSnap)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			checkType(l,2,out a1);
			// The end-of-drag handler is called with the same event object Lua supplies.
			self.OnEndDrag(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnDrag(IntPtr l) {
		try {
			CommonUnity3D.UGUI.PagedScrollableSnap self=(CommonUnity3D.UGUI.PagedScrollableSnap)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			checkType(l,2,out a1);
			// Each drag update is passed straight on; nothing is stored in this binding between
			// calls.
			self.OnDrag(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_LerpSpeed(IntPtr l) {
		try {
			CommonUnity3D.UGUI.PagedScrollableSnap self=(CommonUnity3D.UGUI.PagedScrollableSnap)checkSelf(l);
			pushValue(l,self.LerpSpeed);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_LerpSpeed(IntPtr l) {
		try {
			CommonUnity3D.UGUI.PagedScrollableSnap self=(CommonUnity3D.UGUI.PagedScrollableSnap)checkSelf(l);
			float v;
			// The Lua number in slot 2 is read as a float before it is assigned.
			checkType(l,2,out v);
			self.LerpSpeed=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_DockDistance(IntPtr l) {
		try {
			CommonUnity3D.UGUI.PagedScrollableSnap self=(CommonUnity3D.UGUI.PagedScrollableSnap)checkSelf(l);
			pushValue(l,self.DockDistance);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_DockDistance(IntPtr l) {
		try {
			CommonUnity3D.UGUI.PagedScrollableSnap self=(CommonUnity3D.UGUI.PagedScrollableSnap)checkSelf(l);
			float v;
			checkType(l,2,out v);
			// Writes the new DockDistance straight into the component, so the next use of it sees
			// the change.
			self.DockDistance=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_nextPageThreshold(IntPtr l) {
		try {
			CommonUnity3D.UGUI.PagedScrollableSnap self=(CommonUnity3D.UGUI.PagedScrollableSnap)checkSelf(l);
			// The lower-case name is exposed to Lua exactly as written in C#.
			pushValue(l,self.nextPageThreshold);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_nextPageThreshold(IntPtr l) {
		try {
			CommonUnity3D.UGUI.PagedScrollableSnap self=(CommonUnity3D.UGUI.PagedScrollableSnap)checkSelf(l);
			float v;
			checkType(l,2,out v);
			// Assigns the threshold without any range check.
			self.nextPageThreshold=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registers the methods and properties under the Lua name "PagedScrollableSnap".
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"PagedScrollableSnap");
		addMember(l,Reset);
		addMember(l,SetPage);
		addMember(l,NextScreen);
		addMember(l,PreviousScreen);
		addMember(l,CurrentScreen);
		addMember(l,OnBeginDrag);
		addMember(l,OnEndDrag);
		addMember(l,OnDrag);
		// Unlike the panel's properties, each of these three has both a getter and a setter, so
		// Lua can read and assign them.
		addMember(l,"LerpSpeed",get_LerpSpeed,set_LerpSpeed,true);
		addMember(l,"DockDistance",get_DockDistance,set_DockDistance,true);
		addMember(l,"nextPageThreshold",get_nextPageThreshold,set_nextPageThreshold,true);
		// The null constructor argument means calling the type from Lua does not create a
		// component; MonoBehaviour is set as the base for member lookup.
		createTypeMetatable(l,null, typeof(CommonUnity3D.UGUI.PagedScrollableSnap),typeof(UnityEngine.MonoBehaviour));
	}
}
