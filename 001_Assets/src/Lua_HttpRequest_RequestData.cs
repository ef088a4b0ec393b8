/*
 * Binds HttpRequest.RequestData to Lua, so scripts can build and edit the record of one outgoing
 * request: a message id, a URL, post fields, and request and response callbacks. The constructor
 * reads five arguments and pushes the new object. The accessor functions then read or change
 * single fields on an existing instance taken from slot 1. Lua can write the two callback fields
 * but not read them, and each write assigns, adds or removes a handler according to the operation
 * code that LuaDelegation.checkDelegate reports.
 */
using System;
using SLua;
using System.Collections.Generic;
using LuaInterface;

public class Lua_HttpRequest_RequestData : LuaObject
{
    /// <summary>
    /// Reads five arguments from slots 2 to 6 in the C# constructor's order: an integer id, a URL
    /// string, a string dictionary, a Request delegate and a Response delegate. Slot 1 is not read.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            HttpRequest.RequestData o;
            System.Int32 a1;
            checkType(l, 2, out a1);
            System.String a2;
            checkType(l, 3, out a2);
            System.Collections.Generic.Dictionary<System.String, System.String> a3;
            checkType(l, 4, out a3);
            HttpRequest.Request a4;
            LuaDelegation.checkDelegate(l, 5, out a4);
            HttpRequest.Response a5;
            LuaDelegation.checkDelegate(l, 6, out a5);
            o = new HttpRequest.RequestData(a1,a2,a3,a4,a5);
            // Returns 1 so the newly pushed RequestData becomes the result of the call in Lua.
            pushValue(l, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_MsgId(IntPtr l)
    {
        try
        {
            HttpRequest.RequestData self = (HttpRequest.RequestData)checkSelf(l);
            pushValue(l, self.MsgId);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_MsgId(IntPtr l)
    {
        try
        {
            HttpRequest.RequestData self = (HttpRequest.RequestData)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.MsgId = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_ReqFunc(IntPtr l)
    {
        try
        {
            HttpRequest.RequestData self = (HttpRequest.RequestData)checkSelf(l);
            HttpRequest.Request v;
            // checkDelegate converts the Lua value and also reports how to apply it. An op of 0
            // replaces the handler list, 1 appends v and 2 removes it.
            int op = LuaDelegation.checkDelegate(l, 2, out v);

            // Any other op value leaves ReqFunc unchanged, and the function still returns
            // normally.
            if (op == 0) self.ReqFunc = v;
            else if (op == 1) self.ReqFunc += v;
            else if (op == 2) self.ReqFunc -= v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_RspFunc(IntPtr l)
    {
        try
        {
            HttpRequest.RequestData self = (HttpRequest.RequestData)checkSelf(l);
            HttpRequest.Response v;
            int op = LuaDelegation.checkDelegate(l, 2, out v);

            // Applies the same three-way assign, add or remove rule as set_ReqFunc, this time to
            // the response callback.
            if (op == 0) self.RspFunc = v;
            else if (op == 1) self.RspFunc += v;
            else if (op == 2) self.RspFunc -= v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_ReqUrl(IntPtr l)
    {
        try
        {
            HttpRequest.RequestData self = (HttpRequest.RequestData)checkSelf(l);
            pushValue(l, self.ReqUrl);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_ReqUrl(IntPtr l)
    {
        try
        {
            HttpRequest.RequestData self = (HttpRequest.RequestData)checkSelf(l);
            System.String v;
            checkType(l, 2, out v);
            self.ReqUrl = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_PostData(IntPtr l)
    {
        try
        {
            HttpRequest.RequestData self = (HttpRequest.RequestData)checkSelf(l);
            pushValue(l, self.PostData);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_PostData(IntPtr l)
    {
        try
        {
            HttpRequest.RequestData self = (HttpRequest.RequestData)checkSelf(l);
            System.Collections.Generic.Dictionary<System.String, System.String> v;
            checkType(l, 2, out v);
            self.PostData = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    static public void reg(IntPtr l)
    {
        getTypeTable(l, "RequestData");
        addMember(l, "MsgId", get_MsgId, set_MsgId, true);
        // A null getter makes ReqFunc and RspFunc assignable from Lua but not readable back, so
        // scripts cannot inspect the current handler chain.
        addMember(l, "ReqFunc", null, set_ReqFunc, true);
        addMember(l, "RspFunc", null, set_RspFunc, true);
        addMember(l, "ReqUrl", get_ReqUrl, set_ReqUrl, true);
        addMember(l, "PostData", get_PostData, set_PostData, true);
        // Passing constructor here is what lets Lua call RequestData as a type to create
        // instances, unlike HttpRequest, whose registration passes null.
        createTypeMetatable(l, constructor, typeof(HttpRequest.RequestData));
    }
}
