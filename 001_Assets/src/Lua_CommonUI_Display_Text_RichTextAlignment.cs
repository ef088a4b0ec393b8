/// <summary>
/// Registers a Lua enum table named RichTextAnchor that maps four names to the integers 0 through
/// 3, then pops the table off the stack.
/// </summary>
public class Lua_CommonUI_Display_Text_RichTextAlignment : SLua.LuaObject {
	public Lua_CommonUI_Display_Text_RichTextAlignment()
	{
	}
	public static void reg(System.IntPtr l)
	{
		SLua.LuaObject.getEnumTable(l,"RichTextAnchor");
		SLua.LuaObject.addMember(l, 0, "taNA");
		SLua.LuaObject.addMember(l, 1, "taLEFT");
		SLua.LuaObject.addMember(l, 2, "taCENTER");
		SLua.LuaObject.addMember(l, 3, "taRIGHT");
		LuaInterface.LuaDLL.lua_pop(l, 1);
	}
}
