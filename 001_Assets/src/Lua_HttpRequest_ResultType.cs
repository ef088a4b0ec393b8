/*
 * Registers the HttpRequest.ResultType enum for Lua, mapping Success, TimeOut and Error to 0, 1
 * and 2.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_HttpRequest_ResultType : LuaObject
{
    static public void reg(IntPtr l)
    {
        getEnumTable(l, "HttpRequest.ResultType");
        addMember(l,0,"Success");
        addMember(l,1,"TimeOut");
        addMember(l,2,"Error");
        LuaDLL.lua_pop(l, 1);
    }
}
