/*
 * Exposes the RichTextLayer text component to Lua scripts through SLua, with one static callback
 * per constructor, method and property. Each callback reads its arguments from the Lua stack with
 * checkType, checkEnum or checkSelf, forwards them to the wrapped object or static field, and
 * returns how many values it pushed back. Any exception from reading arguments or from the call is
 * passed to luaL_error as a Lua error carrying the exception text. reg must run once with a Lua
 * state so that these callbacks are bound by name into the RichTextLayer type table before scripts
 * use them.
 */
using System;
using SLua;
using LuaInterface;
using CommonUI.Display.Text;
/// <summary>
/// Holds no state of its own; every member is static and works only on the Lua state pointer passed
/// into it.
/// </summary>
public class Lua_CommonUI_Display_Text_RichTextLayer : SLua.LuaObject {
	public Lua_CommonUI_Display_Text_RichTextLayer() {
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			CommonUI.Display.Text.RichTextLayer o;
			float a1;
			// The float must be at index 2 and the alignment enum at index 3; a wrong type throws
			// here and is reported by the catch block.
			checkType(l,2,out a1);
			CommonUI.Display.Text.RichTextAlignment a2;
			checkEnum(l,3,out a2);
			o=new CommonUI.Display.Text.RichTextLayer(a1,a2);
			pushValue(l,(object)o);
			return 1;
		}
		catch(Exception e) {
			// The full exception text, including its stack trace, becomes the Lua error message,
			// so script callers see the C# failure detail.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int AddImage(IntPtr l) {
		try {
			// For instance methods, index 1 holds the object the method was called on, and
			// checkSelf returns it; extra arguments follow from index 2.
			CommonUI.Display.Text.RichTextLayer self=(CommonUI.Display.Text.RichTextLayer)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			CommonUI.Display.Image a2;
			checkType(l,3,out a2);
			self.AddImage(a1,a2);
			// Returning 0 tells Lua the call produced no results, matching the void methods being
			// forwarded.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int AddResource(IntPtr l) {
		try {
			CommonUI.Display.Text.RichTextLayer self=(CommonUI.Display.Text.RichTextLayer)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			CommonUI.Cell.CPJResource a2;
			checkType(l,3,out a2);
			self.AddResource(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Render(IntPtr l) {
		try {
			CommonUI.Display.Text.RichTextLayer self=(CommonUI.Display.Text.RichTextLayer)checkSelf(l);
			CommonUI.Display.Graphics a1;
			// Render needs all seven arguments: the Graphics at index 2 and six floats at indices
			// 3 to 8, read in order and passed in that same order.
			checkType(l,2,out a1);
			float a2;
			checkType(l,3,out a2);
			float a3;
			checkType(l,4,out a3);
			float a4;
			checkType(l,5,out a4);
			float a5;
			checkType(l,6,out a5);
			float a6;
			checkType(l,7,out a6);
			float a7;
			checkType(l,8,out a7);
			self.Render(a1,a2,a3,a4,a5,a6,a7);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Dispose(IntPtr l) {
		try {
			CommonUI.Display.Text.RichTextLayer self=(CommonUI.Display.Text.RichTextLayer)checkSelf(l);
			self.Dispose();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int CreateDrawable(IntPtr l) {
		try {
			CommonUI.Display.Text.RichTextLayer self=(CommonUI.Display.Text.RichTextLayer)checkSelf(l);
			CommonUI.Display.Text.BaseRichTextLayer.Region a1;
			checkType(l,2,out a1);
			System.Object a2;
			checkType(l,3,out a2);
			// The returned Drawable is boxed to object before pushValue, so Lua gets it as a
			// wrapped C# object and not as a converted value.
			CommonUI.Display.Text.BaseRichTextLayer.Drawable ret=self.CreateDrawable(a1,a2);
			pushValue(l,(object)ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_TestDraw(IntPtr l) {
		try {
			// Static getters skip checkSelf because they read a class-wide field, so they work
			// whichever object or table index 1 holds.
			pushValue(l,CommonUI.Display.Text.RichTextLayer.TestDraw);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_TestDraw(IntPtr l) {
		try {
			bool v;
			// Static setters still take the new value from index 2, since index 1 is the table or
			// object the assignment went through.
			checkType(l,2,out v);
			CommonUI.Display.Text.RichTextLayer.TestDraw=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_TestFillContentSize(IntPtr l) {
		try {
			pushValue(l,CommonUI.Display.Text.RichTextLayer.TestFillContentSize);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_TestFillContentSize(IntPtr l) {
		try {
			uint v;
			// The value is read as uint, so Lua must supply a non-negative whole number for
			// checkType to accept it.
			checkType(l,2,out v);
			CommonUI.Display.Text.RichTextLayer.TestFillContentSize=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_TestDrawRegionSize(IntPtr l) {
		try {
			pushValue(l,CommonUI.Display.Text.RichTextLayer.TestDrawRegionSize);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_TestDrawRegionSize(IntPtr l) {
		try {
			uint v;
			checkType(l,2,out v);
			CommonUI.Display.Text.RichTextLayer.TestDrawRegionSize=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_DefaultImageRoot(IntPtr l) {
		try {
			pushValue(l,CommonUI.Display.Text.RichTextLayer.DefaultImageRoot);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_DefaultImageRoot(IntPtr l) {
		try {
			string v;
			checkType(l,2,out v);
			CommonUI.Display.Text.RichTextLayer.DefaultImageRoot=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_ImageRoot(IntPtr l) {
		try {
			// ImageRoot is per object, so it needs the instance from index 1, unlike the static
			// DefaultImageRoot above it.
			CommonUI.Display.Text.RichTextLayer self=(CommonUI.Display.Text.RichTextLayer)checkSelf(l);
			pushValue(l,self.ImageRoot);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_ImageRoot(IntPtr l) {
		try {
			CommonUI.Display.Text.RichTextLayer self=(CommonUI.Display.Text.RichTextLayer)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.ImageRoot=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// Fetches or creates the table named RichTextLayer, which every addMember call below then
		// fills.
		getTypeTable(l,"RichTextLayer");
		addMember(l,AddImage);
		addMember(l,AddResource);
		addMember(l,Render);
		addMember(l,Dispose);
		addMember(l,CreateDrawable);
		// The final false registers this getter and setter pair as a static member; ImageRoot
		// below uses true for an instance member.
		addMember(l,"TestDraw",get_TestDraw,set_TestDraw,false);
		addMember(l,"TestFillContentSize",get_TestFillContentSize,set_TestFillContentSize,false);
		addMember(l,"TestDrawRegionSize",get_TestDrawRegionSize,set_TestDrawRegionSize,false);
		addMember(l,"DefaultImageRoot",get_DefaultImageRoot,set_DefaultImageRoot,false);
		addMember(l,"ImageRoot",get_ImageRoot,set_ImageRoot,true);
		// Attaches the constructor and names BaseRichTextLayer as the base type, so members not
		// listed here are looked up through the base class binding.
		createTypeMetatable(l,constructor, typeof(CommonUI.Display.Text.RichTextLayer),typeof(CommonUI.Display.Text.BaseRichTextLayer));
	}
}
