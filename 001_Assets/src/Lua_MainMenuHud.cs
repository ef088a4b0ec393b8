/// <summary>
/// Exposes MainMenuHud to Lua scripts through SLua. Each static method is a Lua-callable C
/// function: it takes the receiver from stack slot 1, reads the remaining arguments from slot 2
/// onward with SLua's typed checks, calls the MainMenuHud member of the same name, and pushes any
/// result back. reg must run against a Lua state before scripts use the type. It opens the
/// MainMenuHud type table, adds every method and property wrapper, and finishes with
/// createTypeMetatable so that constructor backs instance creation. No state lives in this class;
/// all of it sits in the MainMenuHud object or, for StrCoundDown and StrDay, in MainMenuHud's
/// static fields.
/// </summary>
public class Lua_MainMenuHud : SLua.LuaObject
{
   /// <summary>
   /// Every member below is static, so an instance of this wrapper carries nothing and the body is
   /// left empty.
   /// </summary>
   public Lua_MainMenuHud()
   {
   }

   /// <summary>
   /// This is the Lua-side constructor for MainMenuHud, installed by createTypeMetatable at the end
   /// of reg. The MonoPInvokeCallback attribute, which every wrapper here carries, lets
   /// ahead-of-time compiled runtimes hand this static method to native Lua as a callback.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int constructor(System.IntPtr l)
   {
      // The try block covers both construction and the push, so an exception from MainMenuHud's
      // constructor is reported to the script instead of unwinding into native Lua code.
      try
      {
         MainMenuHud o;
         o = new MainMenuHud();
         // The new object is pushed as userdata, so later calls such as hud:AddEffect(...) find it
         // again through checkSelf in slot 1.
         SLua.LuaObject.pushValue(l, o);
         // Returning 1 tells Lua that exactly one value, the new MainMenuHud, was pushed as the
         // call's result. Any arguments passed to the constructor are ignored.
         return 1;
      }
      catch (System.Exception e)
      {
         // luaL_error raises a Lua error whose message is the whole exception text, stack trace
         // included. The script therefore sees the C# failure as an ordinary Lua error that pcall
         // can catch. Every wrapper below handles failure the same way.
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         // The zero only satisfies the int return type. No result is pushed on this path.
         return 0;
      }
   }

   /// <summary>
   /// A Lua call looks like hud:AddEffect(int, string, int). With colon syntax the receiver lands
   /// in slot 1 and the three arguments in slots 2, 3 and 4, which is why reading starts at index
   /// 2.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int AddEffect(System.IntPtr l)
   {
      try
      {
         // checkSelf fetches the receiver from slot 1 and the cast fixes its type. A receiver of
         // another class makes the cast throw InvalidCastException, which the catch below turns
         // into a Lua error.
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Int32 a1;
         // Arguments are read in slot order and must match AddEffect's parameter order. Slots 2
         // and 4 are both Int32, so swapping those two reads would compile and run while quietly
         // exchanging the values.
         SLua.LuaObject.checkType(l, 2, out a1);
         System.String a2;
         SLua.LuaObject.checkType(l, 3, out a2);
         System.Int32 a3;
         SLua.LuaObject.checkType(l, 4, out a3);
         // Nothing is pushed after this call, and the return of 0 means the Lua expression yields
         // no values.
         self.AddEffect(a1, a2, a3);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Forwards one integer from slot 2 to clickIconRemoveEffect. How that integer is interpreted is
   /// decided inside MainMenuHud, not here.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int clickIconRemoveEffect(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Int32 a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         self.clickIconRemoveEffect(a1);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Has the same single-integer shape as clickIconRemoveEffect but is bound to removeEffect. The
   /// two are separate Lua entries, and neither wrapper calls the other.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int removeEffect(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Int32 a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         self.removeEffect(a1);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Has the widest argument list of the icon-timer wrappers: integer, integer, boolean, callback
   /// and string in slots 2 through 6. A call like hud:AddIconTime(1, 30, true, fn, "x") maps 1 to
   /// a1, 30 to a2, and so on.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int AddIconTime(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Int32 a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         System.Int32 a2;
         SLua.LuaObject.checkType(l, 3, out a2);
         System.Boolean a3;
         SLua.LuaObject.checkType(l, 4, out a3);
         MainMenuHud.IconTime.IconTimeCallBack a4;
         // checkDelegate turns the Lua value in slot 5 into a
         // MainMenuHud.IconTime.IconTimeCallBack. A Lua function can then be stored on the C# side
         // and invoked by MainMenuHud after this wrapper has already returned.
         SLua.LuaDelegation.checkDelegate(l, 5, out a4);
         System.String a5;
         // The string comes last, in slot 6. The wrapper supplies no defaults, so callers pass all
         // five values positionally in this order.
         SLua.LuaObject.checkType(l, 6, out a5);
         self.AddIconTime(a1, a2, a3, a4, a5);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// This is the single-argument counterpart of AddIconTime. Only the integer from slot 2 is
   /// forwarded, and any matching against earlier AddIconTime entries happens inside MainMenuHud.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int RemoveIconTime(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Int32 a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         self.RemoveIconTime(a1);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Takes nothing beyond the receiver. Extra values a script passes stay on the stack unread and
   /// have no effect on the call.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int UpdateTime(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         self.UpdateTime();
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// A receiver-only wrapper for ClearTime, built exactly like UpdateTime.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int ClearTime(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         self.ClearTime();
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Takes the two values of a UI click: a DisplayNode in slot 2 and a PointerEventData in slot 3.
   /// A script holding both objects can invoke MainMenuClick directly with them.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int MainMenuClick(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         CommonUnity3D.UGUI.DisplayNode a1;
         // The generic checkType overload is used for class types such as DisplayNode; it converts
         // the userdata in slot 2 to that class.
         SLua.LuaObject.checkType<CommonUnity3D.UGUI.DisplayNode>(l, 2, out a1);
         UnityEngine.EventSystems.PointerEventData a2;
         // PointerEventData is read the same way from slot 3, so the node must come before the
         // event data in the Lua call.
         SLua.LuaObject.checkType<UnityEngine.EventSystems.PointerEventData>(l, 3, out a2);
         self.MainMenuClick(a1, a2);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Forwards one integer from slot 2 to addOpenUITag.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int addOpenUITag(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Int32 a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         self.addOpenUITag(a1);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// A receiver-only wrapper around openFunctionUI.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int openFunctionUI(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         self.openFunctionUI();
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// The boolean in slot 2 is read as System.Boolean and passed unchanged to RefreshMenu.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int RefreshMenu(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Boolean a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         self.RefreshMenu(a1);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Reads a List of pomelo.area.NewModuleInfo from slot 2 through the generic checkType.
   /// OpenFuncPush takes the same list type, so one list object can be handed to either method.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int InitOpenFunc(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Collections.Generic.List<pomelo.area.NewModuleInfo> a1;
         SLua.LuaObject.checkType<System.Collections.Generic.List<pomelo.area.NewModuleInfo>>(l, 2, out a1);
         self.InitOpenFunc(a1);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int isOpenFunc(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Int32 a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         System.Boolean o = self.isOpenFunc(a1);
         // The push must come before the return: the count of 1 tells Lua to take the value now on
         // top of the stack as the call's result.
         SLua.LuaObject.pushValue(l, o);
         return 1;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Looks up an Icon by the integer tag in slot 2 and returns it to Lua as a single value, the
   /// same type that ShowOpenFuncUI later accepts.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int GetIconByTagId(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Int32 a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         MainMenuHud.Icon o = self.GetIconByTagId(a1);
         SLua.LuaObject.pushValue(l, o);
         return 1;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// The argument order is the integer in slot 2, then the icon type in slot 3. A call with the
   /// two reversed would hand checkEnum the integer index instead of the intended type.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int GetIconByTypeAndIndex(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Int32 a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         MainMenuHud.iconType a2;
         // checkEnum converts the slot 3 value into MainMenuHud.iconType before the lookup runs.
         SLua.LuaObject.checkEnum<MainMenuHud.iconType>(l, 3, out a2);
         MainMenuHud.Icon o = self.GetIconByTypeAndIndex(a1, a2);
         SLua.LuaObject.pushValue(l, o);
         return 1;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Passes a List of pomelo.area.NewModuleInfo from slot 2 to OpenFuncPush. The argument shape is
   /// identical to InitOpenFunc; only the target method differs.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int OpenFuncPush(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Collections.Generic.List<pomelo.area.NewModuleInfo> a1;
         SLua.LuaObject.checkType<System.Collections.Generic.List<pomelo.area.NewModuleInfo>>(l, 2, out a1);
         self.OpenFuncPush(a1);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Forwards a UnityEngine.GameObject from slot 2 to LoadButtonEffect.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int LoadButtonEffect(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         UnityEngine.GameObject a1;
         SLua.LuaObject.checkType<UnityEngine.GameObject>(l, 2, out a1);
         self.LoadButtonEffect(a1);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Has the same GameObject-in-slot-2 shape as LoadButtonEffect but is bound to LoadLockEffect.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int LoadLockEffect(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         UnityEngine.GameObject a1;
         SLua.LuaObject.checkType<UnityEngine.GameObject>(l, 2, out a1);
         self.LoadLockEffect(a1);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// A receiver-only wrapper around TestOpenFunc.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int TestOpenFunc(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         self.TestOpenFunc();
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// A receiver-only wrapper around TestCloseFunc, registered as its own Lua entry next to
   /// TestOpenFunc.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int TestCloseFunc(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         self.TestCloseFunc();
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// A receiver-only wrapper around DoOpenFunc.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int DoOpenFunc(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         self.DoOpenFunc();
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Takes a MainMenuHud.Icon in slot 2. GetIconByTagId and GetIconByTypeAndIndex return that same
   /// type, so a script can pass their result straight in.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int ShowOpenFuncUI(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         MainMenuHud.Icon a1;
         SLua.LuaObject.checkType<MainMenuHud.Icon>(l, 2, out a1);
         self.ShowOpenFuncUI(a1);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Returns the Vector3 from FlyIconStartPos as one Lua value. No arguments are read besides the
   /// receiver.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int FlyIconStartPos(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         UnityEngine.Vector3 o = self.FlyIconStartPos();
         SLua.LuaObject.pushValue(l, o);
         return 1;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// The slot 2 number is read as System.Single, so a Lua double is narrowed to float. For
   /// example, 2.5 stays exact, while 0.1 becomes the nearest float, about 0.100000001.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int autoCloseNewFunction(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Single a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         self.autoCloseNewFunction(a1);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// A receiver-only wrapper around OpenFuncOver.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int OpenFuncOver(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         self.OpenFuncOver();
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// A receiver-only wrapper around SetFlyClick.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int SetFlyClick(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         self.SetFlyClick();
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Reads an object array from slot 2 and a boolean from slot 3, and passes both to
   /// ShowFuncIconList in that order.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int ShowFuncIconList(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Object[] a1;
         // The array comes in as System.Object[], so its elements reach ShowFuncIconList without a
         // narrower element type.
         SLua.LuaObject.checkType(l, 2, out a1);
         System.Boolean a2;
         SLua.LuaObject.checkType(l, 3, out a2);
         self.ShowFuncIconList(a1, a2);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// The single-icon form: an integer in slot 2 and a boolean in slot 3, forwarded to
   /// ShowFuncIcon.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int ShowFuncIcon(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Int32 a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         System.Boolean a2;
         SLua.LuaObject.checkType(l, 3, out a2);
         self.ShowFuncIcon(a1, a2);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// A receiver-only wrapper around RecoverShowIcon.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int RecoverShowIcon(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         self.RecoverShowIcon();
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// The float in slot 2 is passed straight to Update. This wrapper reads no clock, so whatever
   /// number the script supplies is what Update receives.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int Update(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Single a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         self.Update(a1);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// A receiver-only wrapper around Clear. This file imposes no order between Clear and Release;
   /// any required sequence is up to MainMenuHud.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int Clear(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         self.Clear();
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// A receiver-only wrapper around Release, registered as a separate Lua entry from Clear.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int Release(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         self.Release();
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Forwards three integers from slots 2, 3 and 4 to OnRedPoint. All three are Int32, so the Lua
   /// argument order is the only thing that tells them apart.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int OnRedPoint(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Int32 a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         System.Int32 a2;
         SLua.LuaObject.checkType(l, 3, out a2);
         System.Int32 a3;
         SLua.LuaObject.checkType(l, 4, out a3);
         self.OnRedPoint(a1, a2, a3);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// A receiver-only wrapper around CheckTopAndLeftPoint.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int CheckTopAndLeftPoint(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         self.CheckTopAndLeftPoint();
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Forwards one integer from slot 2 to HideRedPoint.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int HideRedPoint(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Int32 a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         self.HideRedPoint(a1);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Reads an integer from slot 2 and a boolean from slot 3 for ShowRedPoint1.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int ShowRedPoint1(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Int32 a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         System.Boolean a2;
         SLua.LuaObject.checkType(l, 3, out a2);
         self.ShowRedPoint1(a1, a2);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Takes the same node-and-event pair as MainMenuClick, a DisplayNode in slot 2 and a
   /// PointerEventData in slot 3, and routes it to BottomShrinkClick.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int BottomShrinkClick(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         CommonUnity3D.UGUI.DisplayNode a1;
         SLua.LuaObject.checkType<CommonUnity3D.UGUI.DisplayNode>(l, 2, out a1);
         UnityEngine.EventSystems.PointerEventData a2;
         SLua.LuaObject.checkType<UnityEngine.EventSystems.PointerEventData>(l, 3, out a2);
         self.BottomShrinkClick(a1, a2);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Reads two booleans, from slots 2 and 3. They share a type, so swapping them in a Lua call, or
   /// swapping the two reads here, changes BottomShrink's behaviour with no error raised.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int BottomShrink(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Boolean a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         System.Boolean a2;
         SLua.LuaObject.checkType(l, 3, out a2);
         self.BottomShrink(a1, a2);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Returns the Vector3 from GetLeftTargetPointVec as a single Lua value.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int GetLeftTargetPointVec(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         UnityEngine.Vector3 o = self.GetLeftTargetPointVec();
         SLua.LuaObject.pushValue(l, o);
         return 1;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// The slot 2 value is narrowed to float before reaching UpdateVisibleBottomIcon, just as in
   /// Update and autoCloseNewFunction.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int UpdateVisibleBottomIcon(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Single a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         self.UpdateVisibleBottomIcon(a1);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Forwards the boolean in slot 2 to ShowHDK2.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int ShowHDK2(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Boolean a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         self.ShowHDK2(a1);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Routes the node-and-event pair from slots 2 and 3 to TopShrinkClick.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int TopShrinkClick(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         CommonUnity3D.UGUI.DisplayNode a1;
         SLua.LuaObject.checkType<CommonUnity3D.UGUI.DisplayNode>(l, 2, out a1);
         UnityEngine.EventSystems.PointerEventData a2;
         SLua.LuaObject.checkType<UnityEngine.EventSystems.PointerEventData>(l, 3, out a2);
         self.TopShrinkClick(a1, a2);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Reads two booleans, from slots 2 and 3, for TopShrink. As with BottomShrink, their order is
   /// the only thing that distinguishes them.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int TopShrink(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Boolean a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         System.Boolean a2;
         SLua.LuaObject.checkType(l, 3, out a2);
         self.TopShrink(a1, a2);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Routes the node-and-event pair from slots 2 and 3 to ModuleClick.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int ModuleClick(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         CommonUnity3D.UGUI.DisplayNode a1;
         SLua.LuaObject.checkType<CommonUnity3D.UGUI.DisplayNode>(l, 2, out a1);
         UnityEngine.EventSystems.PointerEventData a2;
         SLua.LuaObject.checkType<UnityEngine.EventSystems.PointerEventData>(l, 3, out a2);
         self.ModuleClick(a1, a2);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Reads a boolean from slot 2 and then three strings from slots 3, 4 and 5. The strings share a
   /// type, so their meaning rests entirely on position.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int ShowModuleTarget(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Boolean a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         System.String a2;
         SLua.LuaObject.checkType(l, 3, out a2);
         System.String a3;
         SLua.LuaObject.checkType(l, 4, out a3);
         System.String a4;
         SLua.LuaObject.checkType(l, 5, out a4);
         self.ShowModuleTarget(a1, a2, a3, a4);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Forwards the boolean in slot 2 to ShowModuleRedPoint.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int ShowModuleRedPoint(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Boolean a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         self.ShowModuleRedPoint(a1);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// A receiver-only wrapper around RefreshModuleTarget.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int RefreshModuleTarget(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         self.RefreshModuleTarget();
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// The slot 2 value is read as float for UpdateShowTop.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int UpdateShowTop(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Single a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         self.UpdateShowTop(a1);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Forwards the boolean in slot 2 to ShowMail.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int ShowMail(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Boolean a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         self.ShowMail(a1);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// A receiver-only wrapper around ShowUpdateBtn.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int ShowUpdateBtn(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         self.ShowUpdateBtn();
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Forwards one string from slot 2 to setRiChangImage. Lua looks entries up by exact name, so
   /// scripts must spell this one as it stands, which differs from setRiChangeLabel.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int setRiChangImage(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.String a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         self.setRiChangImage(a1);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Reads three strings from slots 2, 3 and 4 and passes them in that order to setRiChangeLabel.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int setRiChangeLabel(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.String a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         System.String a2;
         SLua.LuaObject.checkType(l, 3, out a2);
         System.String a3;
         SLua.LuaObject.checkType(l, 4, out a3);
         self.setRiChangeLabel(a1, a2, a3);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Returns the boolean from RiChangeVisible as one Lua value and reads no arguments.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int RiChangeVisible(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Boolean o = self.RiChangeVisible();
         SLua.LuaObject.pushValue(l, o);
         return 1;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Has the longest argument list in the file: a boolean, an integer and four strings in slots 2
   /// through 7. A call such as hud:ShowRiChange(true, 3, "a", "b", "c", "d") maps each value to a1
   /// through a6 in order.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int ShowRiChange(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Boolean a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         System.Int32 a2;
         SLua.LuaObject.checkType(l, 3, out a2);
         System.String a3;
         SLua.LuaObject.checkType(l, 4, out a3);
         System.String a4;
         SLua.LuaObject.checkType(l, 5, out a4);
         System.String a5;
         SLua.LuaObject.checkType(l, 6, out a5);
         System.String a6;
         SLua.LuaObject.checkType(l, 7, out a6);
         self.ShowRiChange(a1, a2, a3, a4, a5, a6);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Forwards the boolean in slot 2 to ShowNPCTalkBtn.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int ShowNPCTalkBtn(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Boolean a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         self.ShowNPCTalkBtn(a1);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// The slot 2 value is read as float for UpdateShowNPCTalkBtn.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int UpdateShowNPCTalkBtn(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Single a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         self.UpdateShowNPCTalkBtn(a1);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Reads a string from slot 2, a GameObject from slot 3 and a third value from slot 4, then
   /// forwards all three to LoadNPCTalkBtnEff.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int LoadNPCTalkBtnEff(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.String a1;
         SLua.LuaObject.checkType(l, 2, out a1);
         UnityEngine.GameObject a2;
         SLua.LuaObject.checkType<UnityEngine.GameObject>(l, 3, out a2);
         System.Object a3;
         // The third parameter is System.Object, so slot 4 is read without narrowing it to a more
         // specific class.
         SLua.LuaObject.checkType<System.Object>(l, 4, out a3);
         self.LoadNPCTalkBtnEff(a1, a2, a3);
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// This is a property getter. reg binds it under the name hdk1, so reading hud.hdk1 in Lua runs
   /// this method and yields one value.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int get_hdk1(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         SLua.LuaObject.pushValue(l, self.hdk1);
         return 1;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int set_hdk1(System.IntPtr l)
   {
      try
      {
         // In a property setter the receiver is still in slot 1 and the assigned value is in slot
         // 2. The value must convert to UECanvas, the declared type of hdk1.
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         CommonUnity3D.UGUIEditor.UI.UECanvas v;
         SLua.LuaObject.checkType<CommonUnity3D.UGUIEditor.UI.UECanvas>(l, 2, out v);
         self.hdk1 = v;
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// The getter for hdk3, built like the hdk1 getter.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int get_hdk3(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         SLua.LuaObject.pushValue(l, self.hdk3);
         return 1;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int set_hdk3(System.IntPtr l)
   {
      try
      {
         // The assigned value in slot 2 must convert to UECanvas before it replaces hdk3.
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         CommonUnity3D.UGUIEditor.UI.UECanvas v;
         SLua.LuaObject.checkType<CommonUnity3D.UGUIEditor.UI.UECanvas>(l, 2, out v);
         self.hdk3 = v;
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// The getter for mTopShrinkBtn, returning the current toggle button reference.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int get_mTopShrinkBtn(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         SLua.LuaObject.pushValue(l, self.mTopShrinkBtn);
         return 1;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int set_mTopShrinkBtn(System.IntPtr l)
   {
      try
      {
         // The assigned value in slot 2 must convert to UEToggleButton before it replaces
         // mTopShrinkBtn.
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         CommonUnity3D.UGUIEditor.UI.UEToggleButton v;
         SLua.LuaObject.checkType<CommonUnity3D.UGUIEditor.UI.UEToggleButton>(l, 2, out v);
         self.mTopShrinkBtn = v;
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// The getter for the mIsNewFunOpen flag.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int get_mIsNewFunOpen(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         SLua.LuaObject.pushValue(l, self.mIsNewFunOpen);
         return 1;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int set_mIsNewFunOpen(System.IntPtr l)
   {
      try
      {
         // Writes the slot 2 boolean straight into mIsNewFunOpen. Nothing else on MainMenuHud is
         // called here, so the assignment alone is the whole effect of this wrapper.
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Boolean v;
         SLua.LuaObject.checkType(l, 2, out v);
         self.mIsNewFunOpen = v;
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// The getter for the isFlyIcon flag.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int get_isFlyIcon(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         SLua.LuaObject.pushValue(l, self.isFlyIcon);
         return 1;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int set_isFlyIcon(System.IntPtr l)
   {
      try
      {
         // Writes the slot 2 boolean straight into isFlyIcon.
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Boolean v;
         SLua.LuaObject.checkType(l, 2, out v);
         self.isFlyIcon = v;
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// This getter reads a static field, so it makes no checkSelf call and uses no receiver. reg
   /// registers it with the instance flag set to false.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int get_StrCoundDown(System.IntPtr l)
   {
      try
      {
         SLua.LuaObject.pushValue(l, MainMenuHud.StrCoundDown);
         return 1;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int set_StrCoundDown(System.IntPtr l)
   {
      try
      {
         // The new value is read from slot 2, and the write below changes the single static value
         // shared by every MainMenuHud.
         System.String v;
         SLua.LuaObject.checkType(l, 2, out v);
         MainMenuHud.StrCoundDown = v;
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// The static getter for StrDay, built like the StrCoundDown getter.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int get_StrDay(System.IntPtr l)
   {
      try
      {
         SLua.LuaObject.pushValue(l, MainMenuHud.StrDay);
         return 1;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int set_StrDay(System.IntPtr l)
   {
      try
      {
         // Reads the string in slot 2 and stores it in MainMenuHud's static StrDay, which all
         // instances share.
         System.String v;
         SLua.LuaObject.checkType(l, 2, out v);
         MainMenuHud.StrDay = v;
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// The getter for Visible, the last per-instance property bound in reg.
   /// </summary>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int get_Visible(System.IntPtr l)
   {
      try
      {
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         SLua.LuaObject.pushValue(l, self.Visible);
         return 1;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
   public static int set_Visible(System.IntPtr l)
   {
      try
      {
         // Passes the slot 2 boolean to the Visible member of this receiver.
         MainMenuHud self = (MainMenuHud)SLua.LuaObject.checkSelf(l);
         System.Boolean v;
         SLua.LuaObject.checkType(l, 2, out v);
         self.Visible = v;
         return 0;
      }
      catch (System.Exception e)
      {
         LuaInterface.LuaDLL.luaL_error(l, e.ToString());
         return 0;
      }
   }

   /// <summary>
   /// Registers the whole binding on the given Lua state. It must run before any script refers to
   /// MainMenuHud, and the three kinds of calls inside it must stay in their current order.
   /// </summary>
   public static void reg(System.IntPtr l)
   {
      // getTypeTable opens the MainMenuHud table that the following addMember calls fill, so it
      // has to come first.
      SLua.LuaObject.getTypeTable(l, "MainMenuHud");
      // This addMember overload takes the Lua-visible name from the wrapper method's own name.
      // Renaming a wrapper therefore renames the entry that scripts call.
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(AddEffect));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(clickIconRemoveEffect));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(removeEffect));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(AddIconTime));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(RemoveIconTime));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(UpdateTime));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(ClearTime));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(MainMenuClick));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(addOpenUITag));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(openFunctionUI));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(RefreshMenu));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(InitOpenFunc));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(isOpenFunc));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(GetIconByTagId));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(GetIconByTypeAndIndex));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(OpenFuncPush));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(LoadButtonEffect));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(LoadLockEffect));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(TestOpenFunc));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(TestCloseFunc));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DoOpenFunc));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(ShowOpenFuncUI));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(FlyIconStartPos));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(autoCloseNewFunction));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(OpenFuncOver));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(SetFlyClick));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(ShowFuncIconList));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(ShowFuncIcon));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(RecoverShowIcon));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Update));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Clear));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Release));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(OnRedPoint));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(CheckTopAndLeftPoint));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(HideRedPoint));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(ShowRedPoint1));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(BottomShrinkClick));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(BottomShrink));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(GetLeftTargetPointVec));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(UpdateVisibleBottomIcon));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(ShowHDK2));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(TopShrinkClick));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(TopShrink));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(ModuleClick));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(ShowModuleTarget));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(ShowModuleRedPoint));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(RefreshModuleTarget));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(UpdateShowTop));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(ShowMail));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(ShowUpdateBtn));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(setRiChangImage));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(setRiChangeLabel));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(RiChangeVisible));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(ShowRiChange));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(ShowNPCTalkBtn));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(UpdateShowNPCTalkBtn));
      SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(LoadNPCTalkBtnEff));
      // Each property is registered with an explicit name, a getter and a setter. All properties
      // get both, so scripts can read and assign them. The final true marks a per-instance member
      // whose wrappers use checkSelf.
      SLua.LuaObject.addMember(l, "hdk1", new LuaInterface.LuaCSFunction(get_hdk1), new LuaInterface.LuaCSFunction(set_hdk1), true);
      SLua.LuaObject.addMember(l, "hdk3", new LuaInterface.LuaCSFunction(get_hdk3), new LuaInterface.LuaCSFunction(set_hdk3), true);
      SLua.LuaObject.addMember(l, "mTopShrinkBtn", new LuaInterface.LuaCSFunction(get_mTopShrinkBtn), new LuaInterface.LuaCSFunction(set_mTopShrinkBtn), true);
      SLua.LuaObject.addMember(l, "mIsNewFunOpen", new LuaInterface.LuaCSFunction(get_mIsNewFunOpen), new LuaInterface.LuaCSFunction(set_mIsNewFunOpen), true);
      SLua.LuaObject.addMember(l, "isFlyIcon", new LuaInterface.LuaCSFunction(get_isFlyIcon), new LuaInterface.LuaCSFunction(set_isFlyIcon), true);
      // false marks StrCoundDown and StrDay as static. This matches their wrappers, which read and
      // write MainMenuHud's static fields and never call checkSelf.
      SLua.LuaObject.addMember(l, "StrCoundDown", new LuaInterface.LuaCSFunction(get_StrCoundDown), new LuaInterface.LuaCSFunction(set_StrCoundDown), false);
      SLua.LuaObject.addMember(l, "StrDay", new LuaInterface.LuaCSFunction(get_StrDay), new LuaInterface.LuaCSFunction(set_StrDay), false);
      SLua.LuaObject.addMember(l, "Visible", new LuaInterface.LuaCSFunction(get_Visible), new LuaInterface.LuaCSFunction(set_Visible), true);
      // createTypeMetatable closes the table opened at the top, binds it to typeof(MainMenuHud),
      // and installs constructor as the function that creates instances from Lua.
      SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(MainMenuHud));
   }
}
