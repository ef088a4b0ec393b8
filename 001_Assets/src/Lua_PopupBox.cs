/// <summary>
/// Lets Lua scripts drive PopupBox through SLua. Each static function takes the native Lua state
/// pointer, reads the PopupBox receiver and its typed arguments off the Lua stack, calls the
/// matching PopupBox member, and returns how many results it pushed back. reg builds the Lua type
/// table named PopupBox, attaches the wrappers as methods or as getter/setter pairs, and then
/// creates the metatable with MonoBehaviour as the parent type. Every wrapper shares one error
/// path, which turns a managed exception into a Lua error carrying the exception text. The delegate
/// fields accept assign, add and remove from Lua but have no getter.
/// </summary>
public class Lua_PopupBox : SLua.LuaObject {
	/// <summary>
	/// Empty. Every wrapper is static and works only on the Lua stack it is handed, so an instance
	/// of this class carries no state.
	/// </summary>
	public Lua_PopupBox() {
	}
	/// <summary>
	/// The attribute marks the method as a LuaCSFunction callback that native Lua code invokes.
	/// Ahead-of-time compiled platforms need it to reach a static managed method from native code,
	/// so keep it on every wrapper.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int AddCountDown(System.IntPtr l) {
		try {
			// checkSelf reads stack slot 1, which holds the receiver in a colon call such as
			// box:AddCountDown(t, kind). The explicit arguments therefore start at slot 2. If slot
			// 1 is not a PopupBox, the cast throws and control lands in the catch below.
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			System.Single a1;
			// Reads a float from slot 2. A Lua number such as 3 arrives here as 3.0f.
			SLua.LuaObject.checkType(l,2,out a1);
			PopupBox.CountDownType a2;
			// checkEnum converts the Lua value at slot 3 into PopupBox.CountDownType. The
			// confirm-with-countdown wrapper further down reads PopupBox.Popup.CountDownType
			// instead, so each wrapper's enum must match the PopupBox method it calls.
			SLua.LuaObject.checkEnum<PopupBox.CountDownType>(l,3,out a2);
			self.AddCountDown(a1,a2);
			// Returning 0 tells Lua that nothing was pushed, so the Lua call evaluates to no
			// values.
			return 0;
		}
		catch(System.Exception e) {
			// ToString carries the exception type, message and stack trace into the Lua error. A
			// script can catch it with pcall and see why the C# side failed, and no managed
			// exception crosses back into native Lua code.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			// This keeps the int return on the error path and reports zero results if control
			// comes back here.
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ShowAlertWithCountDown(System.IntPtr l) {
		try {
			// Slot 1 is the receiver, as in every instance wrapper. The six arguments follow in
			// slots 2 to 7.
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l,2,out a1);
			System.Single a2;
			SLua.LuaObject.checkType(l,3,out a2);
			PopupBox.PopupAlert a3;
			// checkDelegate wraps the Lua function at slot 4 as a PopupBox.PopupAlert delegate.
			// Its int result is the op code that the delegate setters below act on, and it is
			// ignored here, so the callback is always passed straight through.
			SLua.LuaDelegation.checkDelegate(l,4,out a3);
			PopupBox.Popup.CountDownEvent a4;
			SLua.LuaDelegation.checkDelegate(l,5,out a4);
			UnityEngine.TextAnchor a5;
			SLua.LuaObject.checkEnum<UnityEngine.TextAnchor>(l,6,out a5);
			System.String a6;
			SLua.LuaObject.checkType(l,7,out a6);
			// Example: box:ShowAlertWithCountDown("msg", 5, onAlert, onTick, anchor, "OK") puts
			// self in slot 1 and the six values in slots 2 to 7. They become a1 to a6 and are
			// passed in that order.
			self.ShowAlertWithCountDown(a1,a2,a3,a4,a5,a6);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ShowAlert(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			System.String a1;
			// This alert takes four arguments in slots 2 to 5: text, alert callback, text anchor,
			// and a trailing string.
			SLua.LuaObject.checkType(l,2,out a1);
			PopupBox.PopupAlert a2;
			SLua.LuaDelegation.checkDelegate(l,3,out a2);
			UnityEngine.TextAnchor a3;
			// The anchor comes in through checkEnum, so Lua passes a UnityEngine.TextAnchor value
			// in slot 4, in the position shown here.
			SLua.LuaObject.checkEnum<UnityEngine.TextAnchor>(l,4,out a3);
			System.String a4;
			SLua.LuaObject.checkType(l,5,out a4);
			self.ShowAlert(a1,a2,a3,a4);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ShowCehuaAlert(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l,2,out a1);
			// Passes the one string from slot 2 and nothing else. Lua gets no result back.
			self.ShowCehuaAlert(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ShowConfirmAlertWithCountDown(System.IntPtr l) {
		try {
			// This is the widest wrapper. It reads eight arguments from slots 2 to 9, and in every
			// wrapper here the last slot is always one more than the argument count because self
			// takes slot 1.
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l,2,out a1);
			System.Single a2;
			SLua.LuaObject.checkType(l,3,out a2);
			PopupBox.Popup.CountDownType a3;
			// This countdown kind is read as the enum nested under PopupBox.Popup, unlike
			// AddCountDown above.
			SLua.LuaObject.checkEnum<PopupBox.Popup.CountDownType>(l,4,out a3);
			PopupBox.PopupConfirm a4;
			SLua.LuaDelegation.checkDelegate(l,5,out a4);
			PopupBox.PopupCancel a5;
			SLua.LuaDelegation.checkDelegate(l,6,out a5);
			PopupBox.Popup.CountDownEvent a6;
			// Three separate delegates are read from slots 5, 6 and 7: confirm, cancel and the
			// countdown event. Each Lua function is converted on its own.
			SLua.LuaDelegation.checkDelegate(l,7,out a6);
			UnityEngine.TextAnchor a7;
			SLua.LuaObject.checkEnum<UnityEngine.TextAnchor>(l,8,out a7);
			System.String a8;
			SLua.LuaObject.checkType(l,9,out a8);
			// The argument order must match PopupBox.ShowConfirmAlertWithCountDown exactly,
			// because values are matched by position and not by name.
			self.ShowConfirmAlertWithCountDown(a1,a2,a3,a4,a5,a6,a7,a8);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ShowConfirmAlert(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l,2,out a1);
			PopupBox.PopupConfirm a2;
			SLua.LuaDelegation.checkDelegate(l,3,out a2);
			PopupBox.PopupCancel a3;
			SLua.LuaDelegation.checkDelegate(l,4,out a3);
			UnityEngine.TextAnchor a4;
			SLua.LuaObject.checkEnum<UnityEngine.TextAnchor>(l,5,out a4);
			System.String a5;
			SLua.LuaObject.checkType(l,6,out a5);
			// Two strings close the argument list. Slot 6 becomes a5 and slot 7 becomes a6, and
			// both are forwarded in that order.
			System.String a6;
			SLua.LuaObject.checkType(l,7,out a6);
			self.ShowConfirmAlert(a1,a2,a3,a4,a5,a6);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ShowConfirmAlertAndCha(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l,2,out a1);
			PopupBox.PopupConfirm a2;
			SLua.LuaDelegation.checkDelegate(l,3,out a2);
			PopupBox.PopupCancel a3;
			SLua.LuaDelegation.checkDelegate(l,4,out a3);
			PopupBox.PopupCancelAndCha a4;
			// This is the third callback after confirm and cancel, read from slot 5 as
			// PopupBox.PopupCancelAndCha. The anchor and the trailing string move to slots 6 and
			// 7.
			SLua.LuaDelegation.checkDelegate(l,5,out a4);
			UnityEngine.TextAnchor a5;
			SLua.LuaObject.checkEnum<UnityEngine.TextAnchor>(l,6,out a5);
			System.String a6;
			SLua.LuaObject.checkType(l,7,out a6);
			self.ShowConfirmAlertAndCha(a1,a2,a3,a4,a5,a6);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ShowDiamondNotEnough(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			PopupBox.PopupConfirm a1;
			// No text is read for this popup. Slot 2 is the confirm callback and slot 3 is the
			// cancel callback.
			SLua.LuaDelegation.checkDelegate(l,2,out a1);
			PopupBox.PopupCancel a2;
			SLua.LuaDelegation.checkDelegate(l,3,out a2);
			// Only the two callbacks reach PopupBox.ShowDiamondNotEnough. Any further Lua
			// arguments are left unread.
			self.ShowDiamondNotEnough(a1,a2);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ShowUpdateConfirm(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l,2,out a1);
			PopupBox.PopupUpdateConfirm a2;
			// Slot 3 is a PopupBox.PopupUpdateConfirm, a different delegate type from the
			// PopupConfirm used by the other confirm wrappers.
			SLua.LuaDelegation.checkDelegate(l,3,out a2);
			PopupBox.PopupCancel a3;
			SLua.LuaDelegation.checkDelegate(l,4,out a3);
			UnityEngine.TextAnchor a4;
			SLua.LuaObject.checkEnum<UnityEngine.TextAnchor>(l,5,out a4);
			// Unlike the other alert wrappers, this one ends at the anchor in slot 5 and reads no
			// trailing string.
			self.ShowUpdateConfirm(a1,a2,a3,a4);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ShowSelectAlert(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			System.String a1;
			// Two strings lead this call, in slots 2 and 3, before the three callbacks in slots 4
			// to 6.
			SLua.LuaObject.checkType(l,2,out a1);
			System.String a2;
			SLua.LuaObject.checkType(l,3,out a2);
			PopupBox.PopupConfirm a3;
			SLua.LuaDelegation.checkDelegate(l,4,out a3);
			PopupBox.PopupCancel a4;
			SLua.LuaDelegation.checkDelegate(l,5,out a4);
			PopupBox.PopupSelect a5;
			// Slot 6 is a PopupBox.PopupSelect delegate. It is separate from the confirm and
			// cancel delegates read just above it.
			SLua.LuaDelegation.checkDelegate(l,6,out a5);
			UnityEngine.TextAnchor a6;
			SLua.LuaObject.checkEnum<UnityEngine.TextAnchor>(l,7,out a6);
			System.String a7;
			SLua.LuaObject.checkType(l,8,out a7);
			self.ShowSelectAlert(a1,a2,a3,a4,a5,a6,a7);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int setText(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l,2,out a1);
			// Forwards one string from slot 2 to PopupBox.setText and returns nothing to Lua.
			self.setText(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int close(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			// No arguments beyond self are read, so a bare box:close() is enough.
			self.close();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ConfirmClick(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			// Lua calls ConfirmClick directly through this wrapper, with no UI event involved.
			self.ConfirmClick();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int CancelClick(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			// Same shape as ConfirmClick: self only, no result.
			self.CancelClick();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int CancelClickAndCha(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			self.CancelClickAndCha();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int AlertClick(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			// AlertClick, UpdateClick and NoticeClick below all follow the same zero-argument,
			// zero-result shape.
			self.AlertClick();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int UpdateClick(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			self.UpdateClick();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int NoticeClick(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			self.NoticeClick();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int CompareDequeue(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l,2,out a1);
			// The string from slot 2 goes to CompareDequeue, and its bool result is kept for Lua.
			System.Boolean ret=self.CompareDequeue(a1);
			SLua.LuaObject.pushValue(l,ret);
			// Returning 1 tells Lua that exactly one value was pushed, so local ok =
			// box:CompareDequeue(s) receives the bool. If this count disagreed with the number of
			// pushes, Lua would read the wrong stack values.
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int DoPopupQueue(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			// Calls DoPopupQueue with only the receiver.
			self.DoPopupQueue();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Visible(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			System.Boolean a1;
			// Reads a Lua boolean from slot 2 and passes it to Visible.
			SLua.LuaObject.checkType(l,2,out a1);
			self.Visible(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Hide(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			System.Boolean a1;
			SLua.LuaObject.checkType(l,2,out a1);
			// Hide gets the same single-bool signature as Visible, read from slot 2.
			self.Hide(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int BtnPosition(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			// An integer from slot 2 selects the button position to return.
			SLua.LuaObject.checkType(l,2,out a1);
			UnityEngine.Vector3 ret=self.BtnPosition(a1);
			SLua.LuaObject.pushValue(l,ret);
			// The Vector3 is pushed as one value, hence return 1.
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mInstance(System.IntPtr l) {
		try {
			// There is no checkSelf here. The static field PopupBox.mInstance is read directly, so
			// Lua reaches it through the type without needing an object.
			SLua.LuaObject.pushValue(l,PopupBox.mInstance);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mInstance(System.IntPtr l) {
		try {
			PopupBox v;
			// The new value comes from slot 2, as in the instance setters.
			SLua.LuaObject.checkType<PopupBox>(l,2,out v);
			// Writes the static field. Later reads through get_mInstance, from any script, see
			// this value.
			PopupBox.mInstance=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mRoot(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			// Instance field getters push one value and return 1. This one reads the mRoot
			// GameObject from the receiver.
			SLua.LuaObject.pushValue(l,self.mRoot);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mRoot(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			UnityEngine.GameObject v;
			// Lua's box.mRoot = go arrives as the receiver in slot 1 and the new value in slot 2.
			// The value is read as a GameObject and stored on the receiver.
			SLua.LuaObject.checkType<UnityEngine.GameObject>(l,2,out v);
			self.mRoot=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mOkBtn(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			// This getter/setter pair and the button pairs that follow differ only in the field
			// they touch.
			SLua.LuaObject.pushValue(l,self.mOkBtn);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mOkBtn(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			UnityEngine.UI.Button v;
			// The value must convert to a UnityEngine.UI.Button before it replaces mOkBtn.
			SLua.LuaObject.checkType<UnityEngine.UI.Button>(l,2,out v);
			self.mOkBtn=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mCancelBtn(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.mCancelBtn);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mCancelBtn(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			UnityEngine.UI.Button v;
			SLua.LuaObject.checkType<UnityEngine.UI.Button>(l,2,out v);
			self.mCancelBtn=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mSingleOkBtn(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.mSingleOkBtn);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mSingleOkBtn(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			UnityEngine.UI.Button v;
			SLua.LuaObject.checkType<UnityEngine.UI.Button>(l,2,out v);
			self.mSingleOkBtn=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mUpdateOkBtn(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.mUpdateOkBtn);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mUpdateOkBtn(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			UnityEngine.UI.Button v;
			SLua.LuaObject.checkType<UnityEngine.UI.Button>(l,2,out v);
			self.mUpdateOkBtn=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mLookInfo(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.mLookInfo);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mLookInfo(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			UnityEngine.UI.Button v;
			SLua.LuaObject.checkType<UnityEngine.UI.Button>(l,2,out v);
			self.mLookInfo=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mChaCha(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.mChaCha);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mChaCha(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			UnityEngine.UI.Button v;
			SLua.LuaObject.checkType<UnityEngine.UI.Button>(l,2,out v);
			self.mChaCha=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mSelectInfo(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.mSelectInfo);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mSelectInfo(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			UnityEngine.UI.Toggle v;
			// mSelectInfo is typed as a UnityEngine.UI.Toggle, not a Button, so Lua must assign a
			// Toggle here.
			SLua.LuaObject.checkType<UnityEngine.UI.Toggle>(l,2,out v);
			self.mSelectInfo=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mSelectText(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.mSelectText);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mSelectText(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			UnityEngine.UI.Text v;
			// This and the mText, cancelTex and confirmText setters all take a UnityEngine.UI.Text
			// value from slot 2.
			SLua.LuaObject.checkType<UnityEngine.UI.Text>(l,2,out v);
			self.mSelectText=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mText(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.mText);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mText(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			UnityEngine.UI.Text v;
			SLua.LuaObject.checkType<UnityEngine.UI.Text>(l,2,out v);
			self.mText=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_cancelTex(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.cancelTex);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_cancelTex(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			UnityEngine.UI.Text v;
			SLua.LuaObject.checkType<UnityEngine.UI.Text>(l,2,out v);
			self.cancelTex=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_confirmText(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.confirmText);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_confirmText(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			UnityEngine.UI.Text v;
			SLua.LuaObject.checkType<UnityEngine.UI.Text>(l,2,out v);
			self.confirmText=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_tishi(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.tishi);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_tishi(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			UnityEngine.UI.Image v;
			// tishi and gengxin hold UnityEngine.UI.Image components. The value from slot 2 must
			// be an Image.
			SLua.LuaObject.checkType<UnityEngine.UI.Image>(l,2,out v);
			self.tishi=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_gengxin(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.gengxin);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_gengxin(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			UnityEngine.UI.Image v;
			SLua.LuaObject.checkType<UnityEngine.UI.Image>(l,2,out v);
			self.gengxin=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mPopupConfirm(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			PopupBox.PopupConfirm v;
			// checkDelegate returns an op code along with the delegate. Op 0 means a plain
			// assignment (box.mPopupConfirm = f), op 1 means adding a handler, and op 2 means
			// removing one.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			// Op 0 replaces the whole invocation list, op 1 combines with +=, and op 2 removes
			// with -=. Any other code leaves the field untouched. Example: op 0 with f, then op 1
			// with g, leaves a chain that runs f and then g.
			if(op==0) self.mPopupConfirm=v;
			else if(op==1) self.mPopupConfirm+=v;
			else if(op==2) self.mPopupConfirm-=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mPopupCancel(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			PopupBox.PopupCancel v;
			// The same op-code handling as mPopupConfirm, applied to the cancel delegate.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.mPopupCancel=v;
			else if(op==1) self.mPopupCancel+=v;
			else if(op==2) self.mPopupCancel-=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mPopupCancelAndCha(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			PopupBox.PopupCancelAndCha v;
			// The same op-code handling, applied to the PopupCancelAndCha delegate.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.mPopupCancelAndCha=v;
			else if(op==1) self.mPopupCancelAndCha+=v;
			else if(op==2) self.mPopupCancelAndCha-=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mPopupAlert(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			PopupBox.PopupAlert v;
			// The same op-code handling, applied to the alert delegate.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.mPopupAlert=v;
			else if(op==1) self.mPopupAlert+=v;
			else if(op==2) self.mPopupAlert-=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mPopupUpdateConfirm(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			PopupBox.PopupUpdateConfirm v;
			// The same op-code handling, applied to the update-confirm delegate.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.mPopupUpdateConfirm=v;
			else if(op==1) self.mPopupUpdateConfirm+=v;
			else if(op==2) self.mPopupUpdateConfirm-=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mPopupSelect(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			PopupBox.PopupSelect v;
			// The same op-code handling, applied to the select delegate. It is the last of the
			// write-only delegate members.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.mPopupSelect=v;
			else if(op==1) self.mPopupSelect+=v;
			else if(op==2) self.mPopupSelect-=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mDiamond(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			// Pushes the mDiamond GameObject stored on the receiver.
			SLua.LuaObject.pushValue(l,self.mDiamond);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mDiamond(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			UnityEngine.GameObject v;
			// Replaces mDiamond with the GameObject read from slot 2.
			SLua.LuaObject.checkType<UnityEngine.GameObject>(l,2,out v);
			self.mDiamond=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mCurPopup(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			// Pushes the current PopupBox.Popup held in mCurPopup, so Lua sees the same object the
			// PopupBox holds.
			SLua.LuaObject.pushValue(l,self.mCurPopup);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mCurPopup(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			PopupBox.Popup v;
			// The value is read as the nested type PopupBox.Popup, so Lua must pass an object of
			// that type.
			SLua.LuaObject.checkType<PopupBox.Popup>(l,2,out v);
			self.mCurPopup=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Instance(System.IntPtr l) {
		try {
			// Static, like mInstance, but registered as a separate name with only a getter. Each
			// Lua read evaluates PopupBox.Instance anew.
			SLua.LuaObject.pushValue(l,PopupBox.Instance);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_IsShow(System.IntPtr l) {
		try {
			PopupBox self=(PopupBox)SLua.LuaObject.checkSelf(l);
			// Read-only from Lua. No setter is registered for IsShow in reg.
			SLua.LuaObject.pushValue(l,self.IsShow);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Builds PopupBox's Lua type in a fixed order. getTypeTable opens the table by name, the
	/// addMember calls fill it, and createTypeMetatable finishes it. Keep the two bracket calls
	/// first and last.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"PopupBox");
		// The single-function addMember form registers each wrapper as a callable member of the
		// open type table.
		SLua.LuaObject.addMember(l,AddCountDown);
		SLua.LuaObject.addMember(l,ShowAlertWithCountDown);
		SLua.LuaObject.addMember(l,ShowAlert);
		SLua.LuaObject.addMember(l,ShowCehuaAlert);
		SLua.LuaObject.addMember(l,ShowConfirmAlertWithCountDown);
		SLua.LuaObject.addMember(l,ShowConfirmAlert);
		SLua.LuaObject.addMember(l,ShowConfirmAlertAndCha);
		SLua.LuaObject.addMember(l,ShowDiamondNotEnough);
		SLua.LuaObject.addMember(l,ShowUpdateConfirm);
		SLua.LuaObject.addMember(l,ShowSelectAlert);
		SLua.LuaObject.addMember(l,setText);
		SLua.LuaObject.addMember(l,close);
		SLua.LuaObject.addMember(l,ConfirmClick);
		SLua.LuaObject.addMember(l,CancelClick);
		SLua.LuaObject.addMember(l,CancelClickAndCha);
		SLua.LuaObject.addMember(l,AlertClick);
		SLua.LuaObject.addMember(l,UpdateClick);
		SLua.LuaObject.addMember(l,NoticeClick);
		SLua.LuaObject.addMember(l,CompareDequeue);
		SLua.LuaObject.addMember(l,DoPopupQueue);
		SLua.LuaObject.addMember(l,Visible);
		SLua.LuaObject.addMember(l,Hide);
		SLua.LuaObject.addMember(l,BtnPosition);
		// The property form takes the name, getter, setter and an instance flag. The flag is false
		// only for mInstance and Instance, the two members whose wrappers skip checkSelf, and true
		// for every other property.
		SLua.LuaObject.addMember(l,"mInstance",get_mInstance,set_mInstance,false);
		// Each pair here joins a getter and setter defined above under the same Lua name. Renaming
		// a field in PopupBox therefore means updating both the wrappers and this string.
		SLua.LuaObject.addMember(l,"mRoot",get_mRoot,set_mRoot,true);
		SLua.LuaObject.addMember(l,"mOkBtn",get_mOkBtn,set_mOkBtn,true);
		SLua.LuaObject.addMember(l,"mCancelBtn",get_mCancelBtn,set_mCancelBtn,true);
		SLua.LuaObject.addMember(l,"mSingleOkBtn",get_mSingleOkBtn,set_mSingleOkBtn,true);
		SLua.LuaObject.addMember(l,"mUpdateOkBtn",get_mUpdateOkBtn,set_mUpdateOkBtn,true);
		SLua.LuaObject.addMember(l,"mLookInfo",get_mLookInfo,set_mLookInfo,true);
		SLua.LuaObject.addMember(l,"mChaCha",get_mChaCha,set_mChaCha,true);
		SLua.LuaObject.addMember(l,"mSelectInfo",get_mSelectInfo,set_mSelectInfo,true);
		SLua.LuaObject.addMember(l,"mSelectText",get_mSelectText,set_mSelectText,true);
		SLua.LuaObject.addMember(l,"mText",get_mText,set_mText,true);
		SLua.LuaObject.addMember(l,"cancelTex",get_cancelTex,set_cancelTex,true);
		SLua.LuaObject.addMember(l,"confirmText",get_confirmText,set_confirmText,true);
		SLua.LuaObject.addMember(l,"tishi",get_tishi,set_tishi,true);
		SLua.LuaObject.addMember(l,"gengxin",get_gengxin,set_gengxin,true);
		// The getter is null for each delegate member, so Lua can assign, add or remove handlers
		// through the setter but reads nothing back through this table.
		SLua.LuaObject.addMember(l,"mPopupConfirm",null,set_mPopupConfirm,true);
		SLua.LuaObject.addMember(l,"mPopupCancel",null,set_mPopupCancel,true);
		SLua.LuaObject.addMember(l,"mPopupCancelAndCha",null,set_mPopupCancelAndCha,true);
		SLua.LuaObject.addMember(l,"mPopupAlert",null,set_mPopupAlert,true);
		SLua.LuaObject.addMember(l,"mPopupUpdateConfirm",null,set_mPopupUpdateConfirm,true);
		SLua.LuaObject.addMember(l,"mPopupSelect",null,set_mPopupSelect,true);
		SLua.LuaObject.addMember(l,"mDiamond",get_mDiamond,set_mDiamond,true);
		SLua.LuaObject.addMember(l,"mCurPopup",get_mCurPopup,set_mCurPopup,true);
		// The setter is null and the flag is false, so Instance is a static value that Lua reads
		// but is not given a way to assign here.
		SLua.LuaObject.addMember(l,"Instance",get_Instance,null,false);
		SLua.LuaObject.addMember(l,"IsShow",get_IsShow,null,true);
		// The parent type is UnityEngine.MonoBehaviour, so lookups not found in PopupBox's own
		// table fall through to the MonoBehaviour binding.
		SLua.LuaObject.createTypeMetatable(l,null, typeof(PopupBox),typeof(UnityEngine.MonoBehaviour));
	}
}
