using System;
using System.IO;
using SLua;
using UnityEngine;

/// <summary>
/// The client's Lua: the one state the boot starts (every Lua_* wrapper registered, the game's
/// scripts loaded), and C# calling the Lua globals and config tables on it.
/// </summary>
public class luaFunction
{
    private static luaFunction mInstance;
    private LuaSvr mSvr;

    public static luaFunction Instance
    {
        get { return mInstance; }
    }

    public static bool HasInstance()
    {
        return mInstance != null;
    }

    /// <summary>
    /// The start of Lua: require finds modules under luaResPath (e.g. "textConfig/AllText"), and
    /// main.lua there defines the globals C# calls. A second call keeps the running state.
    /// </summary>
    public static luaFunction Init(string luaResPath)
    {
        if (mInstance != null)
        {
            return mInstance;
        }
        LuaSvr svr = new LuaSvr();
        svr.init(null, null);
        svr.luaState.setSearchPath(luaResPath);
        svr.luaState.doFile(Path.Combine(luaResPath, "main.lua"));
        mInstance = new luaFunction();
        mInstance.mSvr = svr;
        Debug.Log("lua started: " + luaResPath);
        return mInstance;
    }

    /// <summary>
    /// Calls the Lua global function name; no result gives null, several give object[]. A global
    /// the scripts don't define gives null.
    /// </summary>
    public object doLuaFunction(string name, params object[] args)
    {
        LuaFunction func = mSvr.luaState.getFunction(name);
        if (func == null)
        {
            Debug.Log("lua function not found: " + name);
            return null;
        }
        using (func)
        {
            return func.call(args);
        }
    }

    /// <summary>
    /// The entry key of the config table the Lua module returns, as text (null when it has none).
    /// </summary>
    public string getLuaString(string module, string key)
    {
        object value = doLuaFunction("getTextFormLua", module, key);
        return value == null ? null : Convert.ToString(value);
    }
}
