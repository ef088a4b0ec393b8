/// <summary>
/// Exposes InnerUpdateUI to Lua scripts through SLua. Each static wrapper reads its receiver and
/// arguments off the Lua stack, calls the matching member, and pushes any result back. reg builds
/// the Lua type table that binds these wrappers under their member names. Lua method-call syntax
/// puts the object in stack slot 1, so arguments start at slot 2. The int a wrapper returns is the
/// number of values it left on the stack for the script. An exception from any wrapped call is
/// turned into a Lua error carrying the exception text, so the failure is reported to the calling
/// script.
/// </summary>
public class Lua_InnerUpdateUI : SLua.LuaObject {
    public Lua_InnerUpdateUI() {
    }
    /// <summary>
    /// Backs the Lua-side constructor that createTypeMetatable attaches in reg. It builds a new
    /// InnerUpdateUI, pushes it and returns 1 for that single value. The attribute marks the method
    /// as callable from native code as a LuaCSFunction.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, new InnerUpdateUI());
            return 1;
        }
        catch(System.Exception e) {
            // Reports the exception to Lua as an error whose message is e.ToString(), so the
            // script sees the exception type, message and stack trace. Every wrapper in this class
            // ends the same way.
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int StartUpdate(System.IntPtr l) {
        try {
            // checkSelf takes the receiver from slot 1, and the cast throws if that object is not
            // an InnerUpdateUI, which lands in the catch below.
            InnerUpdateUI self=(InnerUpdateUI)SLua.LuaObject.checkSelf(l);
            System.Boolean a1;
            // The boolean is read from slot 2, the first slot after the receiver.
            SLua.LuaObject.checkType(l,2,out a1);
            self.StartUpdate(a1);
            // Nothing is pushed, so the Lua call returns no values.
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int StopUpdate(System.IntPtr l) {
        try {
            InnerUpdateUI self=(InnerUpdateUI)SLua.LuaObject.checkSelf(l);
            self.StopUpdate();
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int Start_Updater(System.IntPtr l) {
        try {
            InnerUpdateUI self=(InnerUpdateUI)SLua.LuaObject.checkSelf(l);
            System.String a1;
            SLua.LuaObject.checkType(l,2,out a1);
            self.Start_Updater(a1);
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int CheckNeedUpdate(System.IntPtr l) {
        try {
            InnerUpdateUI self=(InnerUpdateUI)SLua.LuaObject.checkSelf(l);
            System.String a1;
            SLua.LuaObject.checkType(l,2,out a1);
            // CheckNeedUpdate yields a 64-bit integer, which is pushed as the only result; hence
            // the return of 1.
            System.Int64 ret=self.CheckNeedUpdate(a1);
            SLua.LuaObject.pushValue(l,ret);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int DisposeUpdater(System.IntPtr l) {
        try {
            InnerUpdateUI self=(InnerUpdateUI)SLua.LuaObject.checkSelf(l);
            self.DisposeUpdater();
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int onEvent(System.IntPtr l) {
        try {
            InnerUpdateUI self=(InnerUpdateUI)SLua.LuaObject.checkSelf(l);
            MPQ.Updater.MPQUpdater a1;
            // onEvent takes two C# objects read with the generic checkType: an MPQUpdater from
            // slot 2 and an MPQUpdaterEvent from slot 3, in the order of the method's parameters.
            SLua.LuaObject.checkType<MPQ.Updater.MPQUpdater>(l,2,out a1);
            MPQ.Updater.MPQUpdaterEvent a2;
            SLua.LuaObject.checkType<MPQ.Updater.MPQUpdaterEvent>(l,3,out a2);
            self.onEvent(a1,a2);
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetUpdatePercent(System.IntPtr l) {
        try {
            InnerUpdateUI self=(InnerUpdateUI)SLua.LuaObject.checkSelf(l);
            // The Single returned by GetUpdatePercent reaches Lua as a number.
            System.Single ret=self.GetUpdatePercent();
            SLua.LuaObject.pushValue(l,ret);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int OnUpdate(System.IntPtr l) {
        try {
            InnerUpdateUI self=(InnerUpdateUI)SLua.LuaObject.checkSelf(l);
            self.OnUpdate();
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetSaveChapter(System.IntPtr l) {
        try {
            InnerUpdateUI self=(InnerUpdateUI)SLua.LuaObject.checkSelf(l);
            System.Int32 ret=self.GetSaveChapter();
            SLua.LuaObject.pushValue(l,ret);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_isUpdating(System.IntPtr l) {
        try {
            InnerUpdateUI self=(InnerUpdateUI)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l,self.isUpdating);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_isUpdating(System.IntPtr l) {
        try {
            InnerUpdateUI self=(InnerUpdateUI)SLua.LuaObject.checkSelf(l);
            System.Boolean v;
            // The setter reads the new boolean from slot 2, assigns it and pushes nothing.
            SLua.LuaObject.checkType(l,2,out v);
            self.isUpdating=v;
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_mMPQUpdaterEvent(System.IntPtr l) {
        try {
            InnerUpdateUI self=(InnerUpdateUI)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l,self.mMPQUpdaterEvent);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_mMPQUpdaterEvent(System.IntPtr l) {
        try {
            InnerUpdateUI self=(InnerUpdateUI)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            // mMPQUpdaterEvent is read and written as an Int32, so Lua passes an integer here and
            // not an MPQUpdaterEvent object.
            SLua.LuaObject.checkType(l,2,out v);
            self.mMPQUpdaterEvent=v;
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_Instance(System.IntPtr l) {
        try {
            // Instance is read from the type itself, without checkSelf. That is why reg registers
            // it with the flag false and a null setter, which leaves it read-only from Lua.
            SLua.LuaObject.pushValue(l,InnerUpdateUI.Instance);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    public static void reg(System.IntPtr l) {
        // getTypeTable opens the table for the Lua name InnerUpdateUI. The addMember calls fill it
        // and createTypeMetatable finishes it, so these steps must keep this order.
        SLua.LuaObject.getTypeTable(l,"InnerUpdateUI");
        SLua.LuaObject.addMember(l, StartUpdate);
        SLua.LuaObject.addMember(l, StopUpdate);
        SLua.LuaObject.addMember(l, Start_Updater);
        SLua.LuaObject.addMember(l, CheckNeedUpdate);
        SLua.LuaObject.addMember(l, DisposeUpdater);
        SLua.LuaObject.addMember(l, onEvent);
        SLua.LuaObject.addMember(l, GetUpdatePercent);
        SLua.LuaObject.addMember(l, OnUpdate);
        SLua.LuaObject.addMember(l, GetSaveChapter);
        // The named instance properties pass a getter, a setter and true, because their wrappers
        // resolve self from slot 1.
        SLua.LuaObject.addMember(l,"isUpdating", get_isUpdating, set_isUpdating,true);
        SLua.LuaObject.addMember(l,"mMPQUpdaterEvent", get_mMPQUpdaterEvent, set_mMPQUpdaterEvent,true);
        SLua.LuaObject.addMember(l,"Instance", get_Instance, null,false);
        // Attaches constructor so that calling the type from Lua creates an instance, and ties the
        // table to typeof(InnerUpdateUI).
        SLua.LuaObject.createTypeMetatable(l,constructor, typeof(InnerUpdateUI));
    }
}
