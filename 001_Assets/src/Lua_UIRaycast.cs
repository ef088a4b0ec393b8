/// <summary>
/// Exposes a UIRaycast component to Lua through SLua. Each static callback reads the target object
/// from Lua stack slot 1 and its arguments from slot 2 onward, then forwards the call and pushes
/// any result back. The returned int is the number of values left on the Lua stack. Exceptions are
/// caught and raised as Lua errors. reg builds the Lua type table from these callbacks, with
/// write-only event slots and a readable and writable camera field, and gives MonoBehaviour as the
/// parent type.
/// </summary>
public class Lua_UIRaycast : SLua.LuaObject {
  public Lua_UIRaycast() {
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int IsRaycastLocationValid(System.IntPtr l) {
    // The argument checks sit inside the try, so a Lua value of the wrong type ends in the catch
    // and becomes a Lua error.
    try {
      UIRaycast self = (UIRaycast)checkSelf(l);
      UnityEngine.Vector2 a1;
      checkType(l, 2, out a1);
      UnityEngine.Camera a2;
      checkType(l, 3, out a2);
      bool ret = self.IsRaycastLocationValid(a1,a2);
      pushValue(l, ret);
      // Returns 1 because exactly one value, the bool, was pushed.
      return 1;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      // The error text is the whole exception string, stack trace included, and the 0 tells Lua
      // that no results were pushed.
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int OnPointerClick(System.IntPtr l) {
    try {
      UIRaycast self = (UIRaycast)checkSelf(l);
      UnityEngine.EventSystems.PointerEventData a1;
      checkType(l, 2, out a1);
      self.OnPointerClick(a1);
      // The forwarded method returns nothing, so no value is pushed.
      return 0;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int OnFingerDown(System.IntPtr l) {
    try {
      UIRaycast self = (UIRaycast)checkSelf(l);
      int a1;
      checkType(l, 2, out a1);
      UnityEngine.Vector2 a2;
      checkType(l, 3, out a2);
      bool ret = self.OnFingerDown(a1,a2);
      pushValue(l, ret);
      return 1;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int OnDragMove(System.IntPtr l) {
    try {
      UIRaycast self = (UIRaycast)checkSelf(l);
      int a1;
      checkType(l, 2, out a1);
      UnityEngine.Vector2 a2;
      checkType(l, 3, out a2);
      UnityEngine.Vector2 a3;
      checkType(l, 4, out a3);
      // Slots map in order; for example, a Lua call obj:OnDragMove(0, v1, v2) puts obj in slot 1
      // and 0, v1 and v2 in slots 2, 3 and 4.
      bool ret = self.OnDragMove(a1,a2,a3);
      pushValue(l, ret);
      return 1;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int OnFingerUp(System.IntPtr l) {
    try {
      UIRaycast self = (UIRaycast)checkSelf(l);
      int a1;
      checkType(l, 2, out a1);
      UnityEngine.Vector2 a2;
      checkType(l, 3, out a2);
      float a3;
      checkType(l, 4, out a3);
      bool ret = self.OnFingerUp(a1,a2,a3);
      pushValue(l, ret);
      return 1;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int ClearEvent(System.IntPtr l) {
    try {
      UIRaycast self = (UIRaycast)checkSelf(l);
      self.ClearEvent();
      return 0;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int AddHandler(System.IntPtr l) {
    try {
      UIRaycast self = (UIRaycast)checkSelf(l);
      bool a1;
      checkType(l, 2, out a1);
      bool a2;
      checkType(l, 3, out a2);
      self.AddHandler(a1,a2);
      return 0;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int set_event_PointerClick(System.IntPtr l) {
    try {
      UIRaycast self = (UIRaycast)checkSelf(l);
      UIRaycast.PointerEventHandler v;
      // checkDelegate reports what Lua asked for: 0 replaces the handler list with v, 1 adds v and
      // 2 removes v. Any other value leaves the event untouched.
      int op = SLua.LuaDelegation.checkDelegate(l,2,out v);
      // A plain assignment drops every handler attached before, including any added from C#.
      if(op==0) self.event_PointerClick = v;
      else if(op==1) self.event_PointerClick += v;
      else if(op==2) self.event_PointerClick -= v;
      return 0;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int set_event_PointerDownClick(System.IntPtr l) {
    try {
      UIRaycast self = (UIRaycast)checkSelf(l);
      UIRaycast.PointerEventHandler v;
      int op = SLua.LuaDelegation.checkDelegate(l,2,out v);
      // Handles the three operations the same way as event_PointerClick.
      if(op==0) self.event_PointerDownClick = v;
      else if(op==1) self.event_PointerDownClick += v;
      else if(op==2) self.event_PointerDownClick -= v;
      return 0;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int set_event_PointerMoveClick(System.IntPtr l) {
    try {
      UIRaycast self = (UIRaycast)checkSelf(l);
      UIRaycast.PointerEventHandler v;
      int op = SLua.LuaDelegation.checkDelegate(l,2,out v);
      if(op==0) self.event_PointerMoveClick = v;
      else if(op==1) self.event_PointerMoveClick += v;
      else if(op==2) self.event_PointerMoveClick -= v;
      return 0;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int set_event_PointerOutClick(System.IntPtr l) {
    try {
      UIRaycast self = (UIRaycast)checkSelf(l);
      UIRaycast.PointerEventHandler v;
      int op = SLua.LuaDelegation.checkDelegate(l,2,out v);
      if(op==0) self.event_PointerOutClick = v;
      else if(op==1) self.event_PointerOutClick += v;
      else if(op==2) self.event_PointerOutClick -= v;
      return 0;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int get_mUiCamera(System.IntPtr l) {
    try {
      UIRaycast self = (UIRaycast)checkSelf(l);
      // Reads the field directly, so Lua sees whichever camera was last assigned from either side.
      pushValue(l, self.mUiCamera);
      return 1;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int set_mUiCamera(System.IntPtr l) {
    try {
      UIRaycast self = (UIRaycast)checkSelf(l);
      UnityEngine.Camera v;
      checkType(l, 2, out v);
      // Writes the field directly; this wrapper does no checking.
      self.mUiCamera = v;
      return 0;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  static public void reg(System.IntPtr l) {
    // Opens the table that the following addMember calls fill, so this call must come first.
    getTypeTable(l, "UIRaycast");
    addMember(l, IsRaycastLocationValid);
    addMember(l, OnPointerClick);
    addMember(l, OnFingerDown);
    addMember(l, OnDragMove);
    addMember(l, OnFingerUp);
    addMember(l, ClearEvent);
    addMember(l, AddHandler);
    // A null getter makes the event write-only from Lua: it can be assigned, added to or removed
    // from, but not read. The true marks it as an instance member.
    addMember(l, "event_PointerClick", null, set_event_PointerClick, true);
    addMember(l, "event_PointerDownClick", null, set_event_PointerDownClick, true);
    addMember(l, "event_PointerMoveClick", null, set_event_PointerMoveClick, true);
    addMember(l, "event_PointerOutClick", null, set_event_PointerOutClick, true);
    addMember(l, "mUiCamera", get_mUiCamera, set_mUiCamera, true);
    // Passing null as the constructor means Lua cannot create a UIRaycast, so objects must come
    // from C#.
    createTypeMetatable(l, null, typeof(UIRaycast), typeof(UnityEngine.MonoBehaviour));
  }
}
