/*
 * Exposes the UserDatas class to Lua scripts through SLua, as a set of static binding functions
 * that each read arguments from the Lua stack, call into UserDatas, push any result and return how
 * many values they pushed. Instance members recover the receiver with checkSelf from stack slot 1
 * and read arguments from slot 2 onward. Static methods have no receiver and read from slot 1,
 * while the static field setters still take their value from slot 2. Each binding catches any C#
 * exception and raises it in Lua as an error carrying the exception text. None of this is
 * reachable until reg runs against a Lua state: it fills a type table named "UserData" with these
 * functions and accessor pairs, then creates the metatable that ties that table to UserDatas and
 * its constructor.
 */
using System;
using LuaInterface;
using SLua;
using System.Collections.Generic;
/// <summary>
/// Holds no state of its own. The inherited LuaObject helpers (checkSelf, checkType, checkEnum,
/// pushValue, pushEnum, addMember) do the stack conversions, and every member here is static and
/// receives the raw lua_State pointer l.
/// </summary>
public class Lua_UserDatas : LuaObject {
	public Lua_UserDatas() {}
	/// <summary>
	/// Constructor handed to createTypeMetatable at the end of reg. It ignores any Lua arguments
	/// and builds a UserDatas with its parameterless constructor. The MonoPInvokeCallback attribute
	/// on each binding marks the static method as callable from native code, which ahead-of-time
	/// compiled Mono builds need for functions passed to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			UserDatas o;
			o=new UserDatas();
			// pushValue wraps the new object for Lua, and returning 1 tells Lua that exactly this
			// one value is the call's result.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Exception.ToString includes the exception type, message and stack trace, so the Lua
			// error text carries the full C# context of the failure.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua form obj:InitStoryList(list). Slot 1 is the receiver and slot 2 is read as a List of
	/// strings, which is passed unchanged to UserDatas.InitStoryList. Nothing is pushed back, so
	/// the call returns no values to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int InitStoryList(IntPtr l) {
		try {
			// If slot 1 does not hold a UserDatas, for example when the method is called with a
			// dot instead of a colon, this step fails inside checkSelf or at the cast, and the
			// catch turns that into a Lua error before any argument is read.
			UserDatas self=(UserDatas)checkSelf(l);
			System.Collections.Generic.List<System.String> a1;
			// The generic form of checkType names the list type explicitly, so the value at slot 2
			// must convert to List<string>.
			checkType<System.Collections.Generic.List<System.String>>(l,2,out a1);
			self.InitStoryList(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int SaveStoryList(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.SaveStoryList(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int InitNetWork(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			self.InitNetWork();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads two Int32 arguments, slot 2 first and then slot 3, and passes them in that order. For
	/// example, obj:MockItem(1001, 5) calls MockItem(1001, 5).
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int MockItem(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			self.MockItem(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads a UserDatas.NotiFyStatus key from slot 2 with checkEnum, so Lua passes the same
	/// integer form that pushEnum produces elsewhere in this file. Whatever GetAttribute returns is
	/// pushed as the single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetAttribute(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			UserDatas.NotiFyStatus a1;
			checkEnum(l,2,out a1);
			// The return value is declared with var, so its C# type comes from GetAttribute and
			// pushValue picks the matching conversion for Lua.
			var ret=self.GetAttribute(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Same key handling as GetAttribute, plus an Int32 from slot 3 passed as the second argument.
	/// The one pushed result is whatever TryToGetIntAttribute returns for that pair.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int TryToGetIntAttribute(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			UserDatas.NotiFyStatus a1;
			checkEnum(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			var ret=self.TryToGetIntAttribute(a1,a2);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Takes three arguments after the receiver: a NotiFyStatus key at slot 2, a value at slot 3
	/// and a Boolean at slot 4. SetAttribute's return value is pushed back as one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int SetAttribute(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			UserDatas.NotiFyStatus a1;
			checkEnum(l,2,out a1);
			System.Object a2;
			// Reading slot 3 as System.Object accepts any Lua value, so SetAttribute receives
			// whatever object checkType produces and must deal with its concrete type itself.
			checkType<System.Object>(l,3,out a2);
			System.Boolean a3;
			checkType(l,4,out a3);
			var ret=self.SetAttribute(a1,a2,a3);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts the Lua function at slot 2 into a UserDatas.ArriveDestination delegate with
	/// LuaDelegation.checkDelegate, then hands it to SetArriveCallBack. The next two bindings
	/// expose the matching ClearArriveCallBack and DoArriveCallBack calls.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int SetArriveCallBack(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			UserDatas.ArriveDestination a1;
			LuaDelegation.checkDelegate(l,2,out a1);
			self.SetArriveCallBack(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Receiver-only call with no arguments and no results. It forwards directly to
	/// ClearArriveCallBack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int ClearArriveCallBack(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			self.ClearArriveCallBack();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Receiver-only call. Any exception thrown while DoArriveCallBack runs, including one from the
	/// stored delegate, ends in this catch and becomes a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int DoArriveCallBack(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			self.DoArriveCallBack();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Receiver-only call forwarding to ClearSeek, with no arguments and no results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int ClearSeek(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			self.ClearSeek();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Receiver-only call forwarding to CheckSeek. It pushes nothing, so the Lua caller gets no
	/// return value from it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int CheckSeek(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			self.CheckSeek();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Chooses between the two C# Seek overloads by counting the values on the stack, receiver
	/// included.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Seek(IntPtr l) {
		try {
			// lua_gettop returns the stack size, which for a colon call is the receiver plus the
			// arguments. obj:Seek(3, "p") gives 3 and obj:Seek(3, 1.5, 2.0) gives 4.
			int count = LuaDLL.lua_gettop(l);
			// Three values select Seek(int, string). The choice looks only at the count and not at
			// the types, so a three-value call whose last value is not a string still takes this
			// branch and relies on checkType for slot 3.
			if(count==3){
				UserDatas self=(UserDatas)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				self.Seek(a1,a2);
				return 0;
			}
			else if(count==4){
				UserDatas self=(UserDatas)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				self.Seek(a1,a2,a3);
				return 0;
			}
			// Any other count matches neither overload: two values (only an integer) or five (one
			// trailing extra argument). Such a call is reported as a Lua error instead of being
			// passed on.
			LuaDLL.luaL_error(l, "No matched override function to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Slot 2 must hold a pomelo.player.Player object that has been pushed into Lua. It goes
	/// straight to ReadPlayerInfo, and no value is returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int ReadPlayerInfo(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pomelo.player.Player a1;
			checkType<pomelo.player.Player>(l,2,out a1);
			self.ReadPlayerInfo(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads a pomelo.connector.BindPlayerResponse from slot 2 and a Boolean from slot 3, then
	/// passes both to initConnect in that order with nothing returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int initConnect(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pomelo.connector.BindPlayerResponse a1;
			checkType<pomelo.connector.BindPlayerResponse>(l,2,out a1);
			System.Boolean a2;
			checkType(l,3,out a2);
			self.initConnect(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads a string from slot 2, then wraps the Lua function at slot 3 as a
	/// UserDatas.OnDropItemPicked delegate. Because the string is read first, a bad first argument
	/// fails before any delegate is built.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int pickUpDropItem(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			UserDatas.OnDropItemPicked a2;
			LuaDelegation.checkDelegate(l,3,out a2);
			self.pickUpDropItem(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Slot 2 is read as an object implementing IObserver&lt;UserDatas&gt;, so it needs a C#
	/// observer object. Lua tables go through AttachLuaObserver instead.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int AttachObserver(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			IObserver<UserDatas> a1;
			checkType<IObserver<UserDatas>>(l,2,out a1);
			self.AttachObserver(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Counterpart of AttachObserver. It reads the same IObserver&lt;UserDatas&gt; type from slot 2
	/// and passes that object to DetachObserver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int DetachObserver(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			IObserver<UserDatas> a1;
			checkType<IObserver<UserDatas>>(l,2,out a1);
			self.DetachObserver(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Takes an Int32 from slot 2 and a LuaTable from slot 3. DetachLuaObserver below receives only
	/// an Int32 and no table, so the integer is the one value Lua hands back when undoing this
	/// call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int AttachLuaObserver(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			LuaTable a2;
			checkType(l,3,out a2);
			self.AttachLuaObserver(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads only the Int32 from slot 2 and forwards it to DetachLuaObserver. It returns no values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int DetachLuaObserver(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			self.DetachLuaObserver(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads slot 2 as Int64, unlike the Int32 arguments elsewhere. A value such as 5000000000,
	/// beyond the 32-bit range, therefore reaches Notify intact as long as the Lua number holds it
	/// exactly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Notify(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int64 a1;
			checkType(l,2,out a1);
			self.Notify(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Receiver-only call forwarding to Clear, with no arguments and no results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Clear(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			self.Clear();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Receiver-only call forwarding to ClearDeathCamera. It is separate from the hasDeathCamera
	/// and doDeathCamera accessors further down.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int ClearDeathCamera(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			self.ClearDeathCamera();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static binding, marked by the _s suffix. With no receiver, the CommonAI.Zone.UnitInfo
	/// argument sits at slot 1 and is passed to the static UserDatas.SaveActorProp.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int SaveActorProp_s(IntPtr l) {
		try {
			CommonAI.Zone.UnitInfo a1;
			checkType<CommonAI.Zone.UnitInfo>(l,1,out a1);
			// Called on the type rather than on an instance, so the data it handles is shared and
			// not tied to any UserDatas object reachable from Lua.
			UserDatas.SaveActorProp(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static call with no arguments. It pushes the return value of UserDatas.GetActorProp as the
	/// single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetActorProp_s(IntPtr l) {
		try {
			var ret=UserDatas.GetActorProp();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static call. The Int32 argument is read from slot 1, since there is no receiver in front of
	/// it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int skipDungeon_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			UserDatas.skipDungeon(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static call that reads nothing from the stack and returns no values. It invokes
	/// UserDatas.breakTransPort.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int breakTransPort_s(IntPtr l) {
		try {
			UserDatas.breakTransPort();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter half of the mCityScence accessor pair that reg registers. It pushes the current
	/// string and returns 1, so a Lua read sees exactly one value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mCityScence(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.mCityScence);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter half of the pair. With the receiver at slot 1, it reads the assigned value from slot
	/// 2 and stores it without any further check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mCityScence(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.mCityScence=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Accessor for the static Combo field. There is no checkSelf call, so the value is shared by
	/// all UserDatas instances and does not depend on which object the access came through.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Combo(IntPtr l) {
		try {
			pushValue(l,UserDatas.Combo);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_Combo(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			UserDatas.Combo=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static getter for MaxCombo, shared across instances in the same way as Combo.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_MaxCombo(IntPtr l) {
		try {
			pushValue(l,UserDatas.MaxCombo);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_MaxCombo(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			UserDatas.MaxCombo=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Instance getter that pushes the IsFristLogin Boolean, using the member name exactly as
	/// UserDatas declares it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_IsFristLogin(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.IsFristLogin);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_IsFristLogin(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.IsFristLogin=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the UpPetModel integer of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_UpPetModel(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.UpPetModel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_UpPetModel(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.UpPetModel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the UpPetLevel integer of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_UpPetLevel(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.UpPetLevel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_UpPetLevel(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.UpPetLevel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the PicTittle string. NameTittle next to it has its own accessor pair.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_PicTittle(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.PicTittle);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_PicTittle(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.PicTittle=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the NameTittle string of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_NameTittle(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.NameTittle);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_NameTittle(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.NameTittle=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the isDay Boolean of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_isDay(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.isDay);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_isDay(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isDay=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the specialSceneRes string of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_specialSceneRes(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.specialSceneRes);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_specialSceneRes(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.specialSceneRes=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the specialSceneMusic string of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_specialSceneMusic(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.specialSceneMusic);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_specialSceneMusic(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.specialSceneMusic=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the isWeddingSeek flag. It is a separate member from isSeek and from the Seek methods
	/// above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_isWeddingSeek(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.isWeddingSeek);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_isWeddingSeek(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isWeddingSeek=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the isShowTempBagPack flag of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_isShowTempBagPack(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.isShowTempBagPack);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_isShowTempBagPack(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isShowTempBagPack=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the isNwbee flag, under the member name as UserDatas declares it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_isNwbee(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.isNwbee);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_isNwbee(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isNwbee=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the isFam Boolean. initFam below is an Int32 and has its own pair.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_isFam(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.isFam);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_isFam(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isFam=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the initFam integer of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_initFam(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.initFam);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_initFam(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.initFam=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the hasDeathCamera flag. The ClearDeathCamera method above is bound separately.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_hasDeathCamera(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.hasDeathCamera);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_hasDeathCamera(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.hasDeathCamera=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the doDeathCamera flag of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_doDeathCamera(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.doDeathCamera);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_doDeathCamera(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.doDeathCamera=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the mStoryList List&lt;string&gt; as one Lua value, the list object itself, not a
	/// converted Lua table of its entries.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mStoryList(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.mStoryList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mStoryList(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Collections.Generic.List<System.String> v;
			checkType(l,2,out v);
			self.mStoryList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the isSeek flag of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_isSeek(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.isSeek);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_isSeek(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isSeek=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes mSeekSceneId. This field is separate from the static SceneID and the instance
	/// SceneId.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mSeekSceneId(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.mSeekSceneId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mSeekSceneId(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.mSeekSceneId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the mTaskUnitId integer of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mTaskUnitId(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.mTaskUnitId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mTaskUnitId(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.mTaskUnitId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the mSeekPoint string of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mSeekPoint(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.mSeekPoint);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mSeekPoint(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.mSeekPoint=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the mSeekX value, a System.Single, so Lua receives it widened to a double.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mSeekX(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.mSeekX);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mSeekX(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.mSeekX=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the mSeekY value, also a System.Single.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mSeekY(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.mSeekY);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mSeekY(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.mSeekY=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static getter for UserDatas.SceneID. Lua keys are case-sensitive, so "SceneID" reaches this
	/// shared field while "SceneId" reaches the per-instance field with its own pair further down.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_SceneID(IntPtr l) {
		try {
			pushValue(l,UserDatas.SceneID);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_SceneID(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			UserDatas.SceneID=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static getter for the shared ActorTemplateID. It is separate from the instance TemplateId.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_ActorTemplateID(IntPtr l) {
		try {
			pushValue(l,UserDatas.ActorTemplateID);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_ActorTemplateID(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			UserDatas.ActorTemplateID=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static enum getter. pushEnum receives the TransPortMode value cast to int, so Lua sees the
	/// underlying integer and not a name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_TransPortMode(IntPtr l) {
		try {
			pushEnum(l,(int)UserDatas.TransPortMode);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_TransPortMode(IntPtr l) {
		try {
			UserDatas.TransPortType v;
			checkEnum(l,2,out v);
			UserDatas.TransPortMode=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static getter for the shared TransPortMapID integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_TransPortMapID(IntPtr l) {
		try {
			pushValue(l,UserDatas.TransPortMapID);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_TransPortMapID(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			UserDatas.TransPortMapID=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static getter for the shared EnterSceneId integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_EnterSceneId(IntPtr l) {
		try {
			pushValue(l,UserDatas.EnterSceneId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_EnterSceneId(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			UserDatas.EnterSceneId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the TreasureId integer of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_TreasureId(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.TreasureId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_TreasureId(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.TreasureId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the TreasureScendId integer, under the member name as declared.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_TreasureScendId(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.TreasureScendId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_TreasureScendId(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.TreasureScendId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the TreasurePoint string of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_TreasurePoint(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.TreasurePoint);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_TreasurePoint(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.TreasurePoint=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes ObjectId, the only UInt32 member here, so Lua sees a value from 0 to 4294967295.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_ObjectId(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.ObjectId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_ObjectId(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.UInt32 v;
			checkType(l,2,out v);
			self.ObjectId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the RoleID string. UserId is a separate string member.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_RoleID(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.RoleID);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_RoleID(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.RoleID=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes CreateTime, which is held as a string and not as a numeric or date type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CreateTime(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.CreateTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_CreateTime(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.CreateTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the UserId string of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_UserId(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.UserId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_UserId(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.UserId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the Name string of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Name(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.Name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_Name(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.Name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the per-instance TemplateId integer, which is distinct from the static
	/// ActorTemplateID.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_TemplateId(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.TemplateId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_TemplateId(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.TemplateId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the Force integer of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Force(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.Force);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_Force(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.Force=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the TeamId integer of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_TeamId(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.TeamId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_TeamId(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.TeamId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the TeamLadder integer of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_TeamLadder(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.TeamLadder);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_TeamLadder(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.TeamLadder=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the TeamMemberNum integer of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_TeamMemberNum(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.TeamMemberNum);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_TeamMemberNum(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.TeamMemberNum=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the isOpenTeam flag of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_isOpenTeam(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.isOpenTeam);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_isOpenTeam(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isOpenTeam=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the LegionId integer of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_LegionId(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.LegionId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_LegionId(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.LegionId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Per-instance SceneId getter. It needs a receiver, unlike the static SceneID pair above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_SceneId(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.SceneId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_SceneId(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.SceneId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the GuildId integer of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_GuildId(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.GuildId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_GuildId(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.GuildId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the GuildName string of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_GuildName(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.GuildName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_GuildName(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.GuildName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes GuildTitle, which is an Int32 and not a string like GuildName.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_GuildTitle(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.GuildTitle);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_GuildTitle(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.GuildTitle=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the FamilyId integer of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_FamilyId(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.FamilyId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_FamilyId(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.FamilyId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes Gender as a plain Int32, with no enum conversion.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Gender(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.Gender);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_Gender(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.Gender=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the Vip integer of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Vip(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.Vip);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_Vip(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.Vip=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the Level integer of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Level(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.Level);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_Level(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.Level=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the GuanID integer of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_GuanID(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.GuanID);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_GuanID(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.GuanID=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the mSuit integer of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mSuit(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.mSuit);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mSuit(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.mSuit=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes mWeaponType as a plain Int32.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mWeaponType(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.mWeaponType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mWeaponType(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.mWeaponType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the pvpType integer of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_pvpType(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.pvpType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_pvpType(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.pvpType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the pveType integer of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_pveType(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.pveType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_pveType(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.pveType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the mokuType integer of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mokuType(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.mokuType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mokuType(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.mokuType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Enum getter. mSceneType is cast to int for pushEnum, so Lua compares it against integers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mSceneType(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushEnum(l,(int)self.mSceneType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mSceneType(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			PublicConst.SceneType v;
			checkEnum(l,2,out v);
			self.mSceneType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Enum getter for mlastSceneType, cast to int in the same way as mSceneType.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mlastSceneType(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushEnum(l,(int)self.mlastSceneType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mlastSceneType(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			PublicConst.SceneType v;
			checkEnum(l,2,out v);
			self.mlastSceneType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the Avt string of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Avt(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.Avt);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_Avt(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.Avt=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the isBattle flag of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_isBattle(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.isBattle);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_isBattle(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isBattle=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the IsShowWeapon flag of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_IsShowWeapon(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.IsShowWeapon);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_IsShowWeapon(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.IsShowWeapon=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the StoryPetModel integer. It is separate from UpPetModel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_StoryPetModel(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.StoryPetModel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_StoryPetModel(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.StoryPetModel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the StoryPetName string of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_StoryPetName(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.StoryPetName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_StoryPetName(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.StoryPetName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the ServerName string of the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_ServerName(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.ServerName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_ServerName(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.ServerName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter with no setter partner. reg passes null for the setter, so Lua can read Actor but has
	/// no binding to assign it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Actor(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.Actor);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Read-only like Actor. It pushes the receiver's Position through pushValue, which picks the
	/// conversion for its C# type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Position(IntPtr l) {
		try {
			UserDatas self=(UserDatas)checkSelf(l);
			pushValue(l,self.Position);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registers the whole binding with a Lua state. It opens the type table first, adds the
	/// members, and creates the metatable last, after every member is in place.
	/// </summary>
	static public void reg(IntPtr l) {
		// The Lua-visible type name is "UserData", without the trailing s of the C# class, so
		// scripts use this name.
		getTypeTable(l,"UserData");
		// Method entries register each function without an explicit name string, ending with the
		// four static _s functions.
		addMember(l,InitStoryList);
		addMember(l,SaveStoryList);
		addMember(l,InitNetWork);
		addMember(l,MockItem);
		addMember(l,GetAttribute);
		addMember(l,TryToGetIntAttribute);
		addMember(l,SetAttribute);
		addMember(l,SetArriveCallBack);
		addMember(l,ClearArriveCallBack);
		addMember(l,DoArriveCallBack);
		addMember(l,ClearSeek);
		addMember(l,CheckSeek);
		// A single entry covers both Seek overloads, since the count check inside the Seek binding
		// picks the overload at call time.
		addMember(l,Seek);
		addMember(l,ReadPlayerInfo);
		addMember(l,initConnect);
		addMember(l,pickUpDropItem);
		addMember(l,AttachObserver);
		addMember(l,DetachObserver);
		addMember(l,AttachLuaObserver);
		addMember(l,DetachLuaObserver);
		addMember(l,Notify);
		addMember(l,Clear);
		addMember(l,ClearDeathCamera);
		addMember(l,SaveActorProp_s);
		addMember(l,GetActorProp_s);
		addMember(l,skipDungeon_s);
		addMember(l,breakTransPort_s);
		// Property entries give the Lua key, the getter, the setter and a flag. The flag is true
		// for members the accessors reach through checkSelf and false for the static fields Combo,
		// MaxCombo, SceneID, ActorTemplateID, TransPortMode, TransPortMapID and EnterSceneId.
		addMember(l,"mCityScence",get_mCityScence,set_mCityScence,true);
		addMember(l,"Combo",get_Combo,set_Combo,false);
		addMember(l,"MaxCombo",get_MaxCombo,set_MaxCombo,false);
		addMember(l,"IsFristLogin",get_IsFristLogin,set_IsFristLogin,true);
		addMember(l,"UpPetModel",get_UpPetModel,set_UpPetModel,true);
		addMember(l,"UpPetLevel",get_UpPetLevel,set_UpPetLevel,true);
		addMember(l,"PicTittle",get_PicTittle,set_PicTittle,true);
		addMember(l,"NameTittle",get_NameTittle,set_NameTittle,true);
		addMember(l,"isDay",get_isDay,set_isDay,true);
		addMember(l,"specialSceneRes",get_specialSceneRes,set_specialSceneRes,true);
		addMember(l,"specialSceneMusic",get_specialSceneMusic,set_specialSceneMusic,true);
		addMember(l,"isWeddingSeek",get_isWeddingSeek,set_isWeddingSeek,true);
		addMember(l,"isShowTempBagPack",get_isShowTempBagPack,set_isShowTempBagPack,true);
		addMember(l,"isNwbee",get_isNwbee,set_isNwbee,true);
		addMember(l,"isFam",get_isFam,set_isFam,true);
		addMember(l,"initFam",get_initFam,set_initFam,true);
		addMember(l,"hasDeathCamera",get_hasDeathCamera,set_hasDeathCamera,true);
		addMember(l,"doDeathCamera",get_doDeathCamera,set_doDeathCamera,true);
		addMember(l,"mStoryList",get_mStoryList,set_mStoryList,true);
		addMember(l,"isSeek",get_isSeek,set_isSeek,true);
		addMember(l,"mSeekSceneId",get_mSeekSceneId,set_mSeekSceneId,true);
		addMember(l,"mTaskUnitId",get_mTaskUnitId,set_mTaskUnitId,true);
		addMember(l,"mSeekPoint",get_mSeekPoint,set_mSeekPoint,true);
		addMember(l,"mSeekX",get_mSeekX,set_mSeekX,true);
		addMember(l,"mSeekY",get_mSeekY,set_mSeekY,true);
		// SceneID here and SceneId further down are both registered. Only the case of the key and
		// the static flag tell them apart.
		addMember(l,"SceneID",get_SceneID,set_SceneID,false);
		addMember(l,"ActorTemplateID",get_ActorTemplateID,set_ActorTemplateID,false);
		addMember(l,"TransPortMode",get_TransPortMode,set_TransPortMode,false);
		addMember(l,"TransPortMapID",get_TransPortMapID,set_TransPortMapID,false);
		addMember(l,"EnterSceneId",get_EnterSceneId,set_EnterSceneId,false);
		addMember(l,"TreasureId",get_TreasureId,set_TreasureId,true);
		addMember(l,"TreasureScendId",get_TreasureScendId,set_TreasureScendId,true);
		addMember(l,"TreasurePoint",get_TreasurePoint,set_TreasurePoint,true);
		addMember(l,"ObjectId",get_ObjectId,set_ObjectId,true);
		addMember(l,"RoleID",get_RoleID,set_RoleID,true);
		addMember(l,"CreateTime",get_CreateTime,set_CreateTime,true);
		addMember(l,"UserId",get_UserId,set_UserId,true);
		addMember(l,"Name",get_Name,set_Name,true);
		addMember(l,"TemplateId",get_TemplateId,set_TemplateId,true);
		addMember(l,"Force",get_Force,set_Force,true);
		addMember(l,"TeamId",get_TeamId,set_TeamId,true);
		addMember(l,"TeamLadder",get_TeamLadder,set_TeamLadder,true);
		addMember(l,"TeamMemberNum",get_TeamMemberNum,set_TeamMemberNum,true);
		addMember(l,"isOpenTeam",get_isOpenTeam,set_isOpenTeam,true);
		addMember(l,"LegionId",get_LegionId,set_LegionId,true);
		addMember(l,"SceneId",get_SceneId,set_SceneId,true);
		addMember(l,"GuildId",get_GuildId,set_GuildId,true);
		addMember(l,"GuildName",get_GuildName,set_GuildName,true);
		addMember(l,"GuildTitle",get_GuildTitle,set_GuildTitle,true);
		addMember(l,"FamilyId",get_FamilyId,set_FamilyId,true);
		addMember(l,"Gender",get_Gender,set_Gender,true);
		addMember(l,"Vip",get_Vip,set_Vip,true);
		addMember(l,"Level",get_Level,set_Level,true);
		addMember(l,"GuanID",get_GuanID,set_GuanID,true);
		addMember(l,"mSuit",get_mSuit,set_mSuit,true);
		addMember(l,"mWeaponType",get_mWeaponType,set_mWeaponType,true);
		addMember(l,"pvpType",get_pvpType,set_pvpType,true);
		addMember(l,"pveType",get_pveType,set_pveType,true);
		addMember(l,"mokuType",get_mokuType,set_mokuType,true);
		addMember(l,"mSceneType",get_mSceneType,set_mSceneType,true);
		addMember(l,"mlastSceneType",get_mlastSceneType,set_mlastSceneType,true);
		addMember(l,"Avt",get_Avt,set_Avt,true);
		addMember(l,"isBattle",get_isBattle,set_isBattle,true);
		addMember(l,"IsShowWeapon",get_IsShowWeapon,set_IsShowWeapon,true);
		addMember(l,"StoryPetModel",get_StoryPetModel,set_StoryPetModel,true);
		addMember(l,"StoryPetName",get_StoryPetName,set_StoryPetName,true);
		addMember(l,"ServerName",get_ServerName,set_ServerName,true);
		// A null setter leaves Actor, and Position on the next line, without any assignment
		// binding from Lua.
		addMember(l,"Actor",get_Actor,null,true);
		addMember(l,"Position",get_Position,null,true);
		// Called last so that it captures the table built above. It binds constructor for creating
		// new objects from Lua and links the table to typeof(UserDatas).
		createTypeMetatable(l,constructor, typeof(UserDatas));
	}
}
