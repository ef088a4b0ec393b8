/*
 * Binds HttpRequest.ResponseData to Lua, a record that pairs a message id with a ResultType
 * outcome, a content string and a Response callback. Scripts can construct it with four arguments
 * and read and write the id, the result and the content. They can set, add or remove the callback,
 * but cannot read it back. Result crosses the boundary as its integer enum value, which matches
 * the numbers that Lua_HttpRequest_ResultType registers.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_HttpRequest_ResponseData : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            HttpRequest.ResponseData o;
            System.Int32 a1;
            checkType(l, 2, out a1);
            HttpRequest.ResultType a2;
            // checkEnum reads the outcome from slot 3 as an enum value. In the registered table, 0
            // means Success, 1 TimeOut and 2 Error.
            checkEnum(l, 3, out a2);
            System.String a3;
            checkType(l, 4, out a3);
            HttpRequest.Response a4;
            LuaDelegation.checkDelegate(l, 5, out a4);
            // Argument order matches the C# constructor: id, result, content and callback, read
            // from slots 2 to 5.
            o = new HttpRequest.ResponseData(a1,a2,a3,a4);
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
            HttpRequest.ResponseData self = (HttpRequest.ResponseData)checkSelf(l);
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
            HttpRequest.ResponseData self = (HttpRequest.ResponseData)checkSelf(l);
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
    public static int get_Result(IntPtr l)
    {
        try
        {
            HttpRequest.ResponseData self = (HttpRequest.ResponseData)checkSelf(l);
            // The enum is cast to int before it is pushed, so a TimeOut result arrives in Lua as
            // the number 1.
            pushEnum(l, (int)self.Result);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_Result(IntPtr l)
    {
        try
        {
            HttpRequest.ResponseData self = (HttpRequest.ResponseData)checkSelf(l);
            HttpRequest.ResultType v;
            checkEnum(l, 2, out v);
            // The assigned value comes from checkEnum, so scripts pass the numeric code rather
            // than a name.
            self.Result = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_Content(IntPtr l)
    {
        try
        {
            HttpRequest.ResponseData self = (HttpRequest.ResponseData)checkSelf(l);
            pushValue(l, self.Content);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_Content(IntPtr l)
    {
        try
        {
            HttpRequest.ResponseData self = (HttpRequest.ResponseData)checkSelf(l);
            System.String v;
            checkType(l, 2, out v);
            self.Content = v;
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
            HttpRequest.ResponseData self = (HttpRequest.ResponseData)checkSelf(l);
            HttpRequest.Response v;
            // An op of 0 replaces the callback, 1 adds v to it and 2 removes it; any other value
            // changes nothing.
            int op = LuaDelegation.checkDelegate(l, 2, out v);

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

    static public void reg(IntPtr l)
    {
        getTypeTable(l, "ResponseData");
        addMember(l, "MsgId", get_MsgId, set_MsgId, true);
        addMember(l, "Result", get_Result, set_Result, true);
        addMember(l, "Content", get_Content, set_Content, true);
        // RspFunc is registered without a getter, so Lua can only assign it.
        addMember(l, "RspFunc", null, set_RspFunc, true);
        createTypeMetatable(l, constructor, typeof(HttpRequest.ResponseData));
    }
}
