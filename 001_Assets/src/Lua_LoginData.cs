/// <summary>
/// Exposes LoginData to Lua through SLua wrappers. Each wrapper reads the receiver from stack slot
/// 1 and the arguments from the following slots in parameter order, calls the matching method, and
/// pushes at most one result. Most request methods end with Lua functions converted into C#
/// delegates, such as HttpRequest.Response or Action handlers for a response type and for
/// PomeloException, so the wrapped method can call back into script code. Four wrappers also push
/// the response object that the wrapped call returns directly. An exception from any call becomes a
/// Lua error carrying the exception text.
/// </summary>
public class Lua_LoginData : SLua.LuaObject {
    public Lua_LoginData() {
    }
    /// <summary>
    /// Creates a LoginData for a Lua constructor call and returns 1 for the single pushed object.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, new LoginData());
            return 1;
        }
        catch(System.Exception e) {
            // The exception text, including its stack trace, becomes the Lua error message. The
            // same catch closes every wrapper in this class.
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetRegisterData(System.IntPtr l) {
        try {
            // checkSelf resolves the LoginData receiver from slot 1. Arguments a1 to a8 then come
            // from slots 2 to 9, one slot higher than their parameter position; for example, a3
            // sits in slot 4.
            LoginData self=(LoginData)SLua.LuaObject.checkSelf(l);
            System.String a1;
            SLua.LuaObject.checkType(l,2,out a1);
            System.String a2;
            SLua.LuaObject.checkType(l,3,out a2);
            System.Int32 a3;
            SLua.LuaObject.checkType(l,4,out a3);
            System.Int32 a4;
            SLua.LuaObject.checkType(l,5,out a4);
            System.Int32 a5;
            SLua.LuaObject.checkType(l,6,out a5);
            System.Int32 a6;
            SLua.LuaObject.checkType(l,7,out a6);
            System.String a7;
            SLua.LuaObject.checkType(l,8,out a7);
            HttpRequest.Response a8;
            // The last slot must hold a Lua function. checkDelegate wraps it as an
            // HttpRequest.Response, so GetRegisterData can call back into the script.
            SLua.LuaDelegation.checkDelegate(l,9,out a8);
            self.GetRegisterData(a1,a2,a3,a4,a5,a6,a7,a8);
            // Nothing is pushed. From this call, a script receives data only through the delegate
            // it passed.
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetLoginData(System.IntPtr l) {
        try {
            // GetLoginData takes eleven arguments in slots 2 to 12: two strings, five Int32
            // values, three strings and the response delegate. A Lua call that leaves one out
            // shifts every later value into the wrong parameter.
            LoginData self=(LoginData)SLua.LuaObject.checkSelf(l);
            System.String a1;
            SLua.LuaObject.checkType(l,2,out a1);
            System.String a2;
            SLua.LuaObject.checkType(l,3,out a2);
            System.Int32 a3;
            SLua.LuaObject.checkType(l,4,out a3);
            System.Int32 a4;
            SLua.LuaObject.checkType(l,5,out a4);
            System.Int32 a5;
            SLua.LuaObject.checkType(l,6,out a5);
            System.Int32 a6;
            SLua.LuaObject.checkType(l,7,out a6);
            System.Int32 a7;
            SLua.LuaObject.checkType(l,8,out a7);
            System.String a8;
            SLua.LuaObject.checkType(l,9,out a8);
            System.String a9;
            SLua.LuaObject.checkType(l,10,out a9);
            System.String a10;
            SLua.LuaObject.checkType(l,11,out a10);
            HttpRequest.Response a11;
            SLua.LuaDelegation.checkDelegate(l,12,out a11);
            self.GetLoginData(a1,a2,a3,a4,a5,a6,a7,a8,a9,a10,a11);
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetSvrListData(System.IntPtr l) {
        try {
            // GetSvrListData takes a string, two Int32 values and an HttpRequest.Response
            // callback, in slots 2 to 5.
            LoginData self=(LoginData)SLua.LuaObject.checkSelf(l);
            System.String a1;
            SLua.LuaObject.checkType(l,2,out a1);
            System.Int32 a2;
            SLua.LuaObject.checkType(l,3,out a2);
            System.Int32 a3;
            SLua.LuaObject.checkType(l,4,out a3);
            HttpRequest.Response a4;
            SLua.LuaDelegation.checkDelegate(l,5,out a4);
            self.GetSvrListData(a1,a2,a3,a4);
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int SendChat(System.IntPtr l) {
        try {
            // SendChat takes an Int32 and a String and no callback, so the Lua call gets nothing
            // back.
            LoginData self=(LoginData)SLua.LuaObject.checkSelf(l);
            System.Int32 a1;
            SLua.LuaObject.checkType(l,2,out a1);
            System.String a2;
            SLua.LuaObject.checkType(l,3,out a2);
            self.SendChat(a1,a2);
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int SendChatMessage(System.IntPtr l) {
        try {
            LoginData self=(LoginData)SLua.LuaObject.checkSelf(l);
            System.Int32 a1;
            SLua.LuaObject.checkType(l,2,out a1);
            System.String a2;
            SLua.LuaObject.checkType(l,3,out a2);
            System.String a3;
            SLua.LuaObject.checkType(l,4,out a3);
            System.String a4;
            SLua.LuaObject.checkType(l,5,out a4);
            System.Int32 a5;
            SLua.LuaObject.checkType(l,6,out a5);
            System.Int32 a6;
            SLua.LuaObject.checkType(l,7,out a6);
            System.Int32 a7;
            SLua.LuaObject.checkType(l,8,out a7);
            System.Action<System.Object> a8;
            // Slot 9 is converted to an Action<object>, so its callback gets a parameter typed
            // only as object, not a specific response class.
            SLua.LuaDelegation.checkDelegate(l,9,out a8);
            self.SendChatMessage(a1,a2,a3,a4,a5,a6,a7,a8);
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetActivationCodeVerify(System.IntPtr l) {
        try {
            // GetActivationCodeVerify reads a string, two Int32 values and a string, then its
            // HttpRequest.Response callback from slot 6.
            LoginData self=(LoginData)SLua.LuaObject.checkSelf(l);
            System.String a1;
            SLua.LuaObject.checkType(l,2,out a1);
            System.Int32 a2;
            SLua.LuaObject.checkType(l,3,out a2);
            System.Int32 a3;
            SLua.LuaObject.checkType(l,4,out a3);
            System.String a4;
            SLua.LuaObject.checkType(l,5,out a4);
            HttpRequest.Response a5;
            SLua.LuaDelegation.checkDelegate(l,6,out a5);
            self.GetActivationCodeVerify(a1,a2,a3,a4,a5);
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int initDeviceInfo(System.IntPtr l) {
        try {
            LoginData self=(LoginData)SLua.LuaObject.checkSelf(l);
            System.Int32 a1;
            SLua.LuaObject.checkType(l,2,out a1);
            System.Int32 a2;
            SLua.LuaObject.checkType(l,3,out a2);
            System.Int32 a3;
            SLua.LuaObject.checkType(l,4,out a3);
            // initDeviceInfo takes three Int32 values from slots 2 to 4 and returns nothing to
            // Lua.
            self.initDeviceInfo(a1,a2,a3);
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetEntryServerData(System.IntPtr l) {
        try {
            LoginData self=(LoginData)SLua.LuaObject.checkSelf(l);
            System.String a1;
            SLua.LuaObject.checkType(l,2,out a1);
            System.String a2;
            SLua.LuaObject.checkType(l,3,out a2);
            System.UInt64 a3;
            // Slot 4 is read as a UInt64, the only unsigned 64-bit argument in this class, unlike
            // the Int32 values around it.
            SLua.LuaObject.checkType(l,4,out a3);
            System.Int32 a4;
            SLua.LuaObject.checkType(l,5,out a4);
            System.String a5;
            SLua.LuaObject.checkType(l,6,out a5);
            System.Int32 a6;
            SLua.LuaObject.checkType(l,7,out a6);
            System.String a7;
            SLua.LuaObject.checkType(l,8,out a7);
            System.String a8;
            SLua.LuaObject.checkType(l,9,out a8);
            System.Int32 a9;
            SLua.LuaObject.checkType(l,10,out a9);
            System.Action<pomelo.connector.EntryResponse> a10;
            // Three Lua functions follow in slots 11 to 13. There is one each for EntryResponse
            // and QueryEntryResponse, and one for PomeloException, so each outcome reaches its own
            // script function.
            SLua.LuaDelegation.checkDelegate(l,11,out a10);
            System.Action<pomelo.gate.QueryEntryResponse> a11;
            SLua.LuaDelegation.checkDelegate(l,12,out a11);
            System.Action<Pomelo.DotNetClient.PomeloException> a12;
            SLua.LuaDelegation.checkDelegate(l,13,out a12);
            // GetEntryServerData also returns an EntryResponse directly. The wrapper pushes it and
            // returns 1, so Lua gets a value besides the callbacks.
            pomelo.connector.EntryResponse ret=self.GetEntryServerData(a1,a2,a3,a4,a5,a6,a7,a8,a9,a10,a11,a12);
            SLua.LuaObject.pushValue(l,ret);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetRandomNameData(System.IntPtr l) {
        try {
            LoginData self=(LoginData)SLua.LuaObject.checkSelf(l);
            System.Int32 a1;
            SLua.LuaObject.checkType(l,2,out a1);
            System.Action<pomelo.connector.GetRandomNameResponse> a2;
            SLua.LuaDelegation.checkDelegate(l,3,out a2);
            System.Action<Pomelo.DotNetClient.PomeloException> a3;
            SLua.LuaDelegation.checkDelegate(l,4,out a3);
            // Same pattern as above: a typed success callback, a PomeloException callback, and the
            // direct return pushed as one value.
            pomelo.connector.GetRandomNameResponse ret=self.GetRandomNameData(a1,a2,a3);
            SLua.LuaObject.pushValue(l,ret);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetCreateRoleData(System.IntPtr l) {
        try {
            LoginData self=(LoginData)SLua.LuaObject.checkSelf(l);
            System.Int32 a1;
            SLua.LuaObject.checkType(l,2,out a1);
            System.Int32 a2;
            SLua.LuaObject.checkType(l,3,out a2);
            System.String a3;
            SLua.LuaObject.checkType(l,4,out a3);
            System.Int32 a4;
            SLua.LuaObject.checkType(l,5,out a4);
            System.Collections.Generic.List<pomelo.connector.CreatePlayerAvatarInfoNew> a5;
            // Slot 6 is read through the generic checkType as a List<CreatePlayerAvatarInfoNew>,
            // the only collection argument in this class.
            SLua.LuaObject.checkType<System.Collections.Generic.List<pomelo.connector.CreatePlayerAvatarInfoNew>>(l,6,out a5);
            System.Int32 a6;
            SLua.LuaObject.checkType(l,7,out a6);
            System.Action<pomelo.connector.CreatePlayerResponse> a7;
            SLua.LuaDelegation.checkDelegate(l,8,out a7);
            System.Action<Pomelo.DotNetClient.PomeloException> a8;
            SLua.LuaDelegation.checkDelegate(l,9,out a8);
            // The CreatePlayerResponse returned by GetCreateRoleData is pushed, giving the Lua
            // call one result.
            pomelo.connector.CreatePlayerResponse ret=self.GetCreateRoleData(a1,a2,a3,a4,a5,a6,a7,a8);
            SLua.LuaObject.pushValue(l,ret);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetBindPlayerData(System.IntPtr l) {
        try {
            LoginData self=(LoginData)SLua.LuaObject.checkSelf(l);
            System.String a1;
            SLua.LuaObject.checkType(l,2,out a1);
            System.Action<pomelo.connector.BindPlayerResponse> a2;
            SLua.LuaDelegation.checkDelegate(l,3,out a2);
            System.Action<Pomelo.DotNetClient.PomeloException> a3;
            SLua.LuaDelegation.checkDelegate(l,4,out a3);
            // GetBindPlayerData takes a string plus a success callback and a PomeloException
            // callback, and pushes the BindPlayerResponse it returns.
            pomelo.connector.BindPlayerResponse ret=self.GetBindPlayerData(a1,a2,a3);
            SLua.LuaObject.pushValue(l,ret);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_OfficialUrl(System.IntPtr l) {
        try {
            // OfficialUrl is read from LoginData itself, without checkSelf. That is why reg
            // registers it as a getter-only member with the flag false.
            SLua.LuaObject.pushValue(l,LoginData.OfficialUrl);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_sendAndDown(System.IntPtr l) {
        try {
            LoginData self=(LoginData)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l,self.sendAndDown);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_sendAndDown(System.IntPtr l) {
        try {
            LoginData self=(LoginData)SLua.LuaObject.checkSelf(l);
            VoiceSendAndDown v;
            // sendAndDown is set through the generic checkType, so Lua must pass an existing
            // VoiceSendAndDown object.
            SLua.LuaObject.checkType<VoiceSendAndDown>(l,2,out v);
            self.sendAndDown=v;
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_LoginUrl(System.IntPtr l) {
        try {
            LoginData self=(LoginData)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l,self.LoginUrl);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_LoginUrl(System.IntPtr l) {
        try {
            LoginData self=(LoginData)SLua.LuaObject.checkSelf(l);
            System.String v;
            SLua.LuaObject.checkType(l,2,out v);
            // The setter reads the new string from slot 2 and pushes nothing. UserCenterUrl below
            // follows the same pattern.
            self.LoginUrl=v;
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_UserCenterUrl(System.IntPtr l) {
        try {
            LoginData self=(LoginData)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l,self.UserCenterUrl);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_UserCenterUrl(System.IntPtr l) {
        try {
            LoginData self=(LoginData)SLua.LuaObject.checkSelf(l);
            System.String v;
            SLua.LuaObject.checkType(l,2,out v);
            self.UserCenterUrl=v;
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.luaL_error(l, e.ToString());
        }
    }
    public static void reg(System.IntPtr l) {
        // Opens the LoginData table. The method and property addMember calls, then
        // createTypeMetatable, must run in this order for the type to be complete.
        SLua.LuaObject.getTypeTable(l,"LoginData");
        SLua.LuaObject.addMember(l, GetRegisterData);
        SLua.LuaObject.addMember(l, GetLoginData);
        SLua.LuaObject.addMember(l, GetSvrListData);
        SLua.LuaObject.addMember(l, SendChat);
        SLua.LuaObject.addMember(l, SendChatMessage);
        SLua.LuaObject.addMember(l, GetActivationCodeVerify);
        SLua.LuaObject.addMember(l, initDeviceInfo);
        SLua.LuaObject.addMember(l, GetEntryServerData);
        SLua.LuaObject.addMember(l, GetRandomNameData);
        SLua.LuaObject.addMember(l, GetCreateRoleData);
        SLua.LuaObject.addMember(l, GetBindPlayerData);
        // Here null means Lua has no setter for OfficialUrl, and false matches its getter, which
        // needs no receiver.
        SLua.LuaObject.addMember(l,"OfficialUrl", get_OfficialUrl, null,false);
        // The three instance properties pass true, because each getter and setter resolves self
        // from slot 1.
        SLua.LuaObject.addMember(l,"sendAndDown", get_sendAndDown, set_sendAndDown,true);
        SLua.LuaObject.addMember(l,"LoginUrl", get_LoginUrl, set_LoginUrl,true);
        SLua.LuaObject.addMember(l,"UserCenterUrl", get_UserCenterUrl, set_UserCenterUrl,true);
        // Attaches constructor so that calling LoginData from Lua creates an instance, and binds
        // the table to typeof(LoginData).
        SLua.LuaObject.createTypeMetatable(l,constructor, typeof(LoginData));
    }
}
