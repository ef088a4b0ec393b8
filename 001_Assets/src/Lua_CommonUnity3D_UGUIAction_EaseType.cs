/*
 * Exposes the EaseType easing names to Lua as a table of named integer constants. reg fetches the
 * enum table, adds each name with its number, then pops the table off the Lua stack.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_CommonUnity3D_UGUIAction_EaseType : LuaObject
{
    public Lua_CommonUnity3D_UGUIAction_EaseType()
    {
    }
    public static void reg(IntPtr l)
    {
        // Each later addMember writes into the table that this call leaves on top of the stack, so
        // it must come first.
        getEnumTable(l, "EaseType");
        // The integers are what Lua scripts see: a script using EaseType.linear gets 22.
        addMember(l, 0, "none");
        addMember(l, 1, "easeInQuad");
        addMember(l, 2, "easeOutQuad");
        addMember(l, 3, "easeInOutQuad");
        addMember(l, 4, "easeInCubic");
        addMember(l, 5, "easeOutCubic");
        addMember(l, 6, "easeInOutCubic");
        addMember(l, 7, "easeInQuart");
        addMember(l, 8, "easeOutQuart");
        addMember(l, 9, "easeInOutQuart");
        addMember(l, 10, "easeInQuint");
        addMember(l, 11, "easeOutQuint");
        addMember(l, 12, "easeInOutQuint");
        addMember(l, 13, "easeInSine");
        addMember(l, 14, "easeOutSine");
        addMember(l, 15, "easeInOutSine");
        addMember(l, 16, "easeInExpo");
        addMember(l, 17, "easeOutExpo");
        addMember(l, 18, "easeInOutExpo");
        addMember(l, 19, "easeInCirc");
        addMember(l, 20, "easeOutCirc");
        addMember(l, 21, "easeInOutCirc");
        addMember(l, 22, "linear");
        addMember(l, 23, "spring");
        addMember(l, 24, "easeInBounce");
        addMember(l, 25, "easeOutBounce");
        addMember(l, 26, "easeInOutBounce");
        addMember(l, 27, "easeInBack");
        addMember(l, 28, "easeOutBack");
        addMember(l, 29, "easeInOutBack");
        addMember(l, 30, "easeInElastic");
        addMember(l, 31, "easeOutElastic");
        addMember(l, 32, "easeInOutElastic");
        addMember(l, 33, "punch");
        // Pops the enum table so the stack ends at its starting depth.
        LuaDLL.lua_pop(l, 1);
    }
}
