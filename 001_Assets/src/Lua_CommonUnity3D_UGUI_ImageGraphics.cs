/// <summary>
/// Binds ImageGraphics, a UnityEngine.UI.Image subtype, to Lua. Scripts can create one with the
/// constructor, hit-test it with Raycast, assign an image through three SetImage overloads, and
/// read the static DefaultImageMaterial and the per-instance Binding. reg builds the type table and
/// links it to Image's binding as the base.
/// </summary>
public class Lua_CommonUnity3D_UGUI_ImageGraphics : SLua.LuaObject {
 public Lua_CommonUnity3D_UGUI_ImageGraphics() {}
 [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int constructor(System.IntPtr l) {
try {
CommonUnity3D.UGUI.ImageGraphics o;
o=new CommonUnity3D.UGUI.ImageGraphics();
pushValue(l,o);
return 1;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
/// <summary>
/// Pushes the single result of Raycast with the Vector2 from slot 2 and the Camera from slot 3, so
/// Lua gets one return value.
/// </summary>
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int Raycast(System.IntPtr l) {
try {
CommonUnity3D.UGUI.ImageGraphics self=(CommonUnity3D.UGUI.ImageGraphics)checkSelf(l);
UnityEngine.Vector2 a1;
checkType(l,2,out a1);
UnityEngine.Camera a2;
checkType(l,3,out a2);
var ret=self.Raycast(a1,a2);
pushValue(l,ret);
return 1;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int SetImage(System.IntPtr l) {
try {
// An overload is chosen from the argument count and the argument types. argc includes self, so a
// count of 2 means self plus one image.
int argc = LuaInterface.LuaDLL.lua_gettop(l);
if (argc == 2) {
CommonUnity3D.UGUI.ImageGraphics self=(CommonUnity3D.UGUI.ImageGraphics)checkSelf(l);
CommonUI_Unity3D.Impl.UnityImage a1;
checkType(l,2,out a1);
self.SetImage(a1);
return 0;
}
else if (matchType(l,argc,2,typeof(CommonUI_Unity3D.Impl.UnityImage),typeof(CommonUI.Gemo.Rectangle2D),typeof(UnityEngine.Vector2))){
CommonUnity3D.UGUI.ImageGraphics self=(CommonUnity3D.UGUI.ImageGraphics)checkSelf(l);
CommonUI_Unity3D.Impl.UnityImage a1;
checkType(l,2,out a1);
CommonUI.Gemo.Rectangle2D a2;
checkType(l,3,out a2);
UnityEngine.Vector2 a3;
checkType(l,4,out a3);
self.SetImage(a1,a2,a3);
return 0;
}
else if (matchType(l,argc,2,typeof(CommonUI_Unity3D.Impl.UnityImage),typeof(UnityEngine.Rect),typeof(UnityEngine.Vector2))){
CommonUnity3D.UGUI.ImageGraphics self=(CommonUnity3D.UGUI.ImageGraphics)checkSelf(l);
CommonUI_Unity3D.Impl.UnityImage a1;
checkType(l,2,out a1);
UnityEngine.Rect a2;
checkValueType(l,3,out a2);
UnityEngine.Vector2 a3;
checkType(l,4,out a3);
self.SetImage(a1,a2,a3);
return 0;
}
// This line is reached when the count is not 2 and the arguments fit neither type list, for
// example three arguments after self whose middle value is neither a Rectangle2D nor a Rect.
LuaInterface.LuaDLL.luaL_error(l, "No matched override function to call");
return 0;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int get_DefaultImageMaterial(System.IntPtr l) {
try {
// There is no checkSelf here because DefaultImageMaterial is static, which is also why reg
// registers it with false.
pushValue(l,CommonUnity3D.UGUI.ImageGraphics.DefaultImageMaterial);
return 1;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int get_Binding(System.IntPtr l) {
try {
CommonUnity3D.UGUI.ImageGraphics self=(CommonUnity3D.UGUI.ImageGraphics)checkSelf(l);
pushValue(l,self.Binding);
return 1;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
static public void reg(System.IntPtr l) {
getTypeTable(l,"ImageGraphics");
addMember(l,Raycast);
addMember(l,SetImage);
addMember(l,"DefaultImageMaterial",get_DefaultImageMaterial,null,false);
addMember(l,"Binding",get_Binding,null,true);
createTypeMetatable(l,constructor, typeof(CommonUnity3D.UGUI.ImageGraphics),typeof(UnityEngine.UI.Image));
}
}
