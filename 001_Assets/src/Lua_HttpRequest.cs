/*
 * Exposes the HttpRequest component to Lua scripts through SLua. Each static function reads its
 * target object from stack slot 1 and its arguments from the slots after it, calls the matching
 * HttpRequest member, and tells Lua how many values it pushed back. reg collects these methods and
 * property accessors into the HttpRequest type table, and it must run on a Lua state before
 * scripts can use any of them. Every wrapper turns a thrown .NET exception into a Lua error
 * carrying the exception text, so failures surface in the calling script rather than propagating
 * out of the C# function into the Lua runtime.
 */
using System;
using SLua;
using System.Collections.Generic;
using LuaInterface;

public class Lua_HttpRequest : LuaObject
{
    /// <summary>
    /// Expects self, a string, an integer and a Lua function in slots 1 to 4, and converts the
    /// function to an HttpRequest.Response delegate. It returns 0 because it leaves no results on
    /// the stack.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int RequestGet(IntPtr l)
    {
        try
        {
            HttpRequest self = (HttpRequest)checkSelf(l);
            System.String a1;
            checkType(l, 2, out a1);
            System.Int32 a2;
            checkType(l, 3, out a2);
            HttpRequest.Response a3;
            LuaDelegation.checkDelegate(l, 4, out a3);
            self.RequestGet(a1, a2, a3);
            return 0;
        }
        catch (Exception e)
        {
            // Any failure ends up here, including a wrong argument type rejected by checkType, and
            // is raised to Lua with the full exception text, stack trace included.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Follows the same pattern as RequestGet, but a string-keyed, string-valued dictionary is
    /// inserted at slot 3, so the integer and the callback move to slots 4 and 5.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int RequestPost(IntPtr l)
    {
        try
        {
            HttpRequest self = (HttpRequest)checkSelf(l);
            System.String a1;
            checkType(l, 2, out a1);
            System.Collections.Generic.Dictionary<System.String, System.String> a2;
            checkType(l, 3, out a2);
            System.Int32 a3;
            checkType(l, 4, out a3);
            HttpRequest.Response a4;
            LuaDelegation.checkDelegate(l, 5, out a4);
            self.RequestPost(a1, a2, a3, a4);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int PostWithSocket(IntPtr l)
    {
        try
        {
            // lua_gettop counts every argument including self. A call obj:PostWithSocket(url,
            // handler) gives 3 and the four-argument form gives 5, and that count alone picks
            // which overload runs.
            int count = LuaDLL.lua_gettop(l);

            if (count == 3)
            {
                HttpRequest self = (HttpRequest)checkSelf(l);
                System.String a1;
                checkType(l, 2, out a1);
                CommonNetwork.Http.HttpPostHandler a2;
                // This form converts the Lua function to a CommonNetwork.Http.HttpPostHandler
                // rather than the HttpRequest.Response used by the five-argument form.
                LuaDelegation.checkDelegate(l, 3, out a2);
                self.PostWithSocket(a1, a2);
                return 0;
            }
            else if (count == 5)
            {
                HttpRequest self = (HttpRequest)checkSelf(l);
                System.String a1;
                checkType(l, 2, out a1);
                System.Collections.Generic.Dictionary<System.String, System.String> a2;
                checkType(l, 3, out a2);
                System.Int32 a3;
                checkType(l, 4, out a3);
                HttpRequest.Response a4;
                LuaDelegation.checkDelegate(l, 5, out a4);
                self.PostWithSocket(a1, a2, a3, a4);
                return 0;
            }
            // Any other count reaches here and raises an error instead of guessing an overload,
            // for example 4 when the callback is left out of the long form.
            LuaDLL.luaL_error(l, "No matched override function to call");
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Awake, Update and Destroy let Lua invoke these MonoBehaviour methods directly; each takes no
    /// argument besides self and returns nothing to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Awake(IntPtr l)
    {
        try
        {
            HttpRequest self = (HttpRequest)checkSelf(l);
            self.Awake();
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Update(IntPtr l)
    {
        try
        {
            HttpRequest self = (HttpRequest)checkSelf(l);
            self.Update();
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Destroy(IntPtr l)
    {
        try
        {
            HttpRequest self = (HttpRequest)checkSelf(l);
            self.Destroy();
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_RequestUrl(IntPtr l)
    {
        try
        {
            HttpRequest self = (HttpRequest)checkSelf(l);
            // Getters return 1 because they push exactly one value, the current property value,
            // for Lua to receive.
            pushValue(l, self.RequestUrl);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_RequestUrl(IntPtr l)
    {
        try
        {
            HttpRequest self = (HttpRequest)checkSelf(l);
            System.String v;
            checkType(l, 2, out v);
            self.RequestUrl = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_TimeOutSEC(IntPtr l)
    {
        try
        {
            HttpRequest self = (HttpRequest)checkSelf(l);
            pushValue(l, self.TimeOutSEC);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_TimeOutSEC(IntPtr l)
    {
        try
        {
            HttpRequest self = (HttpRequest)checkSelf(l);
            // TimeOutSEC is read as a float, so a Lua number such as 2.5 keeps its fractional
            // part.
            System.Single v;
            checkType(l, 2, out v);
            self.TimeOutSEC = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_ShowWaiting(IntPtr l)
    {
        try
        {
            HttpRequest self = (HttpRequest)checkSelf(l);
            pushValue(l, self.ShowWaiting);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_ShowWaiting(IntPtr l)
    {
        try
        {
            HttpRequest self = (HttpRequest)checkSelf(l);
            System.Boolean v;
            checkType(l, 2, out v);
            self.ShowWaiting = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Fills the HttpRequest type table with the six methods and the three read-write properties,
    /// then builds its metatable; scripts see none of these members until this has run.
    /// </summary>
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "HttpRequest");
        addMember(l, RequestGet);
        addMember(l, RequestPost);
        addMember(l, PostWithSocket);
        addMember(l, Awake);
        addMember(l, Update);
        addMember(l, Destroy);
        addMember(l, "RequestUrl", get_RequestUrl, set_RequestUrl, true);
        addMember(l, "TimeOutSEC", get_TimeOutSEC, set_TimeOutSEC, true);
        addMember(l, "ShowWaiting", get_ShowWaiting, set_ShowWaiting, true);
        // A null constructor means Lua cannot create an HttpRequest by calling the type. Naming
        // MonoBehaviour as the base type lets member lookups fall back to that type's registered
        // bindings.
        createTypeMetatable(l, null, typeof(HttpRequest), typeof(UnityEngine.MonoBehaviour));
    }
}
