/*
 * Publishes the four TextConfig.Type values to Lua as a named enum table, then pops it.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_TextConfig_Type : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"TextConfig.Type");
		addMember(l,0,"TEST");
		addMember(l,1,"SCENEEVENT");
		addMember(l,2,"LOGIN");
		addMember(l,3,"PUBLICCFG");
		LuaDLL.lua_pop(l, 1);
	}
}
