/// <summary>
/// Binds ImageSprite, a DisplayNode subtype, to Lua. The constructor builds one from a string
/// argument, SetImage assigns an image either alone or with a Rect and a Vector2, and Graphics
/// exposes the sprite's graphics object as read-only. reg links the table to DisplayNode's binding.
/// </summary>
public class Lua_CommonUnity3D_UGUI_ImageSprite : SLua.LuaObject {
 public Lua_CommonUnity3D_UGUI_ImageSprite() {}
 [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int constructor(System.IntPtr l) {
try {
CommonUnity3D.UGUI.ImageSprite o;
string a1;
// The string comes from slot 2, which leaves slot 1 to the value the constructor call was made on.
checkType(l,2,out a1);
o=new CommonUnity3D.UGUI.ImageSprite(a1);
pushValue(l,o);
return 1;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int SetImage(System.IntPtr l) {
try {
int argc = LuaInterface.LuaDLL.lua_gettop(l);
if (argc == 2) {
CommonUnity3D.UGUI.ImageSprite self=(CommonUnity3D.UGUI.ImageSprite)checkSelf(l);
CommonUI_Unity3D.Impl.UnityImage a1;
checkType(l,2,out a1);
self.SetImage(a1);
return 0;
}
else if (argc==4){
CommonUnity3D.UGUI.ImageSprite self=(CommonUnity3D.UGUI.ImageSprite)checkSelf(l);
CommonUI_Unity3D.Impl.UnityImage a1;
checkType(l,2,out a1);
UnityEngine.Rect a2;
checkValueType(l,3,out a2);
UnityEngine.Vector2 a3;
checkType(l,4,out a3);
self.SetImage(a1,a2,a3);
return 0;
}
LuaInterface.LuaDLL.luaL_error(l, "No matched override function to call");
return 0;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int get_Graphics(System.IntPtr l) {
try {
CommonUnity3D.UGUI.ImageSprite self=(CommonUnity3D.UGUI.ImageSprite)checkSelf(l);
pushValue(l,self.Graphics);
return 1;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
static public void reg(System.IntPtr l) {
getTypeTable(l,"ImageSprite");
addMember(l,SetImage);
addMember(l,"Graphics",get_Graphics,null,true);
createTypeMetatable(l,constructor, typeof(CommonUnity3D.UGUI.ImageSprite),typeof(CommonUnity3D.UGUI.DisplayNode));
}
}
