/// <summary>
/// Binds JinDuTiao into Lua through SLua. Each wrapper takes the receiver from stack slot 1 and its
/// arguments from slot 2 onward, calls the same-named member, and turns any exception into a Lua
/// error with the exception text. reg builds the JinDuTiao type table with four methods and the
/// mRoot property, then attaches the constructor. ShowFromLua is the one entry point that accepts
/// Lua functions; it converts them to the delegate types nested in JinDuTiao.JinDuInfo.
/// </summary>
public class Lua_JinDuTiao : SLua.LuaObject {
    public Lua_JinDuTiao() {
    }
    /// <summary>
    /// Creates a JinDuTiao for a Lua constructor call and returns 1 for the pushed object.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, new JinDuTiao());
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int Update(System.IntPtr l) {
        try {
            JinDuTiao self=(JinDuTiao)SLua.LuaObject.checkSelf(l);
            System.Int32 a1;
            SLua.LuaObject.checkType(l,2,out a1);
            // The Int32 from slot 2 is passed straight to Update, and no value is returned to Lua.
            self.Update(a1);
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int ShowFromLua(System.IntPtr l) {
        try {
            JinDuTiao self=(JinDuTiao)SLua.LuaObject.checkSelf(l);
            // The first three arguments are read from slots 2 to 4 as an Int32, a String and an
            // Int32. This order must match ShowFromLua's parameters.
            System.Int32 a1;
            SLua.LuaObject.checkType(l,2,out a1);
            System.String a2;
            SLua.LuaObject.checkType(l,3,out a2);
            System.Int32 a3;
            SLua.LuaObject.checkType(l,4,out a3);
            JinDuTiao.JinDuInfo.JinDuCancelBack a4;
            // Slots 5 to 7 must hold Lua functions. checkDelegate wraps them as JinDuCancelBack,
            // JinDuOkBack and JinDuProgressBack delegates, so a script can pass callbacks without
            // building a JinDuInfo.
            SLua.LuaDelegation.checkDelegate(l,5,out a4);
            JinDuTiao.JinDuInfo.JinDuOkBack a5;
            SLua.LuaDelegation.checkDelegate(l,6,out a5);
            JinDuTiao.JinDuInfo.JinDuProgressBack a6;
            SLua.LuaDelegation.checkDelegate(l,7,out a6);
            self.ShowFromLua(a1,a2,a3,a4,a5,a6);
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int Show(System.IntPtr l) {
        try {
            JinDuTiao self=(JinDuTiao)SLua.LuaObject.checkSelf(l);
            JinDuTiao.JinDuInfo a1;
            // Show instead needs a whole JinDuInfo object in slot 2, read through the generic
            // checkType.
            SLua.LuaObject.checkType<JinDuTiao.JinDuInfo>(l,2,out a1);
            self.Show(a1);
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int Clear(System.IntPtr l) {
        try {
            JinDuTiao self=(JinDuTiao)SLua.LuaObject.checkSelf(l);
            System.Boolean a1;
            SLua.LuaObject.checkType(l,2,out a1);
            // Clear takes a single boolean from slot 2.
            self.Clear(a1);
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_mRoot(System.IntPtr l) {
        try {
            JinDuTiao self=(JinDuTiao)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l,self.mRoot);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_mRoot(System.IntPtr l) {
        try {
            JinDuTiao self=(JinDuTiao)SLua.LuaObject.checkSelf(l);
            NewUGui v;
            // The setter accepts a NewUGui object from slot 2 and assigns it to mRoot.
            SLua.LuaObject.checkType<NewUGui>(l,2,out v);
            self.mRoot=v;
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    public static void reg(System.IntPtr l) {
        SLua.LuaObject.getTypeTable(l,"JinDuTiao");
        // reg adds only these four methods and mRoot. A member not added here cannot be called
        // through this table.
        SLua.LuaObject.addMember(l, Update);
        SLua.LuaObject.addMember(l, ShowFromLua);
        SLua.LuaObject.addMember(l, Show);
        SLua.LuaObject.addMember(l, Clear);
        SLua.LuaObject.addMember(l,"mRoot", get_mRoot, set_mRoot,true);
        SLua.LuaObject.createTypeMetatable(l,constructor, typeof(JinDuTiao));
    }
}
