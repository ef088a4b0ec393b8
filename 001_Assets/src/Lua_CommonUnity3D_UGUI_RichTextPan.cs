/*
 * Exposes the RichTextPan text component to Lua scripts through SLua. Each static function is a
 * Lua-callable callback that reads its arguments off the Lua stack, forwards them to a RichTextPan
 * constructor or instance member, and pushes any results back. reg builds the Lua type table by
 * attaching these callbacks as methods and as property getters and setters, then finishes it with
 * a metatable that names the constructor and the DisplayText base type. Every callback returns the
 * number of Lua results it pushed, and any .NET exception is turned into a Lua error carrying the
 * exception text instead of escaping into native code.
 */
using System;
using LuaInterface;
using SLua;

/// <summary>
/// Holds only static callbacks and keeps no state of its own; every call works on the Lua state
/// passed in and on the RichTextPan instance found on its stack.
/// </summary>
public class Lua_CommonUnity3D_UGUI_RichTextPan : LuaObject {
	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a function pointer under
	/// ahead-of-time compilation; every callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// argc counts every stack slot, including slot 1, which this constructor never reads,
			// so user arguments start at index 2 and argc is one more than the number of arguments
			// passed.
			int argc = LuaDLL.lua_gettop(l);
			CommonUnity3D.UGUI.RichTextPan o;
			// Two user arguments, a Boolean at slot 2 and a string at slot 3; for example, a call
			// with true and a string gives argc 3 and picks this overload.
			if (argc == 3) {
				System.Boolean a1;
				checkType(l, 2, out a1);
				System.String a2;
				checkType(l, 3, out a2);
				o = new CommonUnity3D.UGUI.RichTextPan(a1,a2);
				// pushValue hands the new object to Lua, and returning 1 tells Lua that exactly
				// one result is on the stack.
				pushValue(l, o);
				return 1;
			}
			else if (argc == 2) {
				System.String a1;
				checkType(l, 2, out a1);
				o = new CommonUnity3D.UGUI.RichTextPan(a1);
				pushValue(l, o);
				return 1;
			}
			// Any other count reaches this point, for example no arguments (argc 1) or three
			// arguments (argc 4), and raises a Lua error instead of returning nil.
			LuaDLL.luaL_error(l, "New object failed.");
			return 0;
		}
		catch (Exception e) {
			// A type mismatch found by checkType or an exception from the constructor ends up
			// here; ToString includes the exception type, message and stack trace in the Lua
			// error.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int TestClick(IntPtr l) {
		try {
			// Slot 1 holds the object the method was called on, as with colon syntax in Lua, so
			// the arguments begin at slot 2.
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			UnityEngine.Vector2 a1;
			checkType(l, 2, out a1);
			// This is an out parameter, so nothing is read from Lua for it; TestClick fills it,
			// and it is then returned as a second result.
			CommonUI.Display.Text.RichTextClickInfo a2;
			var ret = self.TestClick(a1, out a2);
			// Lua receives two results in this order, the return value and then the click info, as
			// in local hit, info = pan:TestClick(pos).
			pushValue(l, ret);
			pushValue(l, a2);
			return 2;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetBorder(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			UnityEngine.Color a1;
			// Takes a Color at slot 2 and a Vector2 at slot 3; nothing is pushed, so the callback
			// returns 0 and Lua sees no results.
			checkType(l, 2, out a1);
			UnityEngine.Vector2 a2;
			checkType(l, 3, out a2);
			self.SetBorder(a1,a2);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetShadow(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			UnityEngine.Color a1;
			// Takes the same argument layout as SetBorder: a Color at slot 2 and a Vector2 at slot
			// 3.
			checkType(l, 2, out a1);
			UnityEngine.Vector2 a2;
			checkType(l, 3, out a2);
			self.SetShadow(a1,a2);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetFont(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			UnityEngine.Font a1;
			// The generic overload is used for a Unity object type, unlike the value and string
			// arguments above.
			checkType<UnityEngine.Font>(l, 2, out a1);
			self.SetFont(a1);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_RichTextLayer(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			// Runs when Lua reads pan.RichTextLayer; there is no setter, so that property is
			// read-only from Lua.
			pushValue(l, self.RichTextLayer);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_AText(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			pushValue(l, self.AText);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_AText(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			CommonUI.Display.Text.AttributedString v;
			// Property setters receive the new value at slot 2, because slot 1 holds the object
			// being assigned to.
			checkType<CommonUI.Display.Text.AttributedString>(l, 2, out v);
			self.AText=v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_XmlText(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			System.String v;
			checkType(l, 2, out v);
			// XmlText is write-only from Lua: reg registers this setter with no getter, so reading
			// the property from Lua gets no value from this binding.
			self.XmlText=v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_UnityRichText(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			System.String v;
			checkType(l, 2, out v);
			// UnityRichText is likewise write-only; only this setter is registered.
			self.UnityRichText=v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_AutoScrollToCaret(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			pushValue(l, self.AutoScrollToCaret);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_AutoScrollToCaret(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			System.Boolean v;
			checkType(l, 2, out v);
			self.AutoScrollToCaret=v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ContentSize(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			pushValue(l, self.ContentSize);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Text(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			pushValue(l, self.Text);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Text(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			System.String v;
			checkType(l, 2, out v);
			self.Text=v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_FontSize(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			pushValue(l, self.FontSize);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_FontSize(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.FontSize=v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_FontColor(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			pushValue(l, self.FontColor);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_FontColor(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			UnityEngine.Color v;
			checkType(l, 2, out v);
			self.FontColor=v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Style(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			// Enums cross to Lua as plain integers, so Lua sees the numeric value of Style rather
			// than its name.
			pushEnum(l, (int)self.Style);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Style(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			CommonUI.Data.FontStyle v;
			// checkEnum turns the integer at slot 2 back into FontStyle; this is the reverse of
			// the cast done in get_Style.
			checkEnum(l, 2, out v);
			self.Style=v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_IsUnderline(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			pushValue(l, self.IsUnderline);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_IsUnderline(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			System.Boolean v;
			checkType(l, 2, out v);
			self.IsUnderline=v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_TextOffset(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			pushValue(l, self.TextOffset);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_TextOffset(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			UnityEngine.Vector2 v;
			checkType(l, 2, out v);
			self.TextOffset=v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Anchor(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			// Anchor travels as an integer in the same way as Style, and set_Anchor reads it back
			// with checkEnum.
			pushEnum(l, (int)self.Anchor);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Anchor(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			CommonUI.Data.TextAnchor v;
			checkEnum(l, 2, out v);
			self.Anchor=v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_PreferredSize(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			// PreferredSize, ContentSize and LastCaretPosition have getters only and cannot be
			// assigned from Lua.
			pushValue(l, self.PreferredSize);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_LastCaretPosition(IntPtr l) {
		try {
			CommonUnity3D.UGUI.RichTextPan self = (CommonUnity3D.UGUI.RichTextPan)checkSelf(l);
			pushValue(l, self.LastCaretPosition);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// This call must come first, because it opens the "RichTextPan" table that every addMember
		// call below fills in.
		getTypeTable(l,"RichTextPan");
		// Methods are registered from their delegates, so the Lua name comes from the callback's
		// own name, such as TestClick.
		addMember(l,TestClick);
		addMember(l,SetBorder);
		addMember(l,SetShadow);
		addMember(l,SetFont);
		// A null setter makes the property read-only from Lua, and a null getter, as for XmlText,
		// makes it write-only; true registers each property on instances.
		addMember(l,"RichTextLayer",get_RichTextLayer,null,true);
		addMember(l,"AText",get_AText,set_AText,true);
		addMember(l,"XmlText",null,set_XmlText,true);
		addMember(l,"UnityRichText",null,set_UnityRichText,true);
		addMember(l,"AutoScrollToCaret",get_AutoScrollToCaret,set_AutoScrollToCaret,true);
		addMember(l,"ContentSize",get_ContentSize,null,true);
		addMember(l,"Text",get_Text,set_Text,true);
		addMember(l,"FontSize",get_FontSize,set_FontSize,true);
		addMember(l,"FontColor",get_FontColor,set_FontColor,true);
		addMember(l,"Style",get_Style,set_Style,true);
		addMember(l,"IsUnderline",get_IsUnderline,set_IsUnderline,true);
		addMember(l,"TextOffset",get_TextOffset,set_TextOffset,true);
		addMember(l,"Anchor",get_Anchor,set_Anchor,true);
		addMember(l,"PreferredSize",get_PreferredSize,null,true);
		addMember(l,"LastCaretPosition",get_LastCaretPosition,null,true);
		// This step runs last so that the metatable covers every member added above; passing
		// DisplayText as the base type lets instances use the members bound for that type as well.
		createTypeMetatable(l,constructor, typeof(CommonUnity3D.UGUI.RichTextPan),typeof(CommonUnity3D.UGUI.DisplayText));
	}
}
