/// <summary>
/// Exposes a DisplayText object to Lua scripts through SLua. Each static function reads its target
/// from Lua stack slot 1 with checkSelf, reads any arguments from slot 2 onward, calls the matching
/// C# member, and returns how many values it pushed back. reg must run for a Lua state to build the
/// DisplayText type table, attach these functions as methods or as getter and setter pairs, and
/// link that table to DisplayNode's as its base. Any exception thrown along the way is reported to
/// the script as a Lua error carrying the exception text.
/// </summary>
public class Lua_CommonUnity3D_UGUI_DisplayText : SLua.LuaObject {
 public Lua_CommonUnity3D_UGUI_DisplayText() {}
 /// <summary>
 /// Called from Lua as obj:SetBorder(color, offset). Slot 2 must convert to a Color and slot 3 to a
 /// Vector2; otherwise checkType throws, and the catch reports the failure as a Lua error.
 /// </summary>
 [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int SetBorder(System.IntPtr l) {
try {
CommonUnity3D.UGUI.DisplayText self=(CommonUnity3D.UGUI.DisplayText)checkSelf(l);
UnityEngine.Color a1;
checkType(l,2,out a1);
UnityEngine.Vector2 a2;
checkType(l,3,out a2);
self.SetBorder(a1,a2);
// Returns 0 because SetBorder yields nothing, so Lua receives no values.
return 0;
}
catch(System.Exception e) {
// e.ToString() includes the exception type, message and stack trace, so the Lua error shows where
// the C# side failed.
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
/// <summary>
/// Uses the same argument layout as SetBorder: the colour in slot 2 and the offset vector in slot
/// 3, both passed straight to the C# SetShadow.
/// </summary>
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int SetShadow(System.IntPtr l) {
try {
CommonUnity3D.UGUI.DisplayText self=(CommonUnity3D.UGUI.DisplayText)checkSelf(l);
UnityEngine.Color a1;
checkType(l,2,out a1);
UnityEngine.Vector2 a2;
checkType(l,3,out a2);
self.SetShadow(a1,a2);
return 0;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
/// <summary>
/// Takes one Font from slot 2 and hands it to DisplayText.SetFont; no value is returned to Lua.
/// </summary>
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int SetFont(System.IntPtr l) {
try {
CommonUnity3D.UGUI.DisplayText self=(CommonUnity3D.UGUI.DisplayText)checkSelf(l);
UnityEngine.Font a1;
checkType(l,2,out a1);
self.SetFont(a1);
return 0;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
/// <summary>
/// This is a getter only, because reg registers Binding with no setter, so Lua can read the value
/// but cannot assign it through this binding.
/// </summary>
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int get_Binding(System.IntPtr l) {
try {
CommonUnity3D.UGUI.DisplayText self=(CommonUnity3D.UGUI.DisplayText)checkSelf(l);
pushValue(l,self.Binding);
// Returns 1 to tell Lua that exactly one value, the pushed Binding, is the result.
return 1;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int get_Text(System.IntPtr l) {
try {
CommonUnity3D.UGUI.DisplayText self=(CommonUnity3D.UGUI.DisplayText)checkSelf(l);
pushValue(l,self.Text);
return 1;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
/// <summary>
/// Runs when Lua assigns obj.Text = value. Slot 1 holds the object and slot 2 the new value, which
/// checkType converts to a string.
/// </summary>
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int set_Text(System.IntPtr l) {
try {
CommonUnity3D.UGUI.DisplayText self=(CommonUnity3D.UGUI.DisplayText)checkSelf(l);
string v;
checkType(l,2,out v);
self.Text=v;
return 0;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int get_FontSize(System.IntPtr l) {
try {
CommonUnity3D.UGUI.DisplayText self=(CommonUnity3D.UGUI.DisplayText)checkSelf(l);
pushValue(l,self.FontSize);
return 1;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
/// <summary>
/// Slot 2 must convert to an int, and that value reaches the FontSize setter unchanged, with no
/// range check here.
/// </summary>
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int set_FontSize(System.IntPtr l) {
try {
CommonUnity3D.UGUI.DisplayText self=(CommonUnity3D.UGUI.DisplayText)checkSelf(l);
int v;
checkType(l,2,out v);
self.FontSize=v;
return 0;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int get_FontColor(System.IntPtr l) {
try {
CommonUnity3D.UGUI.DisplayText self=(CommonUnity3D.UGUI.DisplayText)checkSelf(l);
pushValue(l,self.FontColor);
return 1;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
/// <summary>
/// A Color assigned from Lua arrives in slot 2 and is passed to the FontColor setter as is.
/// </summary>
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int set_FontColor(System.IntPtr l) {
try {
CommonUnity3D.UGUI.DisplayText self=(CommonUnity3D.UGUI.DisplayText)checkSelf(l);
UnityEngine.Color v;
checkType(l,2,out v);
self.FontColor=v;
return 0;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int get_TextOffset(System.IntPtr l) {
try {
CommonUnity3D.UGUI.DisplayText self=(CommonUnity3D.UGUI.DisplayText)checkSelf(l);
pushValue(l,self.TextOffset);
return 1;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
/// <summary>
/// TextOffset is read and written as a Vector2, following the same pattern as FontColor.
/// </summary>
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int set_TextOffset(System.IntPtr l) {
try {
CommonUnity3D.UGUI.DisplayText self=(CommonUnity3D.UGUI.DisplayText)checkSelf(l);
UnityEngine.Vector2 v;
checkType(l,2,out v);
self.TextOffset=v;
return 0;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int get_Anchor(System.IntPtr l) {
try {
CommonUnity3D.UGUI.DisplayText self=(CommonUnity3D.UGUI.DisplayText)checkSelf(l);
// pushEnum sends the enum into Lua as its integer value, so a script sees a number, not a name;
// for example, an Anchor whose underlying value is 3 reads back as 3.
pushEnum(l,(int)self.Anchor);
return 1;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int set_Anchor(System.IntPtr l) {
try {
CommonUnity3D.UGUI.DisplayText self=(CommonUnity3D.UGUI.DisplayText)checkSelf(l);
CommonUI.Data.TextAnchor v;
// checkEnum turns the number in slot 2 back into a TextAnchor, so a script must supply the same
// kind of integer that get_Anchor returns.
checkEnum(l,2,out v);
self.Anchor=v;
return 0;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
/// <summary>
/// Style makes the same integer round trip as Anchor, with FontStyle as the enum type.
/// </summary>
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int get_Style(System.IntPtr l) {
try {
CommonUnity3D.UGUI.DisplayText self=(CommonUnity3D.UGUI.DisplayText)checkSelf(l);
pushEnum(l,(int)self.Style);
return 1;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int set_Style(System.IntPtr l) {
try {
CommonUnity3D.UGUI.DisplayText self=(CommonUnity3D.UGUI.DisplayText)checkSelf(l);
CommonUI.Data.FontStyle v;
checkEnum(l,2,out v);
self.Style=v;
return 0;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int get_IsUnderline(System.IntPtr l) {
try {
CommonUnity3D.UGUI.DisplayText self=(CommonUnity3D.UGUI.DisplayText)checkSelf(l);
pushValue(l,self.IsUnderline);
return 1;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int set_IsUnderline(System.IntPtr l) {
try {
CommonUnity3D.UGUI.DisplayText self=(CommonUnity3D.UGUI.DisplayText)checkSelf(l);
bool v;
checkType(l,2,out v);
self.IsUnderline=v;
return 0;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
/// <summary>
/// PreferredSize and LastCaretPosition are read-only from Lua. Each getter pushes the value
/// DisplayText reports at the moment of the call, and nothing is cached here.
/// </summary>
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int get_PreferredSize(System.IntPtr l) {
try {
CommonUnity3D.UGUI.DisplayText self=(CommonUnity3D.UGUI.DisplayText)checkSelf(l);
pushValue(l,self.PreferredSize);
return 1;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))] static public int get_LastCaretPosition(System.IntPtr l) {
try {
CommonUnity3D.UGUI.DisplayText self=(CommonUnity3D.UGUI.DisplayText)checkSelf(l);
pushValue(l,self.LastCaretPosition);
return 1;
}
catch(System.Exception e) {
LuaInterface.LuaDLL.luaL_error(l, e.ToString());
return 0;
}
}
/// <summary>
/// Registers this binding into a Lua state. getTypeTable must come first because each addMember
/// call adds to the table it opens, and createTypeMetatable must come last to complete that table.
/// </summary>
static public void reg(System.IntPtr l) {
getTypeTable(l,"DisplayText");
// Methods are added by delegate alone, so each one is exposed under the C# method's name.
addMember(l,SetBorder);
addMember(l,SetShadow);
addMember(l,SetFont);
// For properties the arguments are the Lua name, the getter, then the setter, where null means
// there is no setter; the final true marks the member as per instance rather than per type.
addMember(l,"Binding",get_Binding,null,true);
addMember(l,"Text",get_Text,set_Text,true);
addMember(l,"FontSize",get_FontSize,set_FontSize,true);
addMember(l,"FontColor",get_FontColor,set_FontColor,true);
addMember(l,"TextOffset",get_TextOffset,set_TextOffset,true);
addMember(l,"Anchor",get_Anchor,set_Anchor,true);
addMember(l,"Style",get_Style,set_Style,true);
addMember(l,"IsUnderline",get_IsUnderline,set_IsUnderline,true);
addMember(l,"PreferredSize",get_PreferredSize,null,true);
addMember(l,"LastCaretPosition",get_LastCaretPosition,null,true);
// With a null constructor, Lua cannot create a DisplayText through this table, so instances must
// come from C#. Because DisplayNode is given as the base type, members bound for it are also
// reachable.
createTypeMetatable(l,null, typeof(CommonUnity3D.UGUI.DisplayText),typeof(CommonUnity3D.UGUI.DisplayNode));
}
}
