/// <summary>
/// Lets Lua create UITAG objects and call the static GetTag, which turns a string into an int.
/// </summary>
public class Lua_UITAG : SLua.LuaObject {
  public Lua_UITAG() {
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int constructor(System.IntPtr l) {
    try {
      UITAG o;
      o = new UITAG();
      pushValue(l, o);
      return 1;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int GetTag_s(System.IntPtr l) {
    try {
      string a1;
      // A static call has no self, so the string is read from slot 1 rather than slot 2.
      checkType(l, 1, out a1);
      int ret = UITAG.GetTag(a1);
      pushValue(l, ret);
      return 1;
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  static public void reg(System.IntPtr l) {
    getTypeTable(l, "UITAG");
    addMember(l, GetTag_s);
    // Because constructor is passed, Lua can build a UITAG by calling the type.
    createTypeMetatable(l, constructor, typeof(UITAG));
  }
}
