/// <summary>
/// Gives Lua scripts access to a rich text layer region object. Render and Hide take their
/// arguments from Lua stack slots 2 onward and call the C# methods of the same name, and each get_
/// function pushes one property of the region held in slot 1. reg builds the
/// BaseRichTextLayerRegion type table from these functions. Every function reports exceptions back
/// to Lua as errors instead of letting them escape.
/// </summary>
public class Lua_CommonUI_Display_Text_BaseRichTextLayer_Region : SLua.LuaObject {
	public Lua_CommonUI_Display_Text_BaseRichTextLayer_Region()
	{
	}
	/// <summary>
	/// The attribute lets this static method serve as a native callback into the Lua runtime under
	/// ahead-of-time compilation.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int Render(System.IntPtr l)
	{
		try {
			CommonUI.Display.Text.BaseRichTextLayer.Region self = (CommonUI.Display.Text.BaseRichTextLayer.Region)SLua.LuaObject.checkSelf(l);
			CommonUI.Display.Graphics arg0;
			// The generic checkType reads slot 2 as a Graphics object, and the two calls that
			// follow read slots 3 and 4 as floats; a value of the wrong type ends in a Lua error.
			SLua.LuaObject.checkType<CommonUI.Display.Graphics>(l, 2, out arg0);
			System.Single arg1;
			SLua.LuaObject.checkType(l, 3, out arg1);
			System.Single arg2;
			SLua.LuaObject.checkType(l, 4, out arg2);
			self.Render(arg0, arg1, arg2);
			// Render produces no value for Lua, so zero results are reported.
			return 0;
		}
		catch (System.Exception e) {
			// Turning the exception into a Lua error keeps it from unwinding through the native
			// Lua call frames.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int Hide(System.IntPtr l)
	{
		try {
			CommonUI.Display.Text.BaseRichTextLayer.Region self = (CommonUI.Display.Text.BaseRichTextLayer.Region)SLua.LuaObject.checkSelf(l);
			System.Single arg0;
			SLua.LuaObject.checkType(l, 2, out arg0);
			System.Single arg1;
			SLua.LuaObject.checkType(l, 3, out arg1);
			// Hide reads only the two floats from slots 2 and 3 and, unlike Render, takes no
			// Graphics object.
			self.Hide(arg0, arg1);
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_IsBreak(System.IntPtr l)
	{
		try {
			CommonUI.Display.Text.BaseRichTextLayer.Region self = (CommonUI.Display.Text.BaseRichTextLayer.Region)SLua.LuaObject.checkSelf(l);
			// IsBreak reaches Lua as a boolean, and the return of 1 is the count of values pushed.
			SLua.LuaObject.pushValue(l, self.IsBreak);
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
			CommonUI.Display.Text.BaseRichTextLayer.Region self = (CommonUI.Display.Text.BaseRichTextLayer.Region)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.CharStartIndex);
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
			CommonUI.Display.Text.BaseRichTextLayer.Region self = (CommonUI.Display.Text.BaseRichTextLayer.Region)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.CharEndIndex);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_CharCount(System.IntPtr l)
	{
		try {
			CommonUI.Display.Text.BaseRichTextLayer.Region self = (CommonUI.Display.Text.BaseRichTextLayer.Region)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.CharCount);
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
			CommonUI.Display.Text.BaseRichTextLayer.Region self = (CommonUI.Display.Text.BaseRichTextLayer.Region)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.Bounds);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_Attribute(System.IntPtr l)
	{
		try {
			CommonUI.Display.Text.BaseRichTextLayer.Region self = (CommonUI.Display.Text.BaseRichTextLayer.Region)SLua.LuaObject.checkSelf(l);
			// Attribute goes through the general pushValue path, so how it appears in Lua depends
			// on its C# type.
			SLua.LuaObject.pushValue(l, self.Attribute);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_Text(System.IntPtr l)
	{
		try {
			CommonUI.Display.Text.BaseRichTextLayer.Region self = (CommonUI.Display.Text.BaseRichTextLayer.Region)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.Text);
			return 1;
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
			CommonUI.Display.Text.BaseRichTextLayer.Region self = (CommonUI.Display.Text.BaseRichTextLayer.Region)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.Index);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l,"BaseRichTextLayerRegion");
		// Render and Hide become methods on region objects that expect the region itself in slot
		// 1.
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Render));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Hide));
		// Each property gets a getter and a null setter, so all eight are read-only from Lua.
		SLua.LuaObject.addMember(l, "IsBreak", new LuaInterface.LuaCSFunction(get_IsBreak), null, true);
		SLua.LuaObject.addMember(l, "CharStartIndex", new LuaInterface.LuaCSFunction(get_CharStartIndex), null, true);
		SLua.LuaObject.addMember(l, "CharEndIndex", new LuaInterface.LuaCSFunction(get_CharEndIndex), null, true);
		SLua.LuaObject.addMember(l, "CharCount", new LuaInterface.LuaCSFunction(get_CharCount), null, true);
		SLua.LuaObject.addMember(l, "Bounds", new LuaInterface.LuaCSFunction(get_Bounds), null, true);
		SLua.LuaObject.addMember(l, "Attribute", new LuaInterface.LuaCSFunction(get_Attribute), null, true);
		SLua.LuaObject.addMember(l, "Text", new LuaInterface.LuaCSFunction(get_Text), null, true);
		SLua.LuaObject.addMember(l, "Index", new LuaInterface.LuaCSFunction(get_Index), null, true);
		// This call must follow the addMember calls that fill the table, and no constructor
		// function is supplied for regions.
		SLua.LuaObject.createTypeMetatable(l, null, typeof(CommonUI.Display.Text.BaseRichTextLayer.Region));
	}
}
