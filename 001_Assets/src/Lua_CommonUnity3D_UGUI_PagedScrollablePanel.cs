/*
 * Exposes PagedScrollablePanel to Lua through SLua: each static function receives the Lua state,
 * reads the receiver and arguments from the stack, calls the matching C# member and returns how
 * many values it pushed back. reg must run while the state is being set up; it fills the
 * "PagedScrollablePanel" type table with these functions and links the metatable to
 * ScrollablePanel, so Lua code can also call members inherited from that base. Any C# exception is
 * caught and raised again in Lua as an error carrying the exception text.
 */
using System;
using UnityEngine;
using LuaInterface;
using SLua;
using CommonUnity3D.UGUI;
public class Lua_CommonUnity3D_UGUI_PagedScrollablePanel : LuaObject {
	public Lua_CommonUnity3D_UGUI_PagedScrollablePanel() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			CommonUnity3D.UGUI.PagedScrollablePanel o;
			string a1;
			// The string is read from stack slot 2, so slot 1 is not used as an argument here.
			checkType(l,2,out a1);
			o=new CommonUnity3D.UGUI.PagedScrollablePanel(a1);
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Initialize(IntPtr l) {
		try {
			// The argument count, which includes self, picks the overload: panel:Initialize(nodes,
			// size) gives 3 and uses the DisplayNode array form, while panel:Initialize(count,
			// size, fn) gives 4 and uses the int-plus-callback form.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==3){
				CommonUnity3D.UGUI.PagedScrollablePanel self=(CommonUnity3D.UGUI.PagedScrollablePanel)checkSelf(l);
				CommonUnity3D.UGUI.DisplayNode[] a1;
				checkType(l,2,out a1);
				Vector2 a2;
				checkType(l,3,out a2);
				self.Initialize(a1,a2);
				return 0;
			}
			else if(argc==4){
				CommonUnity3D.UGUI.PagedScrollablePanel self=(CommonUnity3D.UGUI.PagedScrollablePanel)checkSelf(l);
				int a1;
				checkType(l,2,out a1);
				Vector2 a2;
				checkType(l,3,out a2);
				CommonUnity3D.UGUI.PagedScrollablePanel.CreatePageItemHandler a3;
				// Turns the Lua value in slot 4 into a CreatePageItemHandler so the panel can call
				// back into Lua to create page items.
				LuaDelegation.checkDelegate(l,4,out a3);
				self.Initialize(a1,a2,a3);
				return 0;
			}
			// Reached for any other argument count, such as 2 or 5.
			LuaDLL.luaL_error(l, "No matched override function to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetPage(IntPtr l) {
		try {
			CommonUnity3D.UGUI.PagedScrollablePanel self=(CommonUnity3D.UGUI.PagedScrollablePanel)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			// Pushes the result of GetPage for the given index, so one value is returned.
			var ret=self.GetPage(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GotoPage(IntPtr l) {
		try {
			CommonUnity3D.UGUI.PagedScrollablePanel self=(CommonUnity3D.UGUI.PagedScrollablePanel)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			// Returns no values to Lua.
			self.GotoPage(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ContentSize(IntPtr l) {
		try {
			CommonUnity3D.UGUI.PagedScrollablePanel self=(CommonUnity3D.UGUI.PagedScrollablePanel)checkSelf(l);
			pushValue(l,self.ContentSize);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_PageSize(IntPtr l) {
		try {
			CommonUnity3D.UGUI.PagedScrollablePanel self=(CommonUnity3D.UGUI.PagedScrollablePanel)checkSelf(l);
			pushValue(l,self.PageSize);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_PageCount(IntPtr l) {
		try {
			CommonUnity3D.UGUI.PagedScrollablePanel self=(CommonUnity3D.UGUI.PagedScrollablePanel)checkSelf(l);
			pushValue(l,self.PageCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ScrollSnap(IntPtr l) {
		try {
			CommonUnity3D.UGUI.PagedScrollablePanel self=(CommonUnity3D.UGUI.PagedScrollablePanel)checkSelf(l);
			pushValue(l,self.ScrollSnap);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CurrentPage(IntPtr l) {
		try {
			CommonUnity3D.UGUI.PagedScrollablePanel self=(CommonUnity3D.UGUI.PagedScrollablePanel)checkSelf(l);
			pushValue(l,self.CurrentPage);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registers every binding in this class under the Lua name "PagedScrollablePanel".
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"PagedScrollablePanel");
		addMember(l,Initialize);
		addMember(l,GetPage);
		addMember(l,GotoPage);
		// Passing null as the setter makes ContentSize and the other four properties below
		// read-only from Lua.
		addMember(l,"ContentSize",get_ContentSize,null,true);
		addMember(l,"PageSize",get_PageSize,null,true);
		addMember(l,"PageCount",get_PageCount,null,true);
		addMember(l,"ScrollSnap",get_ScrollSnap,null,true);
		addMember(l,"CurrentPage",get_CurrentPage,null,true);
		// The constructor registered here is what runs when Lua calls the type; the second type
		// argument sets ScrollablePanel as the base for member lookup.
		createTypeMetatable(l,constructor, typeof(CommonUnity3D.UGUI.PagedScrollablePanel),typeof(CommonUnity3D.UGUI.ScrollablePanel));
	}
}
