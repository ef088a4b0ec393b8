/*
 * Registers the LayerSetting constants in Lua as a named enum table of name-number pairs, then
 * pops the table from the Lua stack.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_PublicConst_LayerSetting : LuaObject
{
	public Lua_PublicConst_LayerSetting()
	{
	}
	public static void reg(IntPtr l)
	{
		getEnumTable(l,"PublicConst.LayerSetting");
		addMember(l, 0, "Default");
		addMember(l, 1, "TransParentFX");
		addMember(l, 2, "IgnoreRaycast");
		addMember(l, 4, "Water");
		addMember(l, 5, "UI");
		addMember(l, 8, "Player");
		addMember(l, 9, "ShowPlayer");
		addMember(l, 10, "ColliderObject");
		addMember(l, 11, "HideLayer");
		addMember(l, 12, "IconGenerator");
		addMember(l, 13, "SelectableUnit");
		addMember(l, 14, "STAGE_NAV");
		// Without this pop, the enum table would stay on the caller's Lua stack after
		// registration.
		LuaDLL.lua_pop(l, 1);
	}
}
