/*
 * Exposes the static helpers and fixed color constants of CommonUI.Display.Color to Lua scripts
 * through SLua. Each callback reads its arguments from the Lua stack, forwards them to the
 * matching Color method, pushes the result or results, and returns how many values it pushed.
 * Where Color has several overloads, the callback picks one at run time from the argument count
 * and the argument types. Each callback turns a thrown exception into a Lua error that carries the
 * exception text. reg builds the Lua type table, adds every member, and then seals it with a
 * metatable whose constructor is the constructor callback here.
 */
using System;
using CommonUI.Display;

/// <summary>
/// Deriving from SLua.LuaObject is what lets the callbacks call checkType, pushValue, matchType and
/// the registration helpers without qualifying them.
/// </summary>
public class Lua_CommonUI_Display_Color : SLua.LuaObject
{
    public Lua_CommonUI_Display_Color()
    {
    }

    /// <summary>
    /// The attribute marks the static method so it can be handed to the native Lua library as a
    /// callback under ahead-of-time compilation. Without it, registration can fail on platforms
    /// that do not allow code generated at run time.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(System.IntPtr l)
    {
        try
        {
            CommonUI.Display.Color o;
            o = new CommonUI.Display.Color();
            SLua.LuaObject.pushValue(l, o);
            return 1;
        }
        catch (System.Exception e)
        {
            // The exception text becomes a Lua error message for the script that made the call.
            // The return 0 that follows reports no results if control comes back here.
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int toARGB_s(System.IntPtr l)
    {
        try
        {
            // lua_gettop gives the number of values on the stack, which is the number of arguments
            // the script passed.
            int argc = LuaInterface.LuaDLL.lua_gettop(l);
            // One argument always goes to the uint overload. A value that checkType cannot read as
            // UInt32 ends in the catch block, not in a later branch.
            if (argc == 1)
            {
                System.UInt32 a1;
                SLua.LuaObject.checkType(l, 1, out a1);
                System.UInt32 ret = Color.toARGB(a1);
                SLua.LuaObject.pushValue(l, ret);
                return 1;
            }
            else if (matchType(l, argc, 1, typeof(int), typeof(int), typeof(int), typeof(int)))
            {
                System.Int32 a1;
                checkType(l, 1, out a1);
                System.Int32 a2;
                checkType(l, 2, out a2);
                System.Int32 a3;
                checkType(l, 3, out a3);
                System.Int32 a4;
                checkType(l, 4, out a4);
                System.UInt32 ret = Color.toARGB(a1, a2, a3, a4);
                pushValue(l, ret);
                return 1;
            }
            else if (matchType(l, argc, 1, typeof(float), typeof(float), typeof(float), typeof(float)))
            {
                System.Single a1;
                checkType(l, 1, out a1);
                System.Single a2;
                checkType(l, 2, out a2);
                System.Single a3;
                checkType(l, 3, out a3);
                System.Single a4;
                checkType(l, 4, out a4);
                System.UInt32 ret = Color.toARGB(a1, a2, a3, a4);
                pushValue(l, ret);
                return 1;
            }
            // Reached for any other call shape, for example two or three arguments, or four
            // arguments that pass neither type test.
            LuaInterface.LuaDLL.luaL_error(l, "No matched override function to call");
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int toRGBA_s(System.IntPtr l)
    {
        try
        {
            int argc = LuaInterface.LuaDLL.lua_gettop(l);
            if (argc == 1)
            {
                System.UInt32 a1;
                SLua.LuaObject.checkType(l, 1, out a1);
                System.UInt32 ret = Color.toRGBA(a1);
                SLua.LuaObject.pushValue(l, ret);
                return 1;
            }
            else if (argc == 2)
            {
                System.UInt32 a1;
                SLua.LuaObject.checkType(l, 1, out a1);
                System.Int32 a2;
                checkType(l, 2, out a2);
                System.UInt32 ret = Color.toRGBA(a1, a2);
                pushValue(l, ret);
                return 1;
            }
            else if (matchType(l, argc, 1, typeof(int), typeof(int), typeof(int), typeof(int)))
            {
                System.Int32 a1;
                checkType(l, 1, out a1);
                System.Int32 a2;
                checkType(l, 2, out a2);
                System.Int32 a3;
                checkType(l, 3, out a3);
                System.Int32 a4;
                checkType(l, 4, out a4);
                System.UInt32 ret = Color.toRGBA(a1, a2, a3, a4);
                pushValue(l, ret);
                return 1;
            }
            else if (matchType(l, argc, 1, typeof(float), typeof(float), typeof(float), typeof(float)))
            {
                System.Single a1;
                checkType(l, 1, out a1);
                System.Single a2;
                checkType(l, 2, out a2);
                System.Single a3;
                checkType(l, 3, out a3);
                System.Single a4;
                checkType(l, 4, out a4);
                System.UInt32 ret = Color.toRGBA(a1, a2, a3, a4);
                pushValue(l, ret);
                return 1;
            }
            LuaInterface.LuaDLL.luaL_error(l, "No matched override function to call");
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int toRGBAF_s(System.IntPtr l)
    {
        try
        {
            // Only stack index 1 is read, and the argument count is not checked, so any extra
            // arguments are ignored.
            System.UInt32 a1;
            SLua.LuaObject.checkType(l, 1, out a1);
            System.Single a2;
            System.Single a3;
            System.Single a4;
            System.Single a5;
            // The four out values are pushed in the order Color.toRGBAF writes them, so a script
            // receives them as four separate return values in that same order.
            Color.toRGBAF(a1, out a2, out a3, out a4, out a5);
            pushValue(l, a2);
            pushValue(l, a3);
            pushValue(l, a4);
            pushValue(l, a5);
            // Returning 4 tells Lua that four results sit on the stack. A smaller number would
            // drop the last values.
            return 4;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int toARGBF_s(System.IntPtr l)
    {
        try
        {
            System.UInt32 a1;
            SLua.LuaObject.checkType(l, 1, out a1);
            System.Single a2;
            System.Single a3;
            System.Single a4;
            System.Single a5;
            // Same pattern as toRGBAF_s: one uint is read in and four floats come back, in the
            // order of the out parameters.
            Color.toARGBF(a1, out a2, out a3, out a4, out a5);
            pushValue(l, a2);
            pushValue(l, a3);
            pushValue(l, a4);
            pushValue(l, a5);
            return 4;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int fromRGBA_s(System.IntPtr l)
    {
        try
        {
            System.UInt32 a1;
            SLua.LuaObject.checkType(l, 1, out a1);
            // The byte array returned by Color.fromRGBA is pushed as a single Lua value.
            byte[] ret = Color.fromRGBA(a1);
            pushValue(l, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int fromARGB_s(System.IntPtr l)
    {
        try
        {
            System.UInt32 a1;
            SLua.LuaObject.checkType(l, 1, out a1);
            byte[] ret = Color.fromARGB(a1);
            pushValue(l, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_COLOR_NULL(System.IntPtr l)
    {
        try
        {
            // Each constant getter pushes a fixed number, not a field of Color, so changing a
            // value here changes only what Lua sees.
            pushValue(l, (long)0);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_COLOR_WHITE(System.IntPtr l)
    {
        try
        {
            // The cast to long keeps 0xffffffff as the positive value 4294967295. A signed int
            // cannot hold that value.
            pushValue(l, (long)0xffffffff);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_COLOR_LIGHT_GRAY(System.IntPtr l)
    {
        try
        {
            pushValue(l, (long)0xa0a0a0ff);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_COLOR_GRAY(System.IntPtr l)
    {
        try
        {
            pushValue(l, (long)0x808080ff);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_COLOR_DARK_GRAY(System.IntPtr l)
    {
        try
        {
            pushValue(l, (long)0x404040ff);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_COLOR_BLACK(System.IntPtr l)
    {
        try
        {
            pushValue(l, (long)0xff);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_COLOR_RED(System.IntPtr l)
    {
        try
        {
            pushValue(l, (long)0xff0000ff);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_COLOR_PINK(System.IntPtr l)
    {
        try
        {
            pushValue(l, (long)0xffadadff);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_COLOR_ORANGE(System.IntPtr l)
    {
        try
        {
            pushValue(l, (long)0xffc700ff);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_COLOR_YELLOW(System.IntPtr l)
    {
        try
        {
            pushValue(l, (long)0xffff00ff);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_COLOR_GREEN(System.IntPtr l)
    {
        try
        {
            pushValue(l, (long)0x00ff00ff);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_COLOR_MAGENTA(System.IntPtr l)
    {
        try
        {
            pushValue(l, (long)0xff00ffff);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_COLOR_CYAN(System.IntPtr l)
    {
        try
        {
            pushValue(l, (long)0x00ffffff);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_COLOR_BLUE(System.IntPtr l)
    {
        try
        {
            pushValue(l, (long)0x0000ffff);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    public static void reg(IntPtr l)
    {
        // Lua sees this type under the name "MFColor", not "Color".
        getTypeTable(l, "MFColor");
        // Each callback is added from its delegate, so the method names in this class decide the
        // names scripts can call.
        addMember(l, toARGB_s);
        addMember(l, toRGBA_s);
        addMember(l, toRGBAF_s);
        addMember(l, toARGBF_s);
        addMember(l, fromRGBA_s);
        addMember(l, fromARGB_s);
        // Each constant gets a getter, a null setter (so it is read-only), and the flag false. The
        // flag matches getters that read no instance.
        addMember(l, "COLOR_NULL", get_COLOR_NULL, null, false);
        addMember(l, "COLOR_WHITE", get_COLOR_WHITE, null, false);
        addMember(l, "COLOR_LIGHT_GRAY", get_COLOR_LIGHT_GRAY, null, false);
        addMember(l, "COLOR_GRAY", get_COLOR_GRAY, null, false);
        addMember(l, "COLOR_DARK_GRAY", get_COLOR_DARK_GRAY, null, false);
        addMember(l, "COLOR_BLACK", get_COLOR_BLACK, null, false);
        addMember(l, "COLOR_RED", get_COLOR_RED, null, false);
        addMember(l, "COLOR_PINK", get_COLOR_PINK, null, false);
        addMember(l, "COLOR_ORANGE", get_COLOR_ORANGE, null, false);
        addMember(l, "COLOR_YELLOW", get_COLOR_YELLOW, null, false);
        addMember(l, "COLOR_GREEN", get_COLOR_GREEN, null, false);
        addMember(l, "COLOR_MAGENTA", get_COLOR_MAGENTA, null, false);
        addMember(l, "COLOR_CYAN", get_COLOR_CYAN, null, false);
        addMember(l, "COLOR_BLUE", get_COLOR_BLUE, null, false);
        // Must come after every addMember call, because it finishes the table built above. Passing
        // constructor means calling the type from Lua yields a default Color.
        createTypeMetatable(l, constructor, typeof(CommonUI.Display.Color));
    }
}
