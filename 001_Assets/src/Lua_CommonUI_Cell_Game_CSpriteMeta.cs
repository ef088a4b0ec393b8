/*
 * Exposes CSpriteMeta to Lua scripts through SLua: reg builds a Lua type table named CSpriteMeta,
 * fills it with the static callbacks below, and attaches a constructor. Each callback follows one
 * pattern. It reads the receiver with checkSelf and any further arguments with checkType from
 * fixed stack positions starting at 2. It then forwards them to the matching CSpriteMeta member,
 * pushes any result and returns how many values it left for Lua. An exception thrown on the way
 * becomes a Lua error carrying the exception text. The callbacks share no state: everything they
 * touch lives on the Lua stack or in the wrapped object.
 */
using CommonUI.Cell;
using CommonUI.Cell.Game;
using CommonUI.Display;
using LuaInterface;
using SLua;
using System;

/// <summary>
/// Derives from LuaObject for the stack helpers every method here calls unqualified: checkSelf,
/// checkType, pushValue, pushEnum, addMember, getTypeTable and createTypeMetatable.
/// </summary>
public class Lua_CommonUI_Cell_Game_CSpriteMeta : LuaObject
{
    /// <summary>
    /// Builds a new CSpriteMeta from a SpriteSet at stack index 2 and a CPJAtlas at index 3 and
    /// returns it as the single result; index 1 is not read here. reg installs this callback
    /// through createTypeMetatable rather than addMember.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        int resultCount;
        // The try covers reading, the CSpriteMeta call and the push, so a failure in any of them
        // reaches Lua as an error instead of propagating as a managed exception out of a callback
        // invoked from native Lua code.
        try
        {
            CSpriteMeta objHandle;
            SpriteSet set;
            CPJAtlas atlas;
            checkType<SpriteSet>(l, 2, out set);
            checkType<CPJAtlas>(l, 3, out atlas);
            objHandle = new CSpriteMeta(set, atlas);
            pushValue(l, objHandle);
            // The returned count tells Lua how many values on top of the stack are results, here
            // the one new object.
            resultCount = 1;
        }
        catch (Exception exception)
        {
            // exception.ToString() includes the exception type, message and stack trace, so the
            // Lua error text shows where on the C# side the call failed.
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    /// <summary>
    /// Instance property getter: checkSelf takes the wrapped CSpriteMeta from index 1 and its
    /// Animates value is pushed unchanged. reg registers it with no setter, so Lua can read but not
    /// assign it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_Animates(IntPtr l)
    {
        int resultCount;
        try
        {
            CSpriteMeta self = (CSpriteMeta) checkSelf(l);
            pushValue(l, self.Animates);
            resultCount = 1;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    /// <summary>
    /// Same shape as get_Animates, for Atlas, the value that the constructor received as its
    /// CPJAtlas argument.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_Atlas(IntPtr l)
    {
        int resultCount;
        try
        {
            CSpriteMeta self = (CSpriteMeta) checkSelf(l);
            pushValue(l, self.Atlas);
            resultCount = 1;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    /// <summary>
    /// Static constant getter: it reads no receiver, so Lua can read CD_TYPE_ATK from the type
    /// table itself. The four CD_TYPE getters push 0 (MAP), 1 (ATK), 2 (DEF) and 3 (EXT) as bytes,
    /// the same C# type that getCDAnimates, getFrameCDCount and getFrameCD read for their type
    /// argument.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_CD_TYPE_ATK(IntPtr l)
    {
        int resultCount;
        try
        {
            // The cast makes pushValue receive a byte rather than an int literal.
            pushValue(l, (byte) 1);
            resultCount = 1;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_CD_TYPE_DEF(IntPtr l)
    {
        int resultCount;
        try
        {
            pushValue(l, (byte) 2);
            resultCount = 1;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_CD_TYPE_EXT(IntPtr l)
    {
        int resultCount;
        try
        {
            pushValue(l, (byte) 3);
            resultCount = 1;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_CD_TYPE_MAP(IntPtr l)
    {
        int resultCount;
        try
        {
            pushValue(l, (byte) 0);
            resultCount = 1;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    /// <summary>
    /// Same shape as get_Animates, for Collides.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_Collides(IntPtr l)
    {
        int resultCount;
        try
        {
            CSpriteMeta self = (CSpriteMeta) checkSelf(l);
            pushValue(l, self.Collides);
            resultCount = 1;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    /// <summary>
    /// Same shape as get_Animates, for Data.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_Data(IntPtr l)
    {
        int resultCount;
        try
        {
            CSpriteMeta self = (CSpriteMeta) checkSelf(l);
            pushValue(l, self.Data);
            resultCount = 1;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    /// <summary>
    /// Reads anim at index 2 and frame at index 3 and returns an int count for that frame. No range
    /// check is made here, so the indices go straight to CSpriteMeta.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int getFrameImageCount(IntPtr l)
    {
        int resultCount;
        try
        {
            CSpriteMeta self = (CSpriteMeta) checkSelf(l);
            int anim;
            checkType(l, 2, out anim);
            int frame;
            checkType(l, 3, out frame);
            int result = self.getFrameImageCount(anim, frame);
            pushValue(l, result);
            resultCount = 1;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    /// <summary>
    /// Adds a third index, sub, at position 4. The anim, frame, sub argument layout is shared by
    /// getFrameImageX, Y, Width, Height and getFrameImageTransform, so one Lua call pattern serves
    /// all of them.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int getFrameTileID(IntPtr l)
    {
        int resultCount;
        try
        {
            CSpriteMeta self = (CSpriteMeta) checkSelf(l);
            int anim;
            checkType(l, 2, out anim);
            int frame;
            checkType(l, 3, out frame);
            int sub;
            checkType(l, 4, out sub);
            int result = self.getFrameTileID(anim, frame, sub);
            pushValue(l, result);
            resultCount = 1;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    /// <summary>
    /// Returns a float that Lua receives as a number. getFrameImageY, getFrameImageWidth and
    /// getFrameImageHeight below differ only in which CSpriteMeta method they call.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int getFrameImageX(IntPtr l)
    {
        int resultCount;
        try
        {
            CSpriteMeta self = (CSpriteMeta) checkSelf(l);
            int anim;
            checkType(l, 2, out anim);
            int frame;
            checkType(l, 3, out frame);
            int sub;
            checkType(l, 4, out sub);
            float result = self.getFrameImageX(anim, frame, sub);
            pushValue(l, result);
            resultCount = 1;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int getFrameImageY(IntPtr l)
    {
        int resultCount;
        try
        {
            CSpriteMeta self = (CSpriteMeta) checkSelf(l);
            int anim;
            checkType(l, 2, out anim);
            int frame;
            checkType(l, 3, out frame);
            int sub;
            checkType(l, 4, out sub);
            float result = self.getFrameImageY(anim, frame, sub);
            pushValue(l, result);
            resultCount = 1;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int getFrameImageWidth(IntPtr l)
    {
        int resultCount;
        try
        {
            CSpriteMeta self = (CSpriteMeta) checkSelf(l);
            int anim;
            checkType(l, 2, out anim);
            int frame;
            checkType(l, 3, out frame);
            int sub;
            checkType(l, 4, out sub);
            float result = self.getFrameImageWidth(anim, frame, sub);
            pushValue(l, result);
            resultCount = 1;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int getFrameImageHeight(IntPtr l)
    {
        int resultCount;
        try
        {
            CSpriteMeta self = (CSpriteMeta) checkSelf(l);
            int anim;
            checkType(l, 2, out anim);
            int frame;
            checkType(l, 3, out frame);
            int sub;
            checkType(l, 4, out sub);
            float result = self.getFrameImageHeight(anim, frame, sub);
            pushValue(l, result);
            resultCount = 1;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    /// <summary>
    /// Takes only the byte type at index 2, for example the value of CSpriteMeta.CD_TYPE_DEF, and
    /// returns a jagged int array.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int getCDAnimates(IntPtr l)
    {
        int resultCount;
        try
        {
            CSpriteMeta self = (CSpriteMeta) checkSelf(l);
            byte type;
            checkType(l, 2, out type);
            int[][] objHandle = self.getCDAnimates(type);
            // The cast selects the object[] overload of pushValue. Array covariance makes int[][]
            // convertible to object[] without copying, so each inner int[] is pushed as one
            // element.
            pushValue(l, (object[]) objHandle);
            resultCount = 1;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    /// <summary>
    /// Argument order is anim, frame, then the byte type. getFrameCD keeps the same first three
    /// positions and adds index at position 5.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int getFrameCDCount(IntPtr l)
    {
        int resultCount;
        try
        {
            CSpriteMeta self = (CSpriteMeta) checkSelf(l);
            int anim;
            checkType(l, 2, out anim);
            int frame;
            checkType(l, 3, out frame);
            byte type;
            checkType(l, 4, out type);
            int result = self.getFrameCDCount(anim, frame, type);
            pushValue(l, result);
            resultCount = 1;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    /// <summary>
    /// Returns a CCD object, not a number, so Lua gets the wrapped object that CSpriteMeta
    /// returned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int getFrameCD(IntPtr l)
    {
        int resultCount;
        try
        {
            CSpriteMeta self = (CSpriteMeta) checkSelf(l);
            int anim;
            checkType(l, 2, out anim);
            int frame;
            checkType(l, 3, out frame);
            byte type;
            checkType(l, 4, out type);
            int index;
            checkType(l, 5, out index);
            CCD objHandle = self.getFrameCD(anim, frame, type, index);
            pushValue(l, objHandle);
            resultCount = 1;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    /// <summary>
    /// The only overloaded callback here: it chooses a CSpriteMeta overload by argument count
    /// rather than by argument types.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int getVisibleBounds(IntPtr l)
    {
        int resultCount;
        try
        {
            // lua_gettop counts every argument including the receiver. For example,
            // meta:getVisibleBounds(2, 5) gives 3 and selects the anim-and-frame overload, while
            // meta:getVisibleBounds() gives 1.
            int argCount = LuaDLL.lua_gettop(l);
            // Each branch returns 1 directly after pushing, so only unmatched counts fall through
            // to the error below.
            if (argCount == 1)
            {
                CSpriteMeta self = (CSpriteMeta) checkSelf(l);
                CCD objHandle = self.getVisibleBounds();
                pushValue(l, objHandle);
                return 1;
            }
            if (argCount == 2)
            {
                CSpriteMeta self = (CSpriteMeta) checkSelf(l);
                int anim;
                checkType(l, 2, out anim);
                CCD objHandle = self.getVisibleBounds(anim);
                pushValue(l, objHandle);
                return 1;
            }
            if (argCount == 3)
            {
                CSpriteMeta self = (CSpriteMeta) checkSelf(l);
                int anim;
                checkType(l, 2, out anim);
                int frame;
                checkType(l, 3, out frame);
                CCD objHandle = self.getVisibleBounds(anim, frame);
                pushValue(l, objHandle);
                return 1;
            }
            // Any other count matches no overload and raises this error: for example 4 from
            // meta:getVisibleBounds(1, 2, 3), or 0 when the function is called with no receiver.
            LuaDLL.luaL_error(l, "No matched override function to call");
            resultCount = 0;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    /// <summary>
    /// Takes only the receiver and has a single overload. Extra Lua arguments are never read, so
    /// they are ignored instead of rejected as in getVisibleBounds.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int getCDBounds(IntPtr l)
    {
        int resultCount;
        try
        {
            CSpriteMeta self = (CSpriteMeta) checkSelf(l);
            CCD objHandle = self.getCDBounds();
            pushValue(l, objHandle);
            resultCount = 1;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    /// <summary>
    /// Looks up by a string read at index 2 and returns an int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int getAnimateIndex(IntPtr l)
    {
        int resultCount;
        try
        {
            CSpriteMeta self = (CSpriteMeta) checkSelf(l);
            string str;
            checkType(l, 2, out str);
            int result = self.getAnimateIndex(str);
            pushValue(l, result);
            resultCount = 1;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    /// <summary>
    /// Takes an int anim at index 2 and pushes the string CSpriteMeta returns for it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int getAnimateName(IntPtr l)
    {
        int resultCount;
        try
        {
            CSpriteMeta self = (CSpriteMeta) checkSelf(l);
            int anim;
            checkType(l, 2, out anim);
            string str = self.getAnimateName(anim);
            pushValue(l, str);
            resultCount = 1;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    /// <summary>
    /// Takes only the receiver and returns an int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int getAnimateCount(IntPtr l)
    {
        int resultCount;
        try
        {
            CSpriteMeta self = (CSpriteMeta) checkSelf(l);
            int result = self.getAnimateCount();
            pushValue(l, result);
            resultCount = 1;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    /// <summary>
    /// Takes anim at index 2 and returns the int CSpriteMeta reports for it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int getFrameCount(IntPtr l)
    {
        int resultCount;
        try
        {
            CSpriteMeta self = (CSpriteMeta) checkSelf(l);
            int anim;
            checkType(l, 2, out anim);
            int result = self.getFrameCount(anim);
            pushValue(l, result);
            resultCount = 1;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    /// <summary>
    /// Draws into the Graphics at index 2, using anim and frame at indices 3 and 4 and the float
    /// position x, y at 5 and 6.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int render(IntPtr l)
    {
        int resultCount;
        try
        {
            CSpriteMeta self = (CSpriteMeta) checkSelf(l);
            Graphics graphics;
            checkType<Graphics>(l, 2, out graphics);
            int anim;
            checkType(l, 3, out anim);
            int frame;
            checkType(l, 4, out frame);
            float x;
            checkType(l, 5, out x);
            float y;
            checkType(l, 6, out y);
            self.render(graphics, anim, frame, x, y);
            // Zero results: the call only has an effect on graphics, and nothing is pushed for
            // Lua.
            resultCount = 0;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    /// <summary>
    /// Same argument layout as render, but with a VertexBuffer at index 2 in place of Graphics. It
    /// also returns no values.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int addVertex(IntPtr l)
    {
        int resultCount;
        try
        {
            CSpriteMeta self = (CSpriteMeta) checkSelf(l);
            VertexBuffer buffer;
            checkType<VertexBuffer>(l, 2, out buffer);
            int anim;
            checkType(l, 3, out anim);
            int frame;
            checkType(l, 4, out frame);
            float x;
            checkType(l, 5, out x);
            float y;
            checkType(l, 6, out y);
            self.addVertex(buffer, anim, frame, x, y);
            resultCount = 0;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    /// <summary>
    /// Takes only a Graphics at index 2 and returns no values.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int beginImage(IntPtr l)
    {
        int resultCount;
        try
        {
            CSpriteMeta self = (CSpriteMeta) checkSelf(l);
            Graphics graphics;
            checkType<Graphics>(l, 2, out graphics);
            self.beginImage(graphics);
            resultCount = 0;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    /// <summary>
    /// Same anim, frame, sub layout as getFrameTileID, returning a Trans enum value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int getFrameImageTransform(IntPtr l)
    {
        int resultCount;
        try
        {
            CSpriteMeta self = (CSpriteMeta) checkSelf(l);
            int anim;
            checkType(l, 2, out anim);
            int frame;
            checkType(l, 3, out frame);
            int sub;
            checkType(l, 4, out sub);
            Trans objHandle = self.getFrameImageTransform(anim, frame, sub);
            // pushEnum receives the enum's underlying int, so Lua sees a plain number rather than
            // a wrapped Trans object.
            pushEnum(l, (int) objHandle);
            resultCount = 1;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    /// <summary>
    /// Takes only the receiver and returns an int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int getAvaliableTileID(IntPtr l)
    {
        int resultCount;
        try
        {
            CSpriteMeta self = (CSpriteMeta) checkSelf(l);
            int result = self.getAvaliableTileID();
            pushValue(l, result);
            resultCount = 1;
        }
        catch (Exception exception)
        {
            LuaDLL.luaL_error(l, exception.ToString());
            resultCount = 0;
        }
        return resultCount;
    }

    /// <summary>
    /// Every addMember call sits between getTypeTable, which opens the CSpriteMeta table, and
    /// createTypeMetatable, which completes it. A callback not listed here cannot be reached from
    /// Lua.
    /// </summary>
    public static void reg(IntPtr l)
    {
        getTypeTable(l, "CSpriteMeta");
        // A bare delegate registers a method under the callback's own C# method name, so renaming
        // a callback above renames it in Lua.
        addMember(l, new LuaCSFunction(getFrameImageCount));
        addMember(l, new LuaCSFunction(getFrameTileID));
        addMember(l, new LuaCSFunction(getFrameImageX));
        addMember(l, new LuaCSFunction(getFrameImageY));
        addMember(l, new LuaCSFunction(getFrameImageWidth));
        addMember(l, new LuaCSFunction(getFrameImageHeight));
        addMember(l, new LuaCSFunction(getFrameImageTransform));
        addMember(l, new LuaCSFunction(getAvaliableTileID));
        addMember(l, new LuaCSFunction(getCDAnimates));
        addMember(l, new LuaCSFunction(getFrameCDCount));
        addMember(l, new LuaCSFunction(getFrameCD));
        addMember(l, new LuaCSFunction(getVisibleBounds));
        addMember(l, new LuaCSFunction(getCDBounds));
        addMember(l, new LuaCSFunction(getAnimateIndex));
        addMember(l, new LuaCSFunction(getAnimateName));
        addMember(l, new LuaCSFunction(getAnimateCount));
        addMember(l, new LuaCSFunction(getFrameCount));
        addMember(l, new LuaCSFunction(render));
        addMember(l, new LuaCSFunction(addVertex));
        addMember(l, new LuaCSFunction(beginImage));
        // Named members take a getter, a setter and an instance flag. The null setter makes each
        // one read-only, and false marks these four as static, which matches getters that read no
        // receiver.
        addMember(l, "CD_TYPE_MAP", new LuaCSFunction(get_CD_TYPE_MAP), null, false);
        addMember(l, "CD_TYPE_ATK", new LuaCSFunction(get_CD_TYPE_ATK), null, false);
        addMember(l, "CD_TYPE_DEF", new LuaCSFunction(get_CD_TYPE_DEF), null, false);
        addMember(l, "CD_TYPE_EXT", new LuaCSFunction(get_CD_TYPE_EXT), null, false);
        // true marks instance properties, whose getters call checkSelf. With a null setter, Lua
        // has no path to assign them.
        addMember(l, "Animates", new LuaCSFunction(get_Animates), null, true);
        addMember(l, "Collides", new LuaCSFunction(get_Collides), null, true);
        addMember(l, "Data", new LuaCSFunction(get_Data), null, true);
        addMember(l, "Atlas", new LuaCSFunction(get_Atlas), null, true);
        // Runs after all members are added. It installs constructor as the way Lua creates a
        // CSpriteMeta and ties the table to typeof(CSpriteMeta).
        createTypeMetatable(l, new LuaCSFunction(constructor), typeof(CSpriteMeta));
    }
}
