/// <summary>
/// Exposes C# game types to Lua scripts through SLua. For each type, static callbacks matching
/// LuaCSFunction do the work: they read arguments from the Lua stack, call the C# member, push any
/// result and return how many values they pushed. Each reg method then builds the type's Lua table.
/// It opens the table with getTypeTable or getEnumTable, adds members with addMember, and finishes
/// with createTypeMetatable (or lua_pop for the enum). Every callback catches exceptions and turns
/// them into Lua errors, so a C# failure reaches the script as an error rather than as a missing
/// value.
/// </summary>
public class Lua_TimeUtils : SLua.LuaObject {
	public Lua_TimeUtils() {
	}
	/// <summary>
	/// Runs when Lua constructs a TimeUtils. No arguments are read. The new object is pushed and
	/// the method returns 1, so the Lua caller receives exactly that one value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			TimeUtils o = new TimeUtils();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			// Any exception, including one thrown while reading an argument, is reported to Lua as
			// an error whose text is the full exception ToString, type and stack trace included.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// This is a static binding, so there is no self slot: the int comes from stack slot 1 and the
	/// string from slot 2. A Lua call FormatSecond(90, s) gives a1 = 90 and a2 = s, and the
	/// returned value is pushed as the single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int FormatSecond_s(System.IntPtr l) {
		try {
			int a1;
			SLua.LuaObject.checkType(l,1,out a1);
			System.String a2;
			SLua.LuaObject.checkType(l,2,out a2);
			var ret = TimeUtils.FormatSecond(a1,a2);
			SLua.LuaObject.pushValue(l,ret);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads one int from slot 1 and pushes whatever GetTimeSnap returns. Extra Lua arguments are
	/// never checked and so have no effect.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int GetTimeSnap_s(System.IntPtr l) {
		try {
			int a1;
			SLua.LuaObject.checkType(l,1,out a1);
			var ret = TimeUtils.GetTimeSnap(a1);
			SLua.LuaObject.pushValue(l,ret);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Takes no arguments. The stack is not inspected before the call, so anything Lua passes is
	/// ignored.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int GetDayOfWeek_s(System.IntPtr l) {
		try {
			var ret = TimeUtils.GetDayOfWeek();
			SLua.LuaObject.pushValue(l,ret);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The order matters: getTypeTable must come first so that the later addMember calls land in
	/// the TimeUtils table. createTypeMetatable must come last, because it attaches the constructor
	/// and the type to that table.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"TimeUtils");
		SLua.LuaObject.addMember(l, FormatSecond_s);
		SLua.LuaObject.addMember(l, GetTimeSnap_s);
		SLua.LuaObject.addMember(l, GetDayOfWeek_s);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(TimeUtils));
	}
}
public class Lua_UIDepth : SLua.LuaObject {
	public Lua_UIDepth() {
	}
	/// <summary>
	/// Registers UIDepth as a plain name-to-number table. Nothing here is callable; Lua only reads
	/// the constants.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getEnumTable(l,"UIDepth");
		// Each addMember pairs an int with a name, so a script reading UIDepth.GameUINotice gets
		// 448. The values are registered out of numeric order, so scripts should compare them by
		// value and not rely on their position.
		SLua.LuaObject.addMember(l,0,"GameUITalk");
		SLua.LuaObject.addMember(l,448,"GameUINotice");
		SLua.LuaObject.addMember(l,449,"GameUIMapUI");
		SLua.LuaObject.addMember(l,501,"GameUIFloatingTipsU");
		SLua.LuaObject.addMember(l,401,"GameUIShowFight");
		SLua.LuaObject.addMember(l,422,"GameAwardPopup");
		SLua.LuaObject.addMember(l,450,"GameUIItemTips");
		SLua.LuaObject.addMember(l,990,"GameUILoadingUI");
		SLua.LuaObject.addMember(l,995,"GameUIPopupBox");
		SLua.LuaObject.addMember(l,1000,"GameUILoading");
		SLua.LuaObject.addMember(l,2000,"GameUIMax");
		// No createTypeMetatable follows for an enum, so the table opened by getEnumTable is
		// popped here to leave the stack as reg found it.
		LuaInterface.LuaDLL.lua_pop(l, 1);
	}
}
public class Lua_UIDepthUnit : SLua.LuaObject {
	public Lua_UIDepthUnit() {
	}
	/// <summary>
	/// Chooses the C# constructor by stack height. Slot 1 is never read as an argument, so
	/// arguments start at slot 2 and the count includes that extra slot.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			UIDepthUnit o;
			// A height of 1 means no arguments were passed, so the parameterless constructor is
			// used.
			if(argc==1){
				o=new UIDepthUnit();
				SLua.LuaObject.pushValue(l,o);
				return 1;
			}
			else if(argc==4){
				// A height of 4 means three arguments in slots 2 to 4, read in order as
				// GameObject, int and bool.
				UnityEngine.GameObject a1;
				SLua.LuaObject.checkType<UnityEngine.GameObject>(l,2,out a1);
				System.Int32 a2;
				SLua.LuaObject.checkType(l,3,out a2);
				System.Boolean a3;
				SLua.LuaObject.checkType(l,4,out a3);
				o=new UIDepthUnit(a1,a2,a3);
				SLua.LuaObject.pushValue(l,o);
				return 1;
			}
			// Any other height, such as two arguments, matches neither constructor and raises this
			// error instead of returning an object.
			LuaInterface.LuaDLL.luaL_error(l, "New object failed.");
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// This is an instance binding: checkSelf takes the UIDepthUnit from slot 1 and the three
	/// arguments come from slots 2 to 4. It returns 0 because SetTarget pushes nothing back to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int SetTarget(System.IntPtr l) {
		try {
			UIDepthUnit self=(UIDepthUnit)SLua.LuaObject.checkSelf(l);
			UnityEngine.GameObject a1;
			SLua.LuaObject.checkType<UnityEngine.GameObject>(l,2,out a1);
			System.Int32 a2;
			SLua.LuaObject.checkType(l,3,out a2);
			System.Boolean a3;
			SLua.LuaObject.checkType(l,4,out a3);
			self.SetTarget(a1,a2,a3);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int SetDepth(System.IntPtr l) {
		try {
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			if(argc==2){
				UIDepthUnit self=(UIDepthUnit)SLua.LuaObject.checkSelf(l);
				System.Int32 a1;
				SLua.LuaObject.checkType(l,2,out a1);
				self.SetDepth(a1);
				return 0;
			}
			else if(argc==3){
				UIDepthUnit self=(UIDepthUnit)SLua.LuaObject.checkSelf(l);
				UnityEngine.GameObject a1;
				SLua.LuaObject.checkType<UnityEngine.GameObject>(l,2,out a1);
				System.Int32 a2;
				SLua.LuaObject.checkType(l,3,out a2);
				self.SetDepth(a1,a2);
				return 0;
			}
			else if(argc==4){
				UIDepthUnit self=(UIDepthUnit)SLua.LuaObject.checkSelf(l);
				UnityEngine.GameObject a1;
				SLua.LuaObject.checkType<UnityEngine.GameObject>(l,2,out a1);
				System.Int32 a2;
				SLua.LuaObject.checkType(l,3,out a2);
				System.Boolean a3;
				SLua.LuaObject.checkType(l,4,out a3);
				self.SetDepth(a1,a2,a3);
				return 0;
			}
			// Heights outside 2 to 4 call no overload and raise this error.
			LuaInterface.LuaDLL.luaL_error(l, "No matched override function to call");
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static overload resolution by argument types, starting at slot 1. The int overload is tested
	/// first, so any fourth argument that matchType accepts as Int32 goes there. Only if that check
	/// fails is the LayerSetting overload tried.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int SetDepthHandler_s(System.IntPtr l) {
		try {
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			if(matchType(l,argc,1,typeof(UnityEngine.GameObject),typeof(System.Int32),typeof(System.Boolean),typeof(System.Int32))){
				UnityEngine.GameObject a1;
				SLua.LuaObject.checkType<UnityEngine.GameObject>(l,1,out a1);
				System.Int32 a2;
				SLua.LuaObject.checkType(l,2,out a2);
				System.Boolean a3;
				SLua.LuaObject.checkType(l,3,out a3);
				System.Int32 a4;
				SLua.LuaObject.checkType(l,4,out a4);
				UIDepthUnit.SetDepthHandler(a1,a2,a3,a4);
				return 0;
			}
			else if(matchType(l,argc,1,typeof(UnityEngine.GameObject),typeof(System.Int32),typeof(System.Boolean),typeof(PublicConst.LayerSetting))){
				// Same first three arguments as above, but the fourth is read with checkEnum as a
				// PublicConst.LayerSetting instead of with checkType as an int.
				UnityEngine.GameObject a1;
				SLua.LuaObject.checkType<UnityEngine.GameObject>(l,1,out a1);
				System.Int32 a2;
				SLua.LuaObject.checkType(l,2,out a2);
				System.Boolean a3;
				SLua.LuaObject.checkType(l,3,out a3);
				PublicConst.LayerSetting a4;
				SLua.LuaObject.checkEnum<PublicConst.LayerSetting>(l,4,out a4);
				UIDepthUnit.SetDepthHandler(a1,a2,a3,a4);
				return 0;
			}
			// Reached when neither type pattern matches, for example with a wrong argument count
			// or a non-GameObject first argument.
			LuaInterface.LuaDLL.luaL_error(l, "No matched override function to call");
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Same two-way resolution as SetDepthHandler_s, with an extra leading GameObject; the
	/// overloads differ only in whether the fifth argument is an int or a LayerSetting. The int
	/// pattern is again tried first.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int SetDepthByUI_s(System.IntPtr l) {
		try {
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			if(matchType(l,argc,1,typeof(UnityEngine.GameObject),typeof(UnityEngine.GameObject),typeof(System.Int32),typeof(System.Boolean),typeof(System.Int32))){
				UnityEngine.GameObject a1;
				SLua.LuaObject.checkType<UnityEngine.GameObject>(l,1,out a1);
				UnityEngine.GameObject a2;
				SLua.LuaObject.checkType<UnityEngine.GameObject>(l,2,out a2);
				System.Int32 a3;
				SLua.LuaObject.checkType(l,3,out a3);
				System.Boolean a4;
				SLua.LuaObject.checkType(l,4,out a4);
				System.Int32 a5;
				SLua.LuaObject.checkType(l,5,out a5);
				UIDepthUnit.SetDepthByUI(a1,a2,a3,a4,a5);
				return 0;
			}
			else if(matchType(l,argc,1,typeof(UnityEngine.GameObject),typeof(UnityEngine.GameObject),typeof(System.Int32),typeof(System.Boolean),typeof(PublicConst.LayerSetting))){
				UnityEngine.GameObject a1;
				SLua.LuaObject.checkType<UnityEngine.GameObject>(l,1,out a1);
				UnityEngine.GameObject a2;
				SLua.LuaObject.checkType<UnityEngine.GameObject>(l,2,out a2);
				System.Int32 a3;
				SLua.LuaObject.checkType(l,3,out a3);
				System.Boolean a4;
				SLua.LuaObject.checkType(l,4,out a4);
				PublicConst.LayerSetting a5;
				SLua.LuaObject.checkEnum<PublicConst.LayerSetting>(l,5,out a5);
				UIDepthUnit.SetDepthByUI(a1,a2,a3,a4,a5);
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
	/// <summary>
	/// Reads a GameObject from slot 1 and a bool from slot 2, then pushes GetDepthHandler's return
	/// value as the one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int GetDepthHandler_s(System.IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			SLua.LuaObject.checkType<UnityEngine.GameObject>(l,1,out a1);
			System.Boolean a2;
			SLua.LuaObject.checkType(l,2,out a2);
			var ret = UIDepthUnit.GetDepthHandler(a1,a2);
			SLua.LuaObject.pushValue(l,ret);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static call with a GameObject in slot 1 and an int in slot 2. Nothing is pushed, so it
	/// returns 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int SetLayer_s(System.IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			SLua.LuaObject.checkType<UnityEngine.GameObject>(l,1,out a1);
			System.Int32 a2;
			SLua.LuaObject.checkType(l,2,out a2);
			UIDepthUnit.SetLayer(a1,a2);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Property getter: it reads self from slot 1 and pushes the current Target as one result. Lua
	/// has no matching setter, because reg registers this property without one.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Target(System.IntPtr l) {
		try {
			UIDepthUnit self=(UIDepthUnit)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.Target);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_IsUI(System.IntPtr l) {
		try {
			UIDepthUnit self=(UIDepthUnit)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.IsUI);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Depth(System.IntPtr l) {
		try {
			UIDepthUnit self=(UIDepthUnit)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.Depth);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Instance methods, static _s methods and properties all go into the same UIDepthUnit table.
	/// The constructor is attached last by createTypeMetatable.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"UIDepthUnit");
		SLua.LuaObject.addMember(l, SetTarget);
		SLua.LuaObject.addMember(l, SetDepth);
		SLua.LuaObject.addMember(l, SetDepthHandler_s);
		SLua.LuaObject.addMember(l, SetDepthByUI_s);
		SLua.LuaObject.addMember(l, GetDepthHandler_s);
		SLua.LuaObject.addMember(l, SetLayer_s);
		// Passing null as the setter makes Target, IsUI and Depth read-only from Lua; only the
		// getters above are wired.
		SLua.LuaObject.addMember(l,"Target",get_Target,null,true);
		SLua.LuaObject.addMember(l,"IsUI",get_IsUI,null,true);
		SLua.LuaObject.addMember(l,"Depth",get_Depth,null,true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(UIDepthUnit));
	}
}
public class Lua_UIFollowTarget : SLua.LuaObject {
	public Lua_UIFollowTarget() {
	}
	/// <summary>
	/// Each field below has a get_/set_ pair. The getter reads self from slot 1 and pushes the
	/// value; the setter reads self from slot 1 and the new value from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_target(System.IntPtr l) {
		try {
			UIFollowTarget self=(UIFollowTarget)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.target);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Assigns the Transform read from slot 2 directly to the component's target. It returns 0
	/// because a property assignment gives Lua nothing back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_target(System.IntPtr l) {
		try {
			UIFollowTarget self=(UIFollowTarget)SLua.LuaObject.checkSelf(l);
			UnityEngine.Transform v;
			SLua.LuaObject.checkType<UnityEngine.Transform>(l,2,out v);
			self.target=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_gameCamera(System.IntPtr l) {
		try {
			UIFollowTarget self=(UIFollowTarget)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.gameCamera);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_gameCamera(System.IntPtr l) {
		try {
			UIFollowTarget self=(UIFollowTarget)SLua.LuaObject.checkSelf(l);
			UnityEngine.Camera v;
			SLua.LuaObject.checkType<UnityEngine.Camera>(l,2,out v);
			self.gameCamera=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_uiCamera(System.IntPtr l) {
		try {
			UIFollowTarget self=(UIFollowTarget)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.uiCamera);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_uiCamera(System.IntPtr l) {
		try {
			UIFollowTarget self=(UIFollowTarget)SLua.LuaObject.checkSelf(l);
			UnityEngine.Camera v;
			SLua.LuaObject.checkType<UnityEngine.Camera>(l,2,out v);
			self.uiCamera=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_disableIfInvisible(System.IntPtr l) {
		try {
			UIFollowTarget self=(UIFollowTarget)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.disableIfInvisible);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_disableIfInvisible(System.IntPtr l) {
		try {
			UIFollowTarget self=(UIFollowTarget)SLua.LuaObject.checkSelf(l);
			System.Boolean v;
			SLua.LuaObject.checkType(l,2,out v);
			self.disableIfInvisible=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_offset(System.IntPtr l) {
		try {
			UIFollowTarget self=(UIFollowTarget)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.offset);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The Vector3 is read with the non-generic checkType overload, unlike the object-typed
	/// setters, which use checkType&lt;T&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_offset(System.IntPtr l) {
		try {
			UIFollowTarget self=(UIFollowTarget)SLua.LuaObject.checkSelf(l);
			UnityEngine.Vector3 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.offset=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_UpdateOnce(System.IntPtr l) {
		try {
			UIFollowTarget self=(UIFollowTarget)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.UpdateOnce);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_UpdateOnce(System.IntPtr l) {
		try {
			UIFollowTarget self=(UIFollowTarget)SLua.LuaObject.checkSelf(l);
			System.Boolean v;
			SLua.LuaObject.checkType(l,2,out v);
			self.UpdateOnce=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// GameCamera is registered separately from gameCamera and has its own getter and setter. Lua
	/// keys are case-sensitive, so scripts reach two distinct members.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_GameCamera(System.IntPtr l) {
		try {
			UIFollowTarget self=(UIFollowTarget)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.GameCamera);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_GameCamera(System.IntPtr l) {
		try {
			UIFollowTarget self=(UIFollowTarget)SLua.LuaObject.checkSelf(l);
			UnityEngine.Camera v;
			SLua.LuaObject.checkType<UnityEngine.Camera>(l,2,out v);
			self.GameCamera=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// UICamera is registered with a getter only, so assigning it from Lua has no setter to call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_UICamera(System.IntPtr l) {
		try {
			UIFollowTarget self=(UIFollowTarget)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.UICamera);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Only properties are registered here; UIFollowTarget exposes no methods to Lua.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"UIFollowTarget");
		SLua.LuaObject.addMember(l,"target",get_target,set_target,true);
		SLua.LuaObject.addMember(l,"gameCamera",get_gameCamera,set_gameCamera,true);
		SLua.LuaObject.addMember(l,"uiCamera",get_uiCamera,set_uiCamera,true);
		SLua.LuaObject.addMember(l,"disableIfInvisible",get_disableIfInvisible,set_disableIfInvisible,true);
		SLua.LuaObject.addMember(l,"offset",get_offset,set_offset,true);
		SLua.LuaObject.addMember(l,"UpdateOnce",get_UpdateOnce,set_UpdateOnce,true);
		SLua.LuaObject.addMember(l,"GameCamera",get_GameCamera,set_GameCamera,true);
		SLua.LuaObject.addMember(l,"UICamera",get_UICamera,null,true);
		// No constructor is passed, unlike the other types, and UnityEngine.MonoBehaviour is named
		// as the base type for this metatable.
		SLua.LuaObject.createTypeMetatable(l,null, typeof(UIFollowTarget),typeof(UnityEngine.MonoBehaviour));
	}
}
