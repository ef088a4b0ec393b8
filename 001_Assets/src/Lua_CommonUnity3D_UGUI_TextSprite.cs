/// <summary>
/// Exposes the C# TextSprite type to Lua scripts through SLua, one static callback per method,
/// constructor and property. Each callback reads its arguments from the Lua stack by position, with
/// the target object in slot 1 and arguments from slot 2 on, then calls the wrapped member and
/// pushes any result back. The integer it returns is the number of values left for Lua: 1 for
/// results and 0 for actions or setters. Any exception is turned into a Lua error carrying the
/// exception text. `reg` must run before Lua code uses `TextSprite`, because it builds the type
/// table, attaches every callback by name, and links the metatable to the DisplayText binding as
/// its parent.
/// </summary>
public class Lua_CommonUnity3D_UGUI_TextSprite : SLua.LuaObject {
	public Lua_CommonUnity3D_UGUI_TextSprite() {
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			CommonUnity3D.UGUI.TextSprite o;
			string a1;
			// The text is read from slot 2 because slot 1 holds the table being called when Lua
			// constructs the object.
			SLua.LuaObject.checkType(l, 2, out a1);
			o = new CommonUnity3D.UGUI.TextSprite(a1);
			// One value, the new TextSprite, is pushed, so the callback reports 1 result.
			SLua.LuaObject.pushValue(l, o);
			return 1;
		} catch (System.Exception e) {
			// After raising the Lua error, the 0 below only ends the C# method; no value is handed
			// back as a result.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int AddBorder(System.IntPtr l) {
		try {
			// `checkSelf` takes the receiver from slot 1, so `ts:AddBorder(color, offset)` puts ts
			// at 1, color at 2 and offset at 3.
			CommonUnity3D.UGUI.TextSprite self = (CommonUnity3D.UGUI.TextSprite)SLua.LuaObject.checkSelf(l);
			UnityEngine.Color a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.Vector2 a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			// The Outline component is handed back so Lua can keep a reference to it; `SetBorder`
			// below takes the same two arguments but returns nothing.
			UnityEngine.UI.Outline ret = self.AddBorder(a1, a2);
			SLua.LuaObject.pushValue(l, ret);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int AddShadow(System.IntPtr l) {
		try {
			CommonUnity3D.UGUI.TextSprite self = (CommonUnity3D.UGUI.TextSprite)SLua.LuaObject.checkSelf(l);
			UnityEngine.Color a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.Vector2 a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			// The Shadow is pushed as the single result, which mirrors `AddBorder`.
			UnityEngine.UI.Shadow ret = self.AddShadow(a1, a2);
			SLua.LuaObject.pushValue(l, ret);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int SetTextFont(System.IntPtr l) {
		try {
			CommonUnity3D.UGUI.TextSprite self = (CommonUnity3D.UGUI.TextSprite)SLua.LuaObject.checkSelf(l);
			UnityEngine.Font a1;
			// For a Lua call `ts:SetTextFont(font, 24, style)`, the font is at slot 2, 24 at slot
			// 3 and style at slot 4.
			SLua.LuaObject.checkType<UnityEngine.Font>(l, 2, out a1);
			int a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			UnityEngine.FontStyle a3;
			// This is Unity's own FontStyle enum, read with `checkEnum`. It is a different type
			// from the CommonUI.Data.FontStyle used by the `Style` property.
			SLua.LuaObject.checkEnum<UnityEngine.FontStyle>(l, 4, out a3);
			self.SetTextFont(a1, a2, a3);
			// The wrapped method returns nothing, so no value is pushed and 0 results are
			// reported.
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int SetBorder(System.IntPtr l) {
		try {
			CommonUnity3D.UGUI.TextSprite self = (CommonUnity3D.UGUI.TextSprite)SLua.LuaObject.checkSelf(l);
			UnityEngine.Color a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.Vector2 a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			// Unlike `AddBorder`, no component is returned to Lua.
			self.SetBorder(a1, a2);
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int SetShadow(System.IntPtr l) {
		try {
			CommonUnity3D.UGUI.TextSprite self = (CommonUnity3D.UGUI.TextSprite)SLua.LuaObject.checkSelf(l);
			UnityEngine.Color a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.Vector2 a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			self.SetShadow(a1, a2);
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int SetFont(System.IntPtr l) {
		try {
			CommonUnity3D.UGUI.TextSprite self = (CommonUnity3D.UGUI.TextSprite)SLua.LuaObject.checkSelf(l);
			UnityEngine.Font a1;
			// Only the font is read here. Size and style stay as they are, unlike in
			// `SetTextFont`.
			SLua.LuaObject.checkType<UnityEngine.Font>(l, 2, out a1);
			self.SetFont(a1);
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_Graphics(System.IntPtr l) {
		try {
			CommonUnity3D.UGUI.TextSprite self = (CommonUnity3D.UGUI.TextSprite)SLua.LuaObject.checkSelf(l);
			// The cast to UnityEngine.Object picks the push overload that handles Unity objects.
			UnityEngine.Object ret = (UnityEngine.Object)self.Graphics;
			SLua.LuaObject.pushValue(l, ret);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_Text(System.IntPtr l) {
		try {
			CommonUnity3D.UGUI.TextSprite self = (CommonUnity3D.UGUI.TextSprite)SLua.LuaObject.checkSelf(l);
			string ret = self.Text;
			SLua.LuaObject.pushValue(l, ret);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_Text(System.IntPtr l) {
		try {
			CommonUnity3D.UGUI.TextSprite self = (CommonUnity3D.UGUI.TextSprite)SLua.LuaObject.checkSelf(l);
			string v;
			// A property setter gets the value in slot 2, after the object in slot 1.
			SLua.LuaObject.checkType(l, 2, out v);
			self.Text = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_FontSize(System.IntPtr l) {
		try {
			CommonUnity3D.UGUI.TextSprite self = (CommonUnity3D.UGUI.TextSprite)SLua.LuaObject.checkSelf(l);
			int ret = self.FontSize;
			SLua.LuaObject.pushValue(l, ret);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_FontSize(System.IntPtr l) {
		try {
			CommonUnity3D.UGUI.TextSprite self = (CommonUnity3D.UGUI.TextSprite)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.FontSize = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_FontColor(System.IntPtr l) {
		try {
			CommonUnity3D.UGUI.TextSprite self = (CommonUnity3D.UGUI.TextSprite)SLua.LuaObject.checkSelf(l);
			UnityEngine.Color ret = self.FontColor;
			SLua.LuaObject.pushValue(l, ret);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_FontColor(System.IntPtr l) {
		try {
			CommonUnity3D.UGUI.TextSprite self = (CommonUnity3D.UGUI.TextSprite)SLua.LuaObject.checkSelf(l);
			UnityEngine.Color v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.FontColor = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_Anchor(System.IntPtr l) {
		try {
			CommonUnity3D.UGUI.TextSprite self = (CommonUnity3D.UGUI.TextSprite)SLua.LuaObject.checkSelf(l);
			CommonUI.Data.TextAnchor ret = self.Anchor;
			// The enum crosses to Lua as its integer value; `set_Anchor` turns that integer back
			// with `checkEnum`.
			SLua.LuaObject.pushEnum(l, (int)ret);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_Anchor(System.IntPtr l) {
		try {
			CommonUnity3D.UGUI.TextSprite self = (CommonUnity3D.UGUI.TextSprite)SLua.LuaObject.checkSelf(l);
			CommonUI.Data.TextAnchor v;
			SLua.LuaObject.checkEnum<CommonUI.Data.TextAnchor>(l, 2, out v);
			self.Anchor = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_TextOffset(System.IntPtr l) {
		try {
			CommonUnity3D.UGUI.TextSprite self = (CommonUnity3D.UGUI.TextSprite)SLua.LuaObject.checkSelf(l);
			UnityEngine.Vector2 ret = self.TextOffset;
			SLua.LuaObject.pushValue(l, ret);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_TextOffset(System.IntPtr l) {
		try {
			CommonUnity3D.UGUI.TextSprite self = (CommonUnity3D.UGUI.TextSprite)SLua.LuaObject.checkSelf(l);
			UnityEngine.Vector2 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.TextOffset = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_Style(System.IntPtr l) {
		try {
			CommonUnity3D.UGUI.TextSprite self = (CommonUnity3D.UGUI.TextSprite)SLua.LuaObject.checkSelf(l);
			CommonUI.Data.FontStyle ret = self.Style;
			// Lua sees `Style` as a plain number, in the same way as `Anchor`.
			SLua.LuaObject.pushEnum(l, (int)ret);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_Style(System.IntPtr l) {
		try {
			CommonUnity3D.UGUI.TextSprite self = (CommonUnity3D.UGUI.TextSprite)SLua.LuaObject.checkSelf(l);
			CommonUI.Data.FontStyle v;
			SLua.LuaObject.checkEnum<CommonUI.Data.FontStyle>(l, 2, out v);
			self.Style = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_IsUnderline(System.IntPtr l) {
		try {
			CommonUnity3D.UGUI.TextSprite self = (CommonUnity3D.UGUI.TextSprite)SLua.LuaObject.checkSelf(l);
			bool ret = self.IsUnderline;
			SLua.LuaObject.pushValue(l, ret);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_IsUnderline(System.IntPtr l) {
		try {
			CommonUnity3D.UGUI.TextSprite self = (CommonUnity3D.UGUI.TextSprite)SLua.LuaObject.checkSelf(l);
			bool v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.IsUnderline = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_PreferredSize(System.IntPtr l) {
		try {
			CommonUnity3D.UGUI.TextSprite self = (CommonUnity3D.UGUI.TextSprite)SLua.LuaObject.checkSelf(l);
			// The Vector2 is pushed as a value, so Lua cannot change the C# object through it.
			UnityEngine.Vector2 ret = self.PreferredSize;
			SLua.LuaObject.pushValue(l, ret);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_LastCaretPosition(System.IntPtr l) {
		try {
			CommonUnity3D.UGUI.TextSprite self = (CommonUnity3D.UGUI.TextSprite)SLua.LuaObject.checkSelf(l);
			// The value is boxed to object, so the general push overload decides at run time how
			// to show it to Lua.
			object ret = self.LastCaretPosition;
			SLua.LuaObject.pushValue(l, ret);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l) {
		// Creates or fetches the table named "TextSprite" on the Lua stack. Every `addMember` call
		// after it fills that table, so this call must come first.
		SLua.LuaObject.getTypeTable(l, "TextSprite");
		// With a function alone, the member is registered under the callback's own method name, so
		// renaming one of these methods changes the name Lua calls.
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(AddBorder));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(AddShadow));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(SetTextFont));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(SetBorder));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(SetShadow));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(SetFont));
		// Passing null as the setter makes `Graphics` read-only from Lua. The final `true` marks
		// it as an instance member.
		SLua.LuaObject.addMember(l, "Graphics", new LuaInterface.LuaCSFunction(get_Graphics), null, true);
		// A read/write property takes both a getter and a setter, and Lua's `ts.Text = "x"` goes
		// to `set_Text`.
		SLua.LuaObject.addMember(l, "Text", new LuaInterface.LuaCSFunction(get_Text), new LuaInterface.LuaCSFunction(set_Text), true);
		SLua.LuaObject.addMember(l, "FontSize", new LuaInterface.LuaCSFunction(get_FontSize), new LuaInterface.LuaCSFunction(set_FontSize), true);
		SLua.LuaObject.addMember(l, "FontColor", new LuaInterface.LuaCSFunction(get_FontColor), new LuaInterface.LuaCSFunction(set_FontColor), true);
		SLua.LuaObject.addMember(l, "Anchor", new LuaInterface.LuaCSFunction(get_Anchor), new LuaInterface.LuaCSFunction(set_Anchor), true);
		SLua.LuaObject.addMember(l, "TextOffset", new LuaInterface.LuaCSFunction(get_TextOffset), new LuaInterface.LuaCSFunction(set_TextOffset), true);
		SLua.LuaObject.addMember(l, "Style", new LuaInterface.LuaCSFunction(get_Style), new LuaInterface.LuaCSFunction(set_Style), true);
		SLua.LuaObject.addMember(l, "IsUnderline", new LuaInterface.LuaCSFunction(get_IsUnderline), new LuaInterface.LuaCSFunction(set_IsUnderline), true);
		// `PreferredSize` and `LastCaretPosition` have null setters, so assigning to them from Lua
		// does not reach any setter here.
		SLua.LuaObject.addMember(l, "PreferredSize", new LuaInterface.LuaCSFunction(get_PreferredSize), null, true);
		SLua.LuaObject.addMember(l, "LastCaretPosition", new LuaInterface.LuaCSFunction(get_LastCaretPosition), null, true);
		// Registering DisplayText as the parent type lets any name not found in TextSprite's table
		// resolve through DisplayText's binding. `constructor` is attached here so that calling
		// the type table from Lua creates a new instance.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(CommonUnity3D.UGUI.TextSprite), typeof(CommonUnity3D.UGUI.DisplayText));
	}
}
