/// <summary>
/// Exposes a rich text layer line object to Lua scripts through SLua. Each static function reads
/// the Lua stack, calls the matching C# member, and pushes any result back; stack index 1 holds the
/// line instance and later indices hold the arguments. RenderLine and HideLine forward calls that
/// return nothing, while each get_ function pushes one property value. reg builds the
/// BaseRichTextLayerLine type table from these functions, and an exception inside any of them is
/// turned into a Lua error.
/// </summary>
public class Lua_CommonUI_Display_Text_BaseRichTextLayer_Line : SLua.LuaObject {
	public Lua_CommonUI_Display_Text_BaseRichTextLayer_Line()
	{
	}
	/// <summary>
	/// The attribute marks this static method as a native Lua callback, so it can be handed to the
	/// Lua runtime as a function pointer under ahead-of-time compilation.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int RenderLine(System.IntPtr l)
	{
		try {
			// checkSelf reads stack slot 1, the object the Lua method was called on, so the
			// explicit arguments start at slot 2.
			CommonUI.Display.Text.BaseRichTextLayer.Line self = (CommonUI.Display.Text.BaseRichTextLayer.Line)SLua.LuaObject.checkSelf(l);
			CommonUI.Display.Graphics arg0;
			SLua.LuaObject.checkType<CommonUI.Display.Graphics>(l, 2, out arg0);
			System.Single arg1;
			SLua.LuaObject.checkType(l, 3, out arg1);
			System.Single arg2;
			SLua.LuaObject.checkType(l, 4, out arg2);
			self.RenderLine(arg0, arg1, arg2);
			// Returning 0 tells Lua that no result values were pushed.
			return 0;
		}
		catch (System.Exception e) {
			// The exception text, including its stack trace, becomes the Lua error message, so a
			// bad argument or a failure inside RenderLine shows up in the calling script.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int HideLine(System.IntPtr l)
	{
		try {
			CommonUI.Display.Text.BaseRichTextLayer.Line self = (CommonUI.Display.Text.BaseRichTextLayer.Line)SLua.LuaObject.checkSelf(l);
			System.Single arg0;
			SLua.LuaObject.checkType(l, 2, out arg0);
			System.Single arg1;
			SLua.LuaObject.checkType(l, 3, out arg1);
			self.HideLine(arg0, arg1);
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_Index(System.IntPtr l)
	{
		try {
			CommonUI.Display.Text.BaseRichTextLayer.Line self = (CommonUI.Display.Text.BaseRichTextLayer.Line)SLua.LuaObject.checkSelf(l);
			// The return of 1 below tells Lua to take the single value just pushed as the
			// property's value.
			SLua.LuaObject.pushValue(l, self.Index);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_Bounds(System.IntPtr l)
	{
		try {
			CommonUI.Display.Text.BaseRichTextLayer.Line self = (CommonUI.Display.Text.BaseRichTextLayer.Line)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.Bounds);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_CharStartIndex(System.IntPtr l)
	{
		try {
			CommonUI.Display.Text.BaseRichTextLayer.Line self = (CommonUI.Display.Text.BaseRichTextLayer.Line)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.CharStartIndex);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_RegionCount(System.IntPtr l)
	{
		try {
			CommonUI.Display.Text.BaseRichTextLayer.Line self = (CommonUI.Display.Text.BaseRichTextLayer.Line)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.RegionCount);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_CharEndIndex(System.IntPtr l)
	{
		try {
			CommonUI.Display.Text.BaseRichTextLayer.Line self = (CommonUI.Display.Text.BaseRichTextLayer.Line)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.CharEndIndex);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_Anchor(System.IntPtr l)
	{
		try {
			CommonUI.Display.Text.BaseRichTextLayer.Line self = (CommonUI.Display.Text.BaseRichTextLayer.Line)SLua.LuaObject.checkSelf(l);
			// The enum is pushed as its underlying integer, so Lua code sees a number rather than
			// a name.
			SLua.LuaObject.pushEnum(l, (int)self.Anchor);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l,"BaseRichTextLayerLine");
		// Methods are added without an explicit name, unlike the properties below.
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(RenderLine));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(HideLine));
		// The null setter means Lua can read Index but not assign it, and the same holds for every
		// property registered after it.
		SLua.LuaObject.addMember(l, "Index", new LuaInterface.LuaCSFunction(get_Index), null, true);
		SLua.LuaObject.addMember(l, "Bounds", new LuaInterface.LuaCSFunction(get_Bounds), null, true);
		SLua.LuaObject.addMember(l, "CharStartIndex", new LuaInterface.LuaCSFunction(get_CharStartIndex), null, true);
		SLua.LuaObject.addMember(l, "RegionCount", new LuaInterface.LuaCSFunction(get_RegionCount), null, true);
		SLua.LuaObject.addMember(l, "CharEndIndex", new LuaInterface.LuaCSFunction(get_CharEndIndex), null, true);
		SLua.LuaObject.addMember(l, "Anchor", new LuaInterface.LuaCSFunction(get_Anchor), null, true);
		// This call comes after every addMember call so that the table opened by getTypeTable is
		// complete, and no constructor function is passed.
		SLua.LuaObject.createTypeMetatable(l, null, typeof(CommonUI.Display.Text.BaseRichTextLayer.Line));
	}
}
