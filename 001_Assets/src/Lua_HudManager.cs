/*
 * Lets Lua scripts create and drive a HudManager from C#. Each static wrapper receives the raw Lua
 * state pointer, reads its arguments off the Lua stack, forwards the call to the HudManager
 * instance, and returns how many values it pushed back. reg must run against a Lua state before
 * any wrapper can be reached from Lua. It opens the HudManager type table, adds every wrapper and
 * property accessor to it, and then seals it with a metatable. All wrappers share one error path:
 * any exception is caught and reported to the calling Lua code as a Lua error carrying the
 * exception text.
 */
using LuaInterface;

/// <summary>
/// Holds no state of its own; everything goes through the Lua stack pointer passed to each call and
/// the static helpers inherited from SLua.LuaObject.
/// </summary>
public class Lua_HudManager : SLua.LuaObject {
	/// <summary>
	/// The attribute marks the static method as a native callback of the LuaCSFunction shape, which
	/// AOT-compiled platforms need before native Lua can call back into managed code. Every exposed
	/// wrapper below carries it, but reg does not.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			var ret=new HudManager();
			// The return value tells Lua how many results were pushed: 1 here for the new object,
			// and 0 for wrappers that push nothing.
			pushValue(l,ret);
			return 1;
		}
		catch(System.Exception e) {
			// Turns the managed exception into a Lua error so a failure shows up inside the
			// calling script instead of escaping into native code. The 0 that follows keeps the
			// method's int contract.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int InitHud(System.IntPtr l) {
		try {
			// Holds the object resolved from slot 1. Every non-static wrapper starts with this
			// step, so a dot-syntax call that leaves out self fails here before HudManager is
			// touched.
			var self=(HudManager)checkSelf(l);
			self.InitHud();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int InitTargetInfo(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			self.InitTargetInfo();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int AddHudUI(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			CommonUnity3D.UGUI.DisplayNode a1;
			// Arguments start at slot 2 because slot 1 is self. A value that cannot be read as a
			// DisplayNode reaches the same catch as any other failure.
			checkType(l,2,out a1);
			self.AddHudUI(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int HideAllHud(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			System.Boolean a1;
			// Reads the Lua argument at slot 2 as a Boolean and forwards it unchanged.
			// VisibleRocker, CanClickUI, VisiblePanle and ShowMainMenu read their flag the same
			// way.
			checkType(l,2,out a1);
			self.HideAllHud(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int initLadderBattle(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			self.initLadderBattle();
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
			var self=(HudManager)checkSelf(l);
			self.Clear();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ClearShowUpdateLevelAtt(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			self.ClearShowUpdateLevelAtt();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int LevelExpPush(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			// Reads the four integers in order from slots 2 to 5. For example, hud:LevelExpPush(3,
			// 120, 500, 7) gives a1=3, a2=120, a3=500 and a4=7, and they reach LevelExpPush in
			// that same order. If the arguments are swapped on the Lua side, the values are
			// swapped in C# too, with no error.
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			System.Int32 a3;
			checkType(l,4,out a3);
			System.Int32 a4;
			checkType(l,5,out a4);
			// Returns 0 because LevelExpPush produces nothing for Lua; the four pushed values only
			// flow into the HudManager.
			self.LevelExpPush(a1,a2,a3,a4);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int FightPowerPush(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			System.Int32 a1;
			// A single integer argument taken from slot 2 is the only input. addVipExpPush below
			// reads its one number the same way.
			checkType(l,2,out a1);
			self.FightPowerPush(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int addVipExpPush(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			self.addVipExpPush(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int initlastUGUI(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			self.initlastUGUI();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ReleaseUGui(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			self.ReleaseUGui();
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
			var self=(HudManager)checkSelf(l);
			self.Release();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ShowMainMenu(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.ShowMainMenu(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int VisibleRocker(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.VisibleRocker(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int CanClickUI(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.CanClickUI(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int VisiblePanle(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.VisiblePanle(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int setActorTitle(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			System.String a1;
			// The title text is read as a string from slot 2 and passed straight to setActorTitle.
			// Nothing is checked for empty or missing text before the call.
			checkType(l,2,out a1);
			self.setActorTitle(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int takeOffTitle(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			self.takeOffTitle();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_HUD_TOP(System.IntPtr l) {
		try {
			// Pushes the current value of the static member, so Lua reads it at access time rather
			// than holding a copy taken at registration.
			pushValue(l,HudManager.HUD_TOP);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_HUD_LEFT(System.IntPtr l) {
		try {
			pushValue(l,HudManager.HUD_LEFT);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_HUD_BOTTOM(System.IntPtr l) {
		try {
			pushValue(l,HudManager.HUD_BOTTOM);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_HUD_RIGHT(System.IntPtr l) {
		try {
			pushValue(l,HudManager.HUD_RIGHT);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_HeroInfo(System.IntPtr l) {
		try {
			// Instance property getters still resolve self from slot 1, because Lua passes the
			// table or userdata being indexed as the first value.
			var self=(HudManager)checkSelf(l);
			// Pushes whatever HeroInfo holds at the moment of access. If it is null, that null is
			// what the Lua side receives.
			pushValue(l,self.HeroInfo);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_SmallMap(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			pushValue(l,self.SmallMap);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Rocker(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			pushValue(l,self.Rocker);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Mouse(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			pushValue(l,self.Mouse);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Panle(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			pushValue(l,self.Panle);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_uGUI(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			pushValue(l,self.uGUI);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_SkillBar(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			pushValue(l,self.SkillBar);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_ChangeTarget(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			pushValue(l,self.ChangeTarget);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_RollSkill(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			pushValue(l,self.RollSkill);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_expManager(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			pushValue(l,self.expManager);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_TargetInfo(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			pushValue(l,self.TargetInfo);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_MainMenuInfo(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			pushValue(l,self.MainMenuInfo);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_SingTimeHud(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			pushValue(l,self.SingTimeHud);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_TargetHud(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			pushValue(l,self.TargetHud);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_TargetLook(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			pushValue(l,self.TargetLook);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_JiangShi(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			pushValue(l,self.JiangShi);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CloseHud(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			pushValue(l,self.CloseHud);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_JinDuHud(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			pushValue(l,self.JinDuHud);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mapUgui(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			pushValue(l,self.mapUgui);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mapUgui(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			NewUGui v;
			// If the assigned Lua value cannot be converted to NewUGui, the failure reaches the
			// catch below and the field keeps its previous value, because the assignment on the
			// next line is never reached.
			checkType(l,2,out v);
			// Replaces the field on the HudManager itself, so later reads through get_mapUgui or
			// from C# see the new object.
			self.mapUgui=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_powerHud(System.IntPtr l) {
		try {
			var self=(HudManager)checkSelf(l);
			pushValue(l,self.powerHud);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Instance(System.IntPtr l) {
		try {
			pushValue(l,HudManager.Instance);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Called once per Lua state. The order matters: getTypeTable opens the table that every
	/// addMember call writes into, and createTypeMetatable, which finalizes the type, has to come
	/// after all members are added.
	/// </summary>
	static public void reg(System.IntPtr l) {
		// Opens the table under which Lua code finds these members, named "HudManager".
		getTypeTable(l,"HudManager");
		// The one-argument addMember form registers a method wrapper. Its Lua name is taken from
		// the delegate's method name, so renaming a wrapper changes what Lua scripts must call.
		addMember(l,new LuaCSFunction(InitHud));
		addMember(l,new LuaCSFunction(InitTargetInfo));
		addMember(l,new LuaCSFunction(AddHudUI));
		addMember(l,new LuaCSFunction(HideAllHud));
		addMember(l,new LuaCSFunction(initLadderBattle));
		addMember(l,new LuaCSFunction(Clear));
		addMember(l,new LuaCSFunction(ClearShowUpdateLevelAtt));
		addMember(l,new LuaCSFunction(LevelExpPush));
		addMember(l,new LuaCSFunction(FightPowerPush));
		addMember(l,new LuaCSFunction(addVipExpPush));
		addMember(l,new LuaCSFunction(initlastUGUI));
		addMember(l,new LuaCSFunction(ReleaseUGui));
		addMember(l,new LuaCSFunction(Release));
		addMember(l,new LuaCSFunction(ShowMainMenu));
		addMember(l,new LuaCSFunction(VisibleRocker));
		addMember(l,new LuaCSFunction(CanClickUI));
		addMember(l,new LuaCSFunction(VisiblePanle));
		addMember(l,new LuaCSFunction(setActorTitle));
		addMember(l,new LuaCSFunction(takeOffTitle));
		// Property entries give a Lua name, a getter and a setter. Passing null as the setter
		// makes the property read-only from Lua. The final flag is false here and for Instance,
		// matching the getters that read static members without needing self.
		addMember(l,"HUD_TOP",get_HUD_TOP,null,false);
		addMember(l,"HUD_LEFT",get_HUD_LEFT,null,false);
		addMember(l,"HUD_BOTTOM",get_HUD_BOTTOM,null,false);
		addMember(l,"HUD_RIGHT",get_HUD_RIGHT,null,false);
		// The flag is true for every entry whose getter reads a member through checkSelf, so these
		// properties are looked up on HudManager objects rather than on the type table.
		addMember(l,"HeroInfo",get_HeroInfo,null,true);
		addMember(l,"SmallMap",get_SmallMap,null,true);
		addMember(l,"Rocker",get_Rocker,null,true);
		addMember(l,"Mouse",get_Mouse,null,true);
		addMember(l,"Panle",get_Panle,null,true);
		addMember(l,"uGUI",get_uGUI,null,true);
		addMember(l,"SkillBar",get_SkillBar,null,true);
		addMember(l,"ChangeTarget",get_ChangeTarget,null,true);
		addMember(l,"RollSkill",get_RollSkill,null,true);
		addMember(l,"expManager",get_expManager,null,true);
		addMember(l,"TargetInfo",get_TargetInfo,null,true);
		addMember(l,"MainMenuInfo",get_MainMenuInfo,null,true);
		addMember(l,"SingTimeHud",get_SingTimeHud,null,true);
		addMember(l,"TargetHud",get_TargetHud,null,true);
		addMember(l,"TargetLook",get_TargetLook,null,true);
		addMember(l,"JiangShi",get_JiangShi,null,true);
		addMember(l,"CloseHud",get_CloseHud,null,true);
		addMember(l,"JinDuHud",get_JinDuHud,null,true);
		// Only mapUgui is given both a getter and a setter. Adding another writable property needs
		// a set_ wrapper written like set_mapUgui and passed in place of null here.
		addMember(l,"mapUgui",get_mapUgui,set_mapUgui,true);
		addMember(l,"powerHud",get_powerHud,null,true);
		addMember(l,"Instance",get_Instance,null,false);
		// Finishes the type. constructor becomes the function Lua runs when the type is called,
		// typeof(HudManager) ties the table to that class, and DisplayNode is given as the parent
		// type. Lua lookups on HudManager can therefore fall back to DisplayNode's bound members.
		createTypeMetatable(l,constructor, typeof(HudManager),typeof(CommonUnity3D.UGUI.DisplayNode));
	}
}
