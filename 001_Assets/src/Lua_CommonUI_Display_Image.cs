/*
 * Lets Lua scripts use CommonUI.Display.Image objects: call four instance methods, read and write
 * name, read Width, Height, MaxU and MaxV, and read the static RefCount and AliveCount. Instance
 * callbacks take the target image from stack slot 1 through checkSelf, so their arguments start at
 * slot 2. Each callback reports exceptions as Lua errors with the exception text. reg registers
 * the type as "Image" with no constructor, so these wrappers give scripts no way to create an
 * image.
 */
using System;
using CommonUI.Display;

public class Lua_CommonUI_Display_Image : SLua.LuaObject
{
    public Lua_CommonUI_Display_Image()
    {
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int Dispose(System.IntPtr l)
    {
        try
        {
            // If slot 1 holds something that is not an Image, this cast throws
            // InvalidCastException, and the catch block turns it into a Lua error.
            CommonUI.Display.Image self = (CommonUI.Display.Image)checkSelf(l);
            self.Dispose();
            // Returning 0 tells Lua that the call produces no results.
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int ReleaseTexture(System.IntPtr l)
    {
        try
        {
            CommonUI.Display.Image self = (CommonUI.Display.Image)checkSelf(l);
            self.ReleaseTexture();
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int CopyPixels(System.IntPtr l)
    {
        try
        {
            CommonUI.Display.Image self = (CommonUI.Display.Image)checkSelf(l);
            CommonUI.Display.Image a1;
            // The source image sits at slot 2, right after self. The six Int32 values that follow
            // are read from slots 3 through 8 in the order Image.CopyPixels takes them.
            checkType(l, 2, out a1);
            System.Int32 a2;
            checkType(l, 3, out a2);
            System.Int32 a3;
            checkType(l, 4, out a3);
            System.Int32 a4;
            checkType(l, 5, out a4);
            System.Int32 a5;
            checkType(l, 6, out a5);
            System.Int32 a6;
            checkType(l, 7, out a6);
            System.Int32 a7;
            checkType(l, 8, out a7);
            self.CopyPixels(a1, a2, a3, a4, a5, a6, a7);
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int Flush(System.IntPtr l)
    {
        try
        {
            CommonUI.Display.Image self = (CommonUI.Display.Image)checkSelf(l);
            self.Flush();
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_name(System.IntPtr l)
    {
        try
        {
            CommonUI.Display.Image self = (CommonUI.Display.Image)checkSelf(l);
            pushValue(l, self.name);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_name(System.IntPtr l)
    {
        try
        {
            CommonUI.Display.Image self = (CommonUI.Display.Image)checkSelf(l);
            System.String v;
            // Slot 1 is the image and slot 2 is the new value, so a non-string value fails in
            // checkType, not in the assignment.
            checkType(l, 2, out v);
            self.name = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_RefCount(System.IntPtr l)
    {
        try
        {
            // Reads a static member without calling checkSelf, so no image instance is needed.
            pushValue(l, CommonUI.Display.Image.RefCount);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_AliveCount(System.IntPtr l)
    {
        try
        {
            pushValue(l, CommonUI.Display.Image.AliveCount);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_Width(System.IntPtr l)
    {
        try
        {
            CommonUI.Display.Image self = (CommonUI.Display.Image)checkSelf(l);
            pushValue(l, self.Width);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_Height(System.IntPtr l)
    {
        try
        {
            CommonUI.Display.Image self = (CommonUI.Display.Image)checkSelf(l);
            pushValue(l, self.Height);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_MaxU(System.IntPtr l)
    {
        try
        {
            CommonUI.Display.Image self = (CommonUI.Display.Image)checkSelf(l);
            pushValue(l, self.MaxU);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_MaxV(System.IntPtr l)
    {
        try
        {
            CommonUI.Display.Image self = (CommonUI.Display.Image)checkSelf(l);
            pushValue(l, self.MaxV);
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
        getTypeTable(l, "Image");
        addMember(l, Dispose);
        addMember(l, ReleaseTexture);
        addMember(l, CopyPixels);
        addMember(l, Flush);
        // name has both a getter and a setter and is the only writable property. The flag is true,
        // like every property here whose getter reads an instance through checkSelf.
        addMember(l, "name", get_name, set_name, true);
        // The flag is false for the two static counters, whose getters take no instance, and the
        // null setter leaves them read-only.
        addMember(l, "RefCount", get_RefCount, null, false);
        addMember(l, "AliveCount", get_AliveCount, null, false);
        addMember(l, "Width", get_Width, null, true);
        addMember(l, "Height", get_Height, null, true);
        addMember(l, "MaxU", get_MaxU, null, true);
        addMember(l, "MaxV", get_MaxV, null, true);
        // A null constructor means the metatable gives Lua no way to build an Image. Scripts can
        // only work with images passed to them.
        createTypeMetatable(l, null, typeof(CommonUI.Display.Image));
    }
}
