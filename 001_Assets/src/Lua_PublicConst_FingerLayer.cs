/*
 * Exposes the FingerLayer constants to Lua as a named enum table, adding each name with its
 * numeric value.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_PublicConst_FingerLayer : LuaObject
{
	public Lua_PublicConst_FingerLayer()
	{
	}
	public static void reg(IntPtr l)
	{
		getEnumTable(l,"PublicConst.FingerLayer");
		addMember(l, 1, "UIRaycast");
		addMember(l, 10, "MFUI");
		addMember(l, 30, "Rocker");
		addMember(l, 35, "SKillBTN");
		addMember(l, 36, "RockerSkill");
		addMember(l, 40, "SkillTouch");
		addMember(l, 100, "BattleScene");
		addMember(l, 110, "PowerSaving");
		// Removes the enum table from the Lua stack after all members are added.
		LuaDLL.lua_pop(l, 1);
	}
}
