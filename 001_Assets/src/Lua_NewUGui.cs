/*
 * Exposes the C# UI class NewUGui to Lua scripts through SLua, with one static wrapper function
 * per method, constructor and property. Each wrapper follows the same path: it reads the receiver
 * and arguments off the Lua stack, converts them to C# types, calls the real member, pushes any
 * result back and returns how many values it pushed. Wrappers for overloaded members pick an
 * overload from the argument count, and in one case from the argument types. Any exception becomes
 * a Lua error. The reg method runs at binding time and installs every wrapper, under its Lua name,
 * in the NewUGui type table.
 */
using System;
using SLua;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds no state: every binding is a static function that takes the Lua state pointer, so one set
/// of wrappers serves every NewUGui instance that Lua holds.
/// </summary>
public class Lua_NewUGui : LuaObject {
    public Lua_NewUGui() {
    }

    /// <summary>
    /// The attribute marks the static method as a native callback, so Lua's C side can call it on
    /// ahead-of-time compiled platforms. Every wrapper in the class carries it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l) {
        // The returned integer tells Lua how many values the function left on the stack: 1 when a
        // result was pushed, 0 for void calls and for errors.
        try {
            NewUGui o;
            int a1;
            // Arguments start at stack index 2, because a call made through the type table's
            // metatable passes that table itself at index 1. The constructor reads two ints and a
            // string.
            checkType(l,2,out a1);
            int a2;
            checkType(l,3,out a2);
            string a3;
            checkType(l,4,out a3);
            o=new NewUGui(a1,a2,a3);
            // Pushes the new object as userdata, so Lua gets one return value bound to the NewUGui
            // metatable.
            pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            // Turns any C# exception, including a failed type conversion in checkType, into a Lua
            // error whose message is the full exception text. The return that follows only
            // satisfies the method signature.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Init(IntPtr l) {
        try {
            // In method calls written with a colon, index 1 holds the receiver. checkSelf fetches
            // it as an object, and the cast fails with an exception, which becomes a Lua error, if
            // Lua passed something that is not a NewUGui.
            NewUGui self=(NewUGui)checkSelf(l);
            System.Object a1;
            // Takes the argument as a plain object, so Lua may pass a value of any type. It is
            // handed to Init without further checking.
            checkType(l,2,out a1);
            var ret=self.Init(a1);
            pushValue(l,ret);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Enter(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            System.Object a1;
            checkType(l,2,out a1);
            // Enter, Exit and Destroy follow the same shape as Init: one untyped argument, and
            // whatever the C# method returns is pushed as the single Lua result.
            var ret=self.Enter(a1);
            pushValue(l,ret);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Exit(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            System.Object a1;
            checkType(l,2,out a1);
            var ret=self.Exit(a1);
            pushValue(l,ret);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Destroy(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            System.Object a1;
            checkType(l,2,out a1);
            var ret=self.Destroy(a1);
            pushValue(l,ret);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int FindChildComponent(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            CommonUnity3D.UGUIEditor.UIComponent a1;
            // Expects a UIComponent userdata at index 2 and a string at index 3. A wrong type at
            // either position throws inside checkType and is reported through the catch block.
            checkType(l,2,out a1);
            string a2;
            checkType(l,3,out a2);
            var ret=self.FindChildComponent(a1,a2);
            pushValue(l,ret);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int FindComponent(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            string a1;
            checkType(l,2,out a1);
            // Only a string is read, so this lookup takes no parent component, unlike
            // FindChildComponent.
            var ret=self.FindComponent(a1);
            pushValue(l,ret);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int SetVisibleUENode(IntPtr l) {
        try {
            // lua_gettop counts every value on the stack, including the receiver at index 1.
            // obj:SetVisibleUENode(x, true) therefore gives argc 3.
            int argc = LuaDLL.lua_gettop(l);
            // The two-argument overloads share an argument count, so they are told apart by type,
            // starting at index 2. The UIComponent form is tried first. For
            // obj:SetVisibleUENode("btn", true), this test fails on the string and the next branch
            // matches.
            if(matchType(l,argc,2,typeof(CommonUnity3D.UGUIEditor.UIComponent),typeof(bool))){
                NewUGui self=(NewUGui)checkSelf(l);
                CommonUnity3D.UGUIEditor.UIComponent a1;
                checkType(l,2,out a1);
                bool a2;
                checkType(l,3,out a2);
                self.SetVisibleUENode(a1,a2);
                return 0;
            }
            else if(matchType(l,argc,2,typeof(string),typeof(bool))){
                NewUGui self=(NewUGui)checkSelf(l);
                string a1;
                checkType(l,2,out a1);
                bool a2;
                checkType(l,3,out a2);
                self.SetVisibleUENode(a1,a2);
                return 0;
            }
            else if(argc==4){
                NewUGui self=(NewUGui)checkSelf(l);
                CommonUnity3D.UGUIEditor.UIComponent a1;
                checkType(l,2,out a1);
                string a2;
                checkType(l,3,out a2);
                bool a3;
                checkType(l,4,out a3);
                self.SetVisibleUENode(a1,a2,a3);
                return 0;
            }
            // Raised when the count and type tests all fail, for example a call with only a
            // receiver and one argument.
            LuaDLL.luaL_error(l, "No matched override function to call");
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int AddMaskLayer(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            int a1;
            checkType(l,2,out a1);
            // AddMaskLayer returns nothing, so the wrapper pushes nothing and reports zero
            // results.
            self.AddMaskLayer(a1);
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int initXML(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            string a1;
            checkType(l,2,out a1);
            NewUGui.UILayer a2;
            // checkEnum converts the Lua value at index 3 into the nested UILayer enum that
            // initXML takes with the string at index 2.
            checkEnum(l,3,out a2);
            var ret=self.initXML(a1,a2);
            pushValue(l,ret);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int AddChildMenu(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            NewUGui a1;
            checkType(l,2,out a1);
            // The argument must itself be NewUGui userdata. It is passed to AddChildMenu as is.
            self.AddChildMenu(a1);
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int SetEffectLocalDepth(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            UnityEngine.GameObject a1;
            checkType(l,2,out a1);
            int a2;
            checkType(l,3,out a2);
            // Takes a GameObject and an integer depth, and returns nothing to Lua. SetUILocalDepth
            // below has the same signature.
            self.SetEffectLocalDepth(a1,a2);
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int SetUILocalDepth(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            UnityEngine.GameObject a1;
            checkType(l,2,out a1);
            int a2;
            checkType(l,3,out a2);
            self.SetUILocalDepth(a1,a2);
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int SetLayer(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            UnityEngine.GameObject a1;
            checkType(l,2,out a1);
            PublicConst.LayerSetting a2;
            // The layer argument goes through checkEnum rather than checkType because LayerSetting
            // is an enum type.
            checkEnum(l,3,out a2);
            self.SetLayer(a1,a2);
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetMaskLayer(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            // Takes only the receiver. The value GetMaskLayer returns is pushed as the single
            // result.
            var ret=self.GetMaskLayer();
            pushValue(l,ret);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetUI(IntPtr l) {
        try {
            // GetUI has two overloads with different argument counts, so the receiver-inclusive
            // count alone selects one. argc 2 means obj:GetUI(name).
            int argc = LuaDLL.lua_gettop(l);
            if(argc==2){
                NewUGui self=(NewUGui)checkSelf(l);
                string a1;
                checkType(l,2,out a1);
                var ret=self.GetUI(a1);
                pushValue(l,ret);
                return 1;
            }
            else if(argc==3){
                NewUGui self=(NewUGui)checkSelf(l);
                CommonUnity3D.UGUIEditor.UIComponent a1;
                checkType(l,2,out a1);
                string a2;
                checkType(l,3,out a2);
                var ret=self.GetUI(a1,a2);
                pushValue(l,ret);
                return 1;
            }
            // Any other count, such as a bare obj:GetUI(), ends here with a Lua error.
            LuaDLL.luaL_error(l, "No matched override function to call");
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetChildByName(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            CommonUnity3D.UGUIEditor.UIComponent a1;
            checkType(l,2,out a1);
            string a2;
            checkType(l,3,out a2);
            // Like GetUI's three-argument form, this reads a component and then a name, and pushes
            // whatever the lookup returns.
            var ret=self.GetChildByName(a1,a2);
            pushValue(l,ret);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int CloneNode(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            CommonUnity3D.UGUIEditor.UIComponent a1;
            checkType(l,2,out a1);
            // Pushes whatever CloneNode returns as the single Lua result.
            var ret=self.CloneNode(a1);
            pushValue(l,ret);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int setHtml(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            CommonUnity3D.UGUI.RichTextPan a1;
            checkType(l,2,out a1);
            string a2;
            checkType(l,3,out a2);
            // setHtml takes a RichTextPan, and setHtmlBox below takes a RichTextBox. A Lua value
            // of the other widget type fails the conversion and raises a Lua error.
            self.setHtml(a1,a2);
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int setHtmlBox(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            CommonUnity3D.UGUI.RichTextBox a1;
            checkType(l,2,out a1);
            string a2;
            checkType(l,3,out a2);
            self.setHtmlBox(a1,a2);
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int CloseAndDestroy(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            // CloseAndDestroy, Close and CloseChildUi take only the receiver and push nothing
            // back.
            self.CloseAndDestroy();
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Close(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            self.Close();
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int CloseChildUi(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            self.CloseChildUi();
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Create_s(IntPtr l) {
        try {
            // Static wrappers have no receiver, so arguments begin at index 1 and argc counts only
            // real arguments.
            int argc = LuaDLL.lua_gettop(l);
            // Three arguments select Create(string, int, int).
            if(argc==3){
                string a1;
                checkType(l,1,out a1);
                int a2;
                checkType(l,2,out a2);
                int a3;
                checkType(l,3,out a3);
                var ret=NewUGui.Create(a1,a2,a3);
                pushValue(l,ret);
                return 1;
            }
            else if(argc==4){
                string a1;
                checkType(l,1,out a1);
                NewUGui.UILayer a2;
                checkEnum(l,2,out a2);
                int a3;
                checkType(l,3,out a3);
                int a4;
                checkType(l,4,out a4);
                var ret=NewUGui.Create(a1,a2,a3,a4);
                pushValue(l,ret);
                return 1;
            }
            LuaDLL.luaL_error(l, "No matched override function to call");
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int CreateCS_s(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            // CreateCS accepts either three or five arguments. A call with four, such as
            // NewUGui.CreateCS(name, layer, 1, 2), matches neither branch and raises "No matched
            // override function to call".
            if(argc==3){
                string a1;
                checkType(l,1,out a1);
                int a2;
                checkType(l,2,out a2);
                int a3;
                checkType(l,3,out a3);
                var ret=NewUGui.CreateCS(a1,a2,a3);
                pushValue(l,ret);
                return 1;
            }
            else if(argc==5){
                string a1;
                checkType(l,1,out a1);
                NewUGui.UILayer a2;
                checkEnum(l,2,out a2);
                int a3;
                checkType(l,3,out a3);
                int a4;
                checkType(l,4,out a4);
                bool a5;
                checkType(l,5,out a5);
                var ret=NewUGui.CreateCS(a1,a2,a3,a4,a5);
                pushValue(l,ret);
                return 1;
            }
            LuaDLL.luaL_error(l, "No matched override function to call");
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_mFormToCache(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            // Property getters read the current field or property value and push it as the one
            // result. Setters read the new value from index 2, because index 1 holds the receiver.
            pushValue(l,self.mFormToCache);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_mFormToCache(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            bool v;
            // The Lua value must convert to bool. The assignment replaces the previous flag
            // outright.
            checkType(l,2,out v);
            self.mFormToCache=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_OnInit(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            NewUGui.OnCallFunc v;
            // checkDelegate converts the Lua value at index 2 into an OnCallFunc and reports which
            // operation was asked for. Per the branches below, 0 replaces the handler, 1 adds to
            // it and 2 removes from it.
            int op=LuaDelegation.checkDelegate(l,2,out v);
            // An op value outside 0 to 2 changes nothing, and the setter still returns normally.
            if(op==0) self.OnInit=v;
            else if(op==1) self.OnInit+=v;
            else if(op==2) self.OnInit-=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_OnEnter(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            NewUGui.OnCallFunc v;
            // Same three-way assign, add or remove handling as OnInit, applied to the OnEnter
            // callback.
            int op=LuaDelegation.checkDelegate(l,2,out v);
            if(op==0) self.OnEnter=v;
            else if(op==1) self.OnEnter+=v;
            else if(op==2) self.OnEnter-=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_OnExit(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            NewUGui.OnCallFunc v;
            // Same handling for OnExit. Handlers added with op 1 stay until removed with op 2 or
            // replaced with op 0.
            int op=LuaDelegation.checkDelegate(l,2,out v);
            if(op==0) self.OnExit=v;
            else if(op==1) self.OnExit+=v;
            else if(op==2) self.OnExit-=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_OnDestroy(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            NewUGui.OnCallFunc v;
            // Same handling for OnDestroy.
            int op=LuaDelegation.checkDelegate(l,2,out v);
            if(op==0) self.OnDestroy=v;
            else if(op==1) self.OnDestroy+=v;
            else if(op==2) self.OnDestroy-=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_mRoot(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            // mRoot is registered without a setter, so Lua can read it but not assign it.
            pushValue(l,self.mRoot);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_CacheLevel(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            // CacheLevel is exposed as an int in both directions.
            pushValue(l,self.CacheLevel);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_CacheLevel(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            int v;
            checkType(l,2,out v);
            self.CacheLevel=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_IsCached(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            // IsCached has only a getter, so Lua cannot assign it.
            pushValue(l,self.IsCached);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_Tag(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            pushValue(l,self.Tag);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_Tag(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            int v;
            checkType(l,2,out v);
            // Tag, InUiLayer and CountIndex are plain ints that Lua can read and overwrite freely.
            // No range check is made here.
            self.Tag=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_InUiLayer(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            pushValue(l,self.InUiLayer);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_InUiLayer(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            int v;
            checkType(l,2,out v);
            self.InUiLayer=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_CountIndex(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            pushValue(l,self.CountIndex);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_CountIndex(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            int v;
            checkType(l,2,out v);
            self.CountIndex=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_HideBackList(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            // Pushes the List<NewUGui> object reference to Lua as a whole.
            pushValue(l,self.HideBackList);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_HideBackList(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            List<NewUGui> v;
            // Converts the Lua value into a List<NewUGui> and stores it in place of the current
            // list.
            checkType(l,2,out v);
            self.HideBackList=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_ShowType(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            // The enum is cast to int before pushing, so Lua sees ShowType as a number.
            pushEnum(l,(int)self.ShowType);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_ShowType(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            NewUGui.ShowTypeEnum v;
            // checkEnum turns the Lua value back into ShowTypeEnum before it is assigned.
            checkEnum(l,2,out v);
            self.ShowType=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_ParentMenu(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            pushValue(l,self.ParentMenu);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_ParentMenu(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            NewUGui v;
            checkType(l,2,out v);
            // Lets Lua reassign the parent menu with any NewUGui value.
            self.ParentMenu=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_Childrens(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            // Childrens is read-only from Lua. Only the getter is registered.
            pushValue(l,self.Childrens);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_IsNeedAddMaskLayer(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            pushValue(l,self.IsNeedAddMaskLayer);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_IsNeedAddMaskLayer(IntPtr l) {
        try {
            NewUGui self=(NewUGui)checkSelf(l);
            bool v;
            checkType(l,2,out v);
            // Stores the flag that the IsNeedAddMaskLayer getter above reads back.
            self.IsNeedAddMaskLayer=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Called once while the Lua state is being set up. The order is fixed: the type table must be
    /// fetched first, members are added to it, and the metatable is created last.
    /// </summary>
    public static void reg(IntPtr l) {
        // Fetches the table for the Lua name "NewUGui" and leaves it on the stack, so every
        // addMember call below writes into it.
        getTypeTable(l,"NewUGui");
        // Methods are registered from the delegate alone, so each Lua name comes from the C#
        // method name.
        addMember(l,Init);
        addMember(l,Enter);
        addMember(l,Exit);
        addMember(l,Destroy);
        addMember(l,FindChildComponent);
        addMember(l,FindComponent);
        addMember(l,SetVisibleUENode);
        addMember(l,AddMaskLayer);
        addMember(l,initXML);
        addMember(l,AddChildMenu);
        addMember(l,SetEffectLocalDepth);
        addMember(l,SetUILocalDepth);
        addMember(l,SetLayer);
        addMember(l,GetMaskLayer);
        addMember(l,GetUI);
        addMember(l,GetChildByName);
        addMember(l,CloneNode);
        addMember(l,setHtml);
        addMember(l,setHtmlBox);
        addMember(l,CloseAndDestroy);
        addMember(l,Close);
        addMember(l,CloseChildUi);
        // The _s suffix marks these two as static members of the type table, called as
        // NewUGui.Create(...) rather than on an instance.
        addMember(l,Create_s);
        addMember(l,CreateCS_s);
        // Property entries pair a Lua name with a getter and setter. The final true registers them
        // as instance members.
        addMember(l,"mFormToCache",get_mFormToCache,set_mFormToCache,true);
        // The four callback properties have no getter, so Lua can set or combine them but not read
        // them.
        addMember(l,"OnInit",null,set_OnInit,true);
        addMember(l,"OnEnter",null,set_OnEnter,true);
        addMember(l,"OnExit",null,set_OnExit,true);
        addMember(l,"OnDestroy",null,set_OnDestroy,true);
        // A null setter makes the property read-only from Lua. mRoot, IsCached and Childrens are
        // registered this way.
        addMember(l,"mRoot",get_mRoot,null,true);
        addMember(l,"CacheLevel",get_CacheLevel,set_CacheLevel,true);
        addMember(l,"IsCached",get_IsCached,null,true);
        addMember(l,"Tag",get_Tag,set_Tag,true);
        addMember(l,"InUiLayer",get_InUiLayer,set_InUiLayer,true);
        addMember(l,"CountIndex",get_CountIndex,set_CountIndex,true);
        addMember(l,"HideBackList",get_HideBackList,set_HideBackList,true);
        addMember(l,"ShowType",get_ShowType,set_ShowType,true);
        addMember(l,"ParentMenu",get_ParentMenu,set_ParentMenu,true);
        addMember(l,"Childrens",get_Childrens,null,true);
        addMember(l,"IsNeedAddMaskLayer",get_IsNeedAddMaskLayer,set_IsNeedAddMaskLayer,true);
        // Finishes the type table with the constructor wrapper and names UIComponent as the base
        // type, so member lookups not found here continue in the UIComponent binding.
        createTypeMetatable(l,constructor, typeof(NewUGui),typeof(CommonUnity3D.UGUIEditor.UIComponent));
    }
}
