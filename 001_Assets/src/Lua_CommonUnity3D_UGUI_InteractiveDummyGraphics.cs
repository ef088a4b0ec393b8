/// <summary>
/// Binds InteractiveDummyGraphics, a UnityEngine.UI.Image subtype, to Lua with a constructor that
/// takes no arguments, a Raycast hit test and a read-only Binding. reg links its table to Image's
/// binding as the base.
/// </summary>
public class Lua_CommonUnity3D_UGUI_InteractiveDummyGraphics : SLua.LuaObject {
 public Lua_CommonUnity3D_UGUI_InteractiveDummyGraphics() {}
 [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int constructor(System.IntPtr l) {
try {
CommonUnity3D.UGUI.InteractiveDummyGraphics o;
// Any arguments Lua passes are ignored; a new instance is always created and pushed as the one
// return value.
o=new CommonUnity3D.UGUI.InteractiveDummyGraphics();
pushValue(l,o);
return 1;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int Raycast(System.IntPtr l) {
try {
CommonUnity3D.UGUI.InteractiveDummyGraphics self=(CommonUnity3D.UGUI.InteractiveDummyGraphics)checkSelf(l);
UnityEngine.Vector2 a1;
checkType(l,2,out a1);
UnityEngine.Camera a2;
checkType(l,3,out a2);
// Slot 2 supplies the Vector2 point and slot 3 the Camera, and the single result is pushed back so
// Lua receives it as a return value.
var ret=self.Raycast(a1,a2);
pushValue(l,ret);
return 1;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int get_Binding(System.IntPtr l) {
try {
CommonUnity3D.UGUI.InteractiveDummyGraphics self=(CommonUnity3D.UGUI.InteractiveDummyGraphics)checkSelf(l);
pushValue(l,self.Binding);
return 1;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
static public void reg(System.IntPtr l) {
getTypeTable(l,"InteractiveDummyGraphics");
addMember(l,Raycast);
addMember(l,"Binding",get_Binding,null,true);
createTypeMetatable(l,constructor, typeof(CommonUnity3D.UGUI.InteractiveDummyGraphics),typeof(UnityEngine.UI.Image));
}
}
