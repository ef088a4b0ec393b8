/// <summary>
/// Binds UIUnitMgr to Lua. Each wrapper reads the manager from slot 1 and forwards the remaining
/// arguments in slot order. Every method except ClearAllAvatar takes a string first. The three load
/// calls also take a Lua function, which becomes a delegate receiving a GameObject and an object.
/// Lua can reach a manager through the static Instance property or build a new one with the
/// constructor.
/// </summary>
public class Lua_UIUnitMgr : SLua.LuaObject {
  public Lua_UIUnitMgr() {
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int constructor(System.IntPtr l) {
    try {
      UIUnitMgr o;
      o = new UIUnitMgr();
      pushValue(l, o);
      return 1;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int LoadAvatarFromLua(System.IntPtr l) {
    try {
      UIUnitMgr self = (UIUnitMgr)checkSelf(l);
      string a1;
      checkType(l, 2, out a1);
      int a2;
      checkType(l, 3, out a2);
      System.Object[] a3;
      // The three object arrays in slots 4 to 6 are converted by checkType; any value that cannot
      // be converted throws before the manager is called.
      checkType(l, 4, out a3);
      System.Object[] a4;
      checkType(l, 5, out a4);
      System.Object[] a5;
      checkType(l, 6, out a5);
      System.Action<UnityEngine.GameObject,object> a6;
      // Slot 7 holds the callback; for example, mgr:LoadAvatarFromLua(s, n, t1, t2, t3, f) places
      // f there.
      SLua.LuaDelegation.checkDelegate(l, 7, out a6);
      self.LoadAvatarFromLua(a1,a2,a3,a4,a5,a6);
      return 0;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int LoadAvatar(System.IntPtr l) {
    try {
      UIUnitMgr self = (UIUnitMgr)checkSelf(l);
      string a1;
      checkType(l, 2, out a1);
      int a2;
      checkType(l, 3, out a2);
      System.Collections.Generic.List<FendeLix.Plugins.ZaldaraAvatarInfo> a3;
      // Unlike LoadAvatarFromLua, this call takes a ready-built list of avatar info entries
      // instead of three object arrays.
      checkType(l, 4, out a3);
      System.Action<UnityEngine.GameObject,object> a4;
      SLua.LuaDelegation.checkDelegate(l, 5, out a4);
      self.LoadAvatar(a1,a2,a3,a4);
      return 0;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int LoadActor(System.IntPtr l) {
    try {
      UIUnitMgr self = (UIUnitMgr)checkSelf(l);
      string a1;
      checkType(l, 2, out a1);
      System.Action<UnityEngine.GameObject,object> a2;
      SLua.LuaDelegation.checkDelegate(l, 3, out a2);
      // LoadActor needs only the string and the callback.
      self.LoadActor(a1,a2);
      return 0;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int ClearAvatar(System.IntPtr l) {
    try {
      UIUnitMgr self = (UIUnitMgr)checkSelf(l);
      string a1;
      checkType(l, 2, out a1);
      self.ClearAvatar(a1);
      return 0;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int ClearAllAvatar(System.IntPtr l) {
    try {
      UIUnitMgr self = (UIUnitMgr)checkSelf(l);
      // This is the only manager call that takes no argument beyond self.
      self.ClearAllAvatar();
      return 0;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int AddBuff(System.IntPtr l) {
    try {
      UIUnitMgr self = (UIUnitMgr)checkSelf(l);
      string a1;
      checkType(l, 2, out a1);
      int a2;
      checkType(l, 3, out a2);
      int a3;
      checkType(l, 4, out a3);
      self.AddBuff(a1,a2,a3);
      return 0;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int AddBuff_Depth(System.IntPtr l) {
    try {
      UIUnitMgr self = (UIUnitMgr)checkSelf(l);
      string a1;
      checkType(l, 2, out a1);
      int a2;
      checkType(l, 3, out a2);
      int a3;
      checkType(l, 4, out a3);
      int a4;
      checkType(l, 5, out a4);
      // Same as AddBuff, with a fourth int from slot 5 forwarded last.
      self.AddBuff_Depth(a1,a2,a3,a4);
      return 0;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int RemoveBuff(System.IntPtr l) {
    try {
      UIUnitMgr self = (UIUnitMgr)checkSelf(l);
      string a1;
      checkType(l, 2, out a1);
      int a2;
      checkType(l, 3, out a2);
      self.RemoveBuff(a1,a2);
      return 0;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int get_Instance(System.IntPtr l) {
    try {
      // No checkSelf here: the static getter ignores slot 1 and pushes UIUnitMgr.Instance.
      pushValue(l, UIUnitMgr.Instance);
      return 1;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  static public void reg(System.IntPtr l) {
    getTypeTable(l, "UIUnitMgr");
    addMember(l, LoadAvatarFromLua);
    addMember(l, LoadAvatar);
    addMember(l, LoadActor);
    addMember(l, ClearAvatar);
    addMember(l, ClearAllAvatar);
    addMember(l, AddBuff);
    addMember(l, AddBuff_Depth);
    addMember(l, RemoveBuff);
    // false marks Instance as static, so Lua reads it from the type, as in UIUnitMgr.Instance, not
    // from an object.
    addMember(l, "Instance", get_Instance, null, false);
    // constructor lets Lua call UIUnitMgr() to get a newly created manager object.
    createTypeMetatable(l, constructor, typeof(UIUnitMgr));
  }
}
