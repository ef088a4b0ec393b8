/// <summary>
/// Exposes the C# HeroInfoHud class to Lua scripts through SLua. Each static function here is a
/// native callback. It takes the HeroInfoHud instance from Lua stack slot 1, converts any further
/// arguments from slots 2 onward into typed locals, and forwards them to the member of the same
/// name. Every callback wraps its work in try/catch, so a C# exception becomes a Lua error carrying
/// the exception text instead of escaping into native code. The integer each callback returns is
/// the count of values it left on the Lua stack. reg builds the Lua type table, adds every method
/// callback and eleven get/set field pairs, then finishes the metatable that wires in the
/// constructor, so it must run against a Lua state before that state's scripts can use HeroInfoHud.
/// </summary>
public class Lua_HeroInfoHud : SLua.LuaObject {
	public Lua_HeroInfoHud() {
	}
	/// <summary>
	/// MonoPInvokeCallback marks this static method as one that native code calls back into.
	/// Ahead-of-time compiled targets need the attribute to generate an entry point the Lua runtime
	/// can invoke. Every callback below carries it for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			HeroInfoHud o;
			o=new HeroInfoHud();
			// pushValue hands Lua a reference to the new object, and returning 1 tells Lua that
			// exactly one result sits on the stack.
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			// e.ToString() includes the exception type and stack trace, so the Lua error shows
			// where the C# side failed. Returning 0 declares no results. Every other callback ends
			// with this same catch block.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int getRoot(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			NewUGui o;
			o=self.getRoot();
			// The NewUGui returned by getRoot is pushed as the single result, which is why this
			// callback returns 1 while the plain setters return 0.
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int initBattle(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			self.initBattle();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int setZhanliBTShow(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Boolean a1;
			// Slot 2 is the first argument after self: hud:setZhanliBTShow(true) yields a1 = true.
			// A value of the wrong type is rejected during conversion and surfaces as a Lua error.
			SLua.LuaObject.checkType(l,2,out a1);
			self.setZhanliBTShow(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int setWelfareCanvas(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Boolean a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.setWelfareCanvas(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int setWelfareXmlVisible(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Boolean a1;
			SLua.LuaObject.checkType(l,2,out a1);
			System.Boolean a2;
			SLua.LuaObject.checkType(l,3,out a2);
			self.setWelfareXmlVisible(a1,a2);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int setWelfareMallIsOpen(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Boolean a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.setWelfareMallIsOpen(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int setWelfareData(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			System.Int32 a2;
			SLua.LuaObject.checkType(l,3,out a2);
			self.setWelfareData(a1,a2);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int setNowName(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.setNowName(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ChangeHeadCanvas(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Boolean a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.ChangeHeadCanvas(a1);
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
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Boolean a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.Hide(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int SetTouch(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Boolean a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.SetTouch(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int HeadClick(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			CommonUnity3D.UGUI.DisplayNode a1;
			SLua.LuaObject.checkType(l,2,out a1);
			UnityEngine.EventSystems.PointerEventData a2;
			SLua.LuaObject.checkType(l,3,out a2);
			self.HeadClick(a1,a2);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int VipClick(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			CommonUnity3D.UGUI.DisplayNode a1;
			SLua.LuaObject.checkType(l,2,out a1);
			UnityEngine.EventSystems.PointerEventData a2;
			SLua.LuaObject.checkType(l,3,out a2);
			self.VipClick(a1,a2);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Notify(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Int64 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			UserDatas a2;
			SLua.LuaObject.checkType(l,3,out a2);
			var ret=self.Notify(a1,a2);
			SLua.LuaObject.pushValue(l,ret);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int BeforeDetach(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			UserDatas a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.BeforeDetach(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int BeforeAttach(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			UserDatas a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.BeforeAttach(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int InitUserInfo(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			System.Int32 a2;
			SLua.LuaObject.checkType(l,3,out a2);
			System.Int32 a3;
			SLua.LuaObject.checkType(l,4,out a3);
			System.Int32 a4;
			SLua.LuaObject.checkType(l,5,out a4);
			self.InitUserInfo(a1,a2,a3,a4);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int SetUserHP(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			System.Int32 a2;
			SLua.LuaObject.checkType(l,3,out a2);
			System.Int32 a3;
			SLua.LuaObject.checkType(l,4,out a3);
			self.SetUserHP(a1,a2,a3);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ShowLockHP(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Boolean a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.ShowLockHP(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int SetHP(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			System.Int32 a2;
			SLua.LuaObject.checkType(l,3,out a2);
			self.SetHP(a1,a2);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int SetUserAnger(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			System.Int32 a2;
			SLua.LuaObject.checkType(l,3,out a2);
			System.Int32 a3;
			SLua.LuaObject.checkType(l,4,out a3);
			self.SetUserAnger(a1,a2,a3);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int SetAnger(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			System.Int32 a2;
			SLua.LuaObject.checkType(l,3,out a2);
			self.SetAnger(a1,a2);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int SetLevel(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.SetLevel(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int SetFightPower(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.SetFightPower(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int SetVip(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.SetVip(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Clear(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			self.Clear();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int SetHeadIcon(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.SetHeadIcon(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int BuffAdd(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			CommonAI.Zone.BuffTemplate a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.BuffAdd(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int BuffRemove(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			CommonAI.Zone.BuffTemplate a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.BuffRemove(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int AddBuffIcon(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.AddBuffIcon(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int RemoveBuffIcon(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.RemoveBuffIcon(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int RefreshBuff(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			self.RefreshBuff();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int BuffUpdate(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			TianyuAIUnit a1;
			SLua.LuaObject.checkType(l,2,out a1);
			// Slot 2 must hold an TianyuAIUnit.
			self.BuffUpdate(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int updatFight(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.updatFight(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int updateVip(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.updateVip(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int UpdatePhone(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			self.UpdatePhone();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int UpdateTime(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Single a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.UpdateTime(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int UpdateSpeak(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			self.UpdateSpeak();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int clearSpeak(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			self.clearSpeak();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int setWelfareTime(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.setWelfareTime(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int getSpeakCount(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			v=self.getSpeakCount();
			SLua.LuaObject.pushValue(l,v);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Update(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Single a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.Update(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Release(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			self.Release();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ShowPetReset(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Boolean a1;
			SLua.LuaObject.checkType(l,2,out a1);
			System.Int32 a2;
			SLua.LuaObject.checkType(l,3,out a2);
			self.ShowPetReset(a1,a2);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ShowPetHead(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Boolean a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.ShowPetHead(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int SetPetHp(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			System.Int32 a2;
			SLua.LuaObject.checkType(l,3,out a2);
			self.SetPetHp(a1,a2);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int SetPet(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			pomelo.pet.PetSceneInfo a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.SetPet(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int RefreshPetHead(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			self.RefreshPetHead();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int OnRedPoint(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			System.Int32 a2;
			SLua.LuaObject.checkType(l,3,out a2);
			self.OnRedPoint(a1,a2);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int HideRedPoint(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			self.HideRedPoint();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_targetHP(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.targetHP);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_targetHP(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.targetHP=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mNewHP(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.mNewHP);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mNewHP(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.mNewHP=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mMaxHP(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.mMaxHP);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mMaxHP(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.mMaxHP=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_targetAnger(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.targetAnger);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_targetAnger(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.targetAnger=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mMaxAnger(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.mMaxAnger);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mMaxAnger(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.mMaxAnger=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mNewAnger(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.mNewAnger);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mNewAnger(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.mNewAnger=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_isDead(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.isDead);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_isDead(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Boolean v;
			SLua.LuaObject.checkType(l,2,out v);
			self.isDead=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_buffList(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.buffList);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_buffList(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Collections.Generic.List<CommonAI.Zone.BuffTemplate> v;
			SLua.LuaObject.checkType(l,2,out v);
			self.buffList=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_isOpen(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.isOpen);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_isOpen(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.Boolean v;
			SLua.LuaObject.checkType(l,2,out v);
			self.isOpen=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_zhanliCanvas(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.zhanliCanvas);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_zhanliCanvas(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			CommonUnity3D.UGUIEditor.UI.UECanvas v;
			SLua.LuaObject.checkType(l,2,out v);
			self.zhanliCanvas=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_ViewPlayerUUID(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.ViewPlayerUUID);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_ViewPlayerUUID(System.IntPtr l) {
		try {
			HeroInfoHud self=(HeroInfoHud)SLua.LuaObject.checkSelf(l);
			System.String v;
			SLua.LuaObject.checkType(l,2,out v);
			self.ViewPlayerUUID=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registration entry point. It must open the type table first, add every member to it, and
	/// close with createTypeMetatable. Members added after that final call would not be part of the
	/// finished type.
	/// </summary>
	static public void reg(System.IntPtr l) {
		// Opens or creates the Lua table named HeroInfoHud. Every addMember call below writes into
		// this table, so it has to come first.
		SLua.LuaObject.getTypeTable(l,"HeroInfoHud");
		// The method-only overload registers each callback under its own C# method name. Renaming
		// a static function here therefore renames the Lua member.
		SLua.LuaObject.addMember(l,getRoot);
		SLua.LuaObject.addMember(l,initBattle);
		SLua.LuaObject.addMember(l,setZhanliBTShow);
		SLua.LuaObject.addMember(l,setWelfareCanvas);
		SLua.LuaObject.addMember(l,setWelfareXmlVisible);
		SLua.LuaObject.addMember(l,setWelfareMallIsOpen);
		SLua.LuaObject.addMember(l,setWelfareData);
		SLua.LuaObject.addMember(l,setNowName);
		SLua.LuaObject.addMember(l,ChangeHeadCanvas);
		SLua.LuaObject.addMember(l,Hide);
		SLua.LuaObject.addMember(l,SetTouch);
		SLua.LuaObject.addMember(l,HeadClick);
		SLua.LuaObject.addMember(l,VipClick);
		SLua.LuaObject.addMember(l,Notify);
		SLua.LuaObject.addMember(l,BeforeDetach);
		SLua.LuaObject.addMember(l,BeforeAttach);
		SLua.LuaObject.addMember(l,InitUserInfo);
		SLua.LuaObject.addMember(l,SetUserHP);
		SLua.LuaObject.addMember(l,ShowLockHP);
		SLua.LuaObject.addMember(l,SetHP);
		SLua.LuaObject.addMember(l,SetUserAnger);
		SLua.LuaObject.addMember(l,SetAnger);
		SLua.LuaObject.addMember(l,SetLevel);
		SLua.LuaObject.addMember(l,SetFightPower);
		SLua.LuaObject.addMember(l,SetVip);
		SLua.LuaObject.addMember(l,Clear);
		SLua.LuaObject.addMember(l,SetHeadIcon);
		SLua.LuaObject.addMember(l,BuffAdd);
		SLua.LuaObject.addMember(l,BuffRemove);
		SLua.LuaObject.addMember(l,AddBuffIcon);
		SLua.LuaObject.addMember(l,RemoveBuffIcon);
		SLua.LuaObject.addMember(l,RefreshBuff);
		SLua.LuaObject.addMember(l,BuffUpdate);
		SLua.LuaObject.addMember(l,updatFight);
		SLua.LuaObject.addMember(l,updateVip);
		SLua.LuaObject.addMember(l,UpdatePhone);
		SLua.LuaObject.addMember(l,UpdateTime);
		SLua.LuaObject.addMember(l,UpdateSpeak);
		SLua.LuaObject.addMember(l,clearSpeak);
		SLua.LuaObject.addMember(l,setWelfareTime);
		SLua.LuaObject.addMember(l,getSpeakCount);
		SLua.LuaObject.addMember(l,Update);
		SLua.LuaObject.addMember(l,Release);
		SLua.LuaObject.addMember(l,ShowPetReset);
		SLua.LuaObject.addMember(l,ShowPetHead);
		SLua.LuaObject.addMember(l,SetPetHp);
		SLua.LuaObject.addMember(l,SetPet);
		SLua.LuaObject.addMember(l,RefreshPetHead);
		SLua.LuaObject.addMember(l,OnRedPoint);
		SLua.LuaObject.addMember(l,HideRedPoint);
		// The named overload pairs a getter and a setter under one Lua field name. The trailing
		// true registers it as an instance member, read and written as hud.targetHP rather than on
		// the type table.
		SLua.LuaObject.addMember(l,"targetHP",get_targetHP,set_targetHP,true);
		SLua.LuaObject.addMember(l,"mNewHP",get_mNewHP,set_mNewHP,true);
		SLua.LuaObject.addMember(l,"mMaxHP",get_mMaxHP,set_mMaxHP,true);
		SLua.LuaObject.addMember(l,"targetAnger",get_targetAnger,set_targetAnger,true);
		SLua.LuaObject.addMember(l,"mMaxAnger",get_mMaxAnger,set_mMaxAnger,true);
		SLua.LuaObject.addMember(l,"mNewAnger",get_mNewAnger,set_mNewAnger,true);
		SLua.LuaObject.addMember(l,"isDead",get_isDead,set_isDead,true);
		// buffList is exposed with both accessors, so Lua can read the list or replace it
		// entirely.
		SLua.LuaObject.addMember(l,"buffList",get_buffList,set_buffList,true);
		SLua.LuaObject.addMember(l,"isOpen",get_isOpen,set_isOpen,true);
		SLua.LuaObject.addMember(l,"zhanliCanvas",get_zhanliCanvas,set_zhanliCanvas,true);
		SLua.LuaObject.addMember(l,"ViewPlayerUUID",get_ViewPlayerUUID,set_ViewPlayerUUID,true);
		// Finishes the metatable for typeof(HeroInfoHud) and attaches constructor, so calling the
		// type from Lua creates a new instance. This call must come after all addMember calls.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(HeroInfoHud));
	}
}
