/*
 * Publishes a Lua enum table ImageAnchor that maps nine names, L_T through R_B, to the values 0 to
 * 8. It then pops the table that getEnumTable left on the stack.
 */
using LuaInterface;
using SLua;
using System;

public class Lua_CommonUI_Data_ImageAnchor : LuaObject
{
    public static void reg(IntPtr l)
    {
        getEnumTable(l, "ImageAnchor");
        addMember(l, 0, "L_T");
        addMember(l, 1, "C_T");
        addMember(l, 2, "R_T");
        addMember(l, 3, "L_C");
        addMember(l, 4, "C_C");
        addMember(l, 5, "R_C");
        addMember(l, 6, "L_B");
        addMember(l, 7, "C_B");
        addMember(l, 8, "R_B");
        LuaDLL.lua_pop(l, 1);
    }
}
