/*
 * Binds ResourceMgr to Lua through SLua using the same callback pattern: read self from slot 1 and
 * arguments from slot 2 on, call the manager, push any result, and return the count of pushed
 * values. Load requests take a Lua function that LuaDelegation wraps as a
 * ResourceMgr.Delegate_LoadCallBack, plus an extra value passed to the manager as an object. The
 * shared ResourceMgr.Instance is exposed as a static property beside the constructor, and preload
 * state is readable through two instance properties. reg must run to register the ResourceMgr type
 * before scripts use it.
 */
using System;
using System.Collections.Generic;
using SLua;
using ResourceManager;
using LuaInterface;
using UnityEngine;


public class Lua_ResourceManager_ResourceMgr : LuaObject
{
    public Lua_ResourceManager_ResourceMgr()
    {
    }

    /// <summary>
    /// The constructor takes no arguments and pushes a fresh ResourceMgr rather than
    /// ResourceMgr.Instance, so Lua code that needs the shared object reads Instance instead.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(System.IntPtr l)
    {
        try
        {
            ResourceMgr o;
            o = new ResourceMgr();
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
    static public int Init(System.IntPtr l)
    {
        try
        {
            ResourceMgr self = (ResourceMgr)checkSelf(l);
            self.Init();
            return 0;
        }
        catch (System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Arguments are read in the order string, callback, Int32, object from slots 2 to 5;
    /// RequestUnitInstance below takes the same list without the Int32, so the object moves up to
    /// slot 4 there.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int RequestUnitInstanceWithId(System.IntPtr l)
    {
        try
        {
            ResourceMgr self = (ResourceMgr)checkSelf(l);
            System.String a1;
            checkType(l, 2, out a1);
            ResourceMgr.Delegate_LoadCallBack a2;
            LuaDelegation.checkDelegate(l, 3, out a2);
            System.Int32 a3;
            checkType(l, 4, out a3);
            System.Object a4;
            // checkType<System.Object> takes whatever Lua value sits in slot 5 and hands it to the
            // manager as an object.
            checkType<System.Object>(l, 5, out a4);
            self.RequestUnitInstanceWithId(a1, a2, a3, a4);
            return 0;
        }
        catch (System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int RequestUnitInstance(System.IntPtr l)
    {
        try
        {
            ResourceMgr self = (ResourceMgr)checkSelf(l);
            System.String a1;
            checkType(l, 2, out a1);
            ResourceMgr.Delegate_LoadCallBack a2;
            LuaDelegation.checkDelegate(l, 3, out a2);
            System.Object a3;
            checkType<System.Object>(l, 4, out a3);
            self.RequestUnitInstance(a1, a2, a3);
            return 0;
        }
        catch (System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int CollectUnitInstanceWithDestory(System.IntPtr l)
    {
        try
        {
            ResourceMgr self = (ResourceMgr)checkSelf(l);
            UnityEngine.GameObject a1;
            checkType<UnityEngine.GameObject>(l, 2, out a1);
            self.CollectUnitInstanceWithDestory(a1);
            return 0;
        }
        catch (System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int CollectUnitInstance(System.IntPtr l)
    {
        try
        {
            ResourceMgr self = (ResourceMgr)checkSelf(l);
            UnityEngine.GameObject a1;
            checkType<UnityEngine.GameObject>(l, 2, out a1);
            self.CollectUnitInstance(a1);
            return 0;
        }
        catch (System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int PreLoadUnit(System.IntPtr l)
    {
        try
        {
            ResourceMgr self = (ResourceMgr)checkSelf(l);
            System.Collections.Generic.List<System.String> a1;
            // The Lua value in slot 2 must convert to a List<string> before PreLoadUnit is called;
            // a failed conversion becomes a Lua error through the catch below.
            checkType(l, 2, out a1);
            self.PreLoadUnit(a1);
            return 0;
        }
        catch (System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ClearPreLoadedUnit(System.IntPtr l)
    {
        try
        {
            ResourceMgr self = (ResourceMgr)checkSelf(l);
            self.ClearPreLoadedUnit();
            return 0;
        }
        catch (System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_Instance(IntPtr l)
    {
        try
        {
            // Instance is static, so no self is checked and nothing is read from the stack; the
            // getter only pushes ResourceMgr.Instance.
            pushValue(l, ResourceMgr.Instance);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_PreLoadProgress(IntPtr l)
    {
        try
        {
            ResourceMgr self = (ResourceMgr)checkSelf(l);
            pushValue(l, self.PreLoadProgress);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_PreLoadCurCount(IntPtr l)
    {
        try
        {
            ResourceMgr self = (ResourceMgr)checkSelf(l);
            pushValue(l, self.PreLoadCurCount);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    static public void reg(IntPtr l)
    {
        getTypeTable(l, "ResourceMgr");
        addMember(l, Init);
        addMember(l, RequestUnitInstanceWithId);
        addMember(l, RequestUnitInstance);
        addMember(l, CollectUnitInstanceWithDestory);
        addMember(l, CollectUnitInstance);
        addMember(l, PreLoadUnit);
        addMember(l, ClearPreLoadedUnit);
        // The false flag registers Instance as a static property of the type, while true on the
        // two preload properties makes them instance properties; all three pass null setters, so
        // Lua cannot assign them.
        addMember(l, "Instance", get_Instance, null, false);
        addMember(l, "PreLoadProgress", get_PreLoadProgress, null, true);
        addMember(l, "PreLoadCurCount", get_PreLoadCurCount, null, true);

        // ResourceMgr is registered without a parent type, and constructor is the function run
        // when scripts construct one.
        createTypeMetatable(l, constructor, typeof(ResourceMgr));
    }
}
