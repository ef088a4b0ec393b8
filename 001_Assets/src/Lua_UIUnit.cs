/// <summary>
/// Binds UIUnit so that Lua can create one from a string and then drive its avatar loading, part
/// replacement, animation, buff, layer and parenting calls. Each wrapper reads self from slot 1 and
/// the arguments from slot 2 onward, calls UIUnit, and pushes any result. Lua functions passed as
/// callbacks become delegates through LuaDelegation.checkDelegate, and UIUnit later calls them with
/// a GameObject and an object. Two properties are readable but not writable from Lua.
/// </summary>
public class Lua_UIUnit : SLua.LuaObject {
  public Lua_UIUnit() {
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int constructor(System.IntPtr l) {
    try {
      UIUnit o;
      string a1;
      // The constructor reads its string from slot 2; slot 1 is skipped.
      checkType(l, 2, out a1);
      o = new UIUnit(a1);
      pushValue(l, o);
      return 1;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int Dispose(System.IntPtr l) {
    try {
      UIUnit self = (UIUnit)checkSelf(l);
      self.Dispose();
      return 0;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int LoadAvatar(System.IntPtr l) {
    try {
      UIUnit self = (UIUnit)checkSelf(l);
      System.Collections.Generic.List<FendeLix.Plugins.ZaldaraAvatarInfo> a1;
      // checkType has to convert the Lua value into a list of avatar info entries. A value it
      // cannot convert throws and surfaces as a Lua error.
      checkType(l, 2, out a1);
      System.Action<UnityEngine.GameObject,object> a2;
      // The operation code that checkDelegate returns is ignored here; the Lua function is wrapped
      // and passed straight on.
      SLua.LuaDelegation.checkDelegate(l, 3, out a2);
      self.LoadAvatar(a1, a2);
      return 0;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int ReplacePart(System.IntPtr l) {
    try {
      UIUnit self = (UIUnit)checkSelf(l);
      string a1;
      checkType(l, 2, out a1);
      string a2;
      checkType(l, 3, out a2);
      string a3;
      checkType(l, 4, out a3);
      RenderUnit ret = self.ReplacePart(a1,a2,a3);
      // Returns 1 for the RenderUnit result.
      pushValue(l, ret);
      return 1;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int PlayAnim(System.IntPtr l) {
    try {
      UIUnit self = (UIUnit)checkSelf(l);
      string a1;
      checkType(l, 2, out a1);
      UnityEngine.WrapMode a2;
      // WrapMode is an enum, so it is read with checkEnum rather than checkType.
      checkEnum(l, 3, out a2);
      self.PlayAnim(a1,a2);
      return 0;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int IsAnimPlaying(System.IntPtr l) {
    try {
      UIUnit self = (UIUnit)checkSelf(l);
      string a1;
      checkType(l, 2, out a1);
      bool ret = self.IsAnimPlaying(a1);
      pushValue(l, ret);
      return 1;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int AddBuff(System.IntPtr l) {
    try {
      UIUnit self = (UIUnit)checkSelf(l);
      int a1;
      checkType(l, 2, out a1);
      int a2;
      checkType(l, 3, out a2);
      int a3;
      checkType(l, 4, out a3);
      // The three ints are passed in slot order; for example, unit:AddBuff(5, 1, 2) gives a1=5,
      // a2=1 and a3=2.
      self.AddBuff(a1,a2,a3);
      return 0;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int RemoveBuff(System.IntPtr l) {
    try {
      UIUnit self = (UIUnit)checkSelf(l);
      int a1;
      checkType(l, 2, out a1);
      self.RemoveBuff(a1);
      return 0;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int SetLayer(System.IntPtr l) {
    try {
      UIUnit self = (UIUnit)checkSelf(l);
      int a1;
      checkType(l, 2, out a1);
      // The int is forwarded unchanged, and the wrapper does no range check.
      self.SetLayer(a1);
      return 0;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int Parent(System.IntPtr l) {
    try {
      UIUnit self = (UIUnit)checkSelf(l);
      UnityEngine.GameObject a1;
      checkType(l, 2, out a1);
      self.Parent(a1);
      return 0;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int get_IsDisposed(System.IntPtr l) {
    try {
      UIUnit self = (UIUnit)checkSelf(l);
      // Read-only from Lua, since reg registers no setter for it.
      pushValue(l, self.IsDisposed);
      return 1;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int get_RUnit(System.IntPtr l) {
    try {
      UIUnit self = (UIUnit)checkSelf(l);
      // Also read-only, so Lua cannot replace this object through the binding.
      pushValue(l, self.RUnit);
      return 1;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  static public void reg(System.IntPtr l) {
    getTypeTable(l, "UIUnit");
    addMember(l, Dispose);
    addMember(l, LoadAvatar);
    addMember(l, ReplacePart);
    addMember(l, PlayAnim);
    addMember(l, IsAnimPlaying);
    addMember(l, AddBuff);
    addMember(l, RemoveBuff);
    addMember(l, SetLayer);
    addMember(l, Parent);
    addMember(l, "IsDisposed", get_IsDisposed, null, true);
    addMember(l, "RUnit", get_RUnit, null, true);
    // Unlike the UIRaycast binding, no parent type is given, and the constructor is passed, so Lua
    // can create a UIUnit by calling the type.
    createTypeMetatable(l, constructor, typeof(UIUnit));
  }
}
