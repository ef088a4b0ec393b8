/*
 * Exposes the SdkController component to Lua through SLua. reg builds a Lua type table named
 * SdkController, attaches one C# callback per method or property, then finishes the metatable with
 * MonoBehaviour as the base type. Each callback follows one pattern: it reads the receiving object
 * from Lua stack slot 1 with checkSelf and reads any arguments from slots 2 onward with checkType.
 * It then calls the matching SdkController member and returns how many values it pushed back. Any
 * exception is turned into a Lua error carrying the exception text rather than propagating through
 * the native Lua call.
 */
using SLua;
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks; the constructor does nothing, so the class keeps no state of its
/// own.
/// </summary>
public class Lua_SdkController : LuaObject {
	public Lua_SdkController() {
	}
	/// <summary>
	/// The attribute lets the static method be handed to native Lua as a function pointer, which
	/// AOT platforms need; every callback here carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ExitGame(IntPtr l) {
		try {
			// checkSelf reads stack slot 1, the object a colon call such as sdk:ExitGame() passes
			// implicitly; a value that is not an SdkController fails the cast and is reported
			// through the catch below.
			SdkController self=(SdkController)checkSelf(l);
			self.ExitGame();
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch(Exception e) {
			// The message given to Lua is e.ToString(), so it includes the exception type and
			// stack trace, not just the message.
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Init(IntPtr l) {
		try {
			SdkController self=(SdkController)checkSelf(l);
			self.Init();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetChannleID(IntPtr l) {
		try {
			SdkController self=(SdkController)checkSelf(l);
			System.Int32 v=self.GetChannleID();
			// Pushes the integer result; returning 1 tells Lua to take exactly that one value from
			// the stack.
			pushValue(l,v);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetChildChannleID(IntPtr l) {
		try {
			SdkController self=(SdkController)checkSelf(l);
			System.Int32 v=self.GetChildChannleID();
			pushValue(l,v);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetMac(IntPtr l) {
		try {
			SdkController self=(SdkController)checkSelf(l);
			// The string is pushed as the single result, in the same way as the integer getters.
			System.String v=self.GetMac();
			pushValue(l,v);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetAccount(IntPtr l) {
		try {
			SdkController self=(SdkController)checkSelf(l);
			System.String v=self.GetAccount();
			pushValue(l,v);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetOSType(IntPtr l) {
		try {
			SdkController self=(SdkController)checkSelf(l);
			System.Int32 v=self.GetOSType();
			pushValue(l,v);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int UpdateVersion(IntPtr l) {
		try {
			SdkController self=(SdkController)checkSelf(l);
			System.Int32 a1;
			// Arguments start at slot 2 because slot 1 holds self: for sdk:UpdateVersion(3, "a"),
			// a1 reads 3 from slot 2 and a2 reads "a" from slot 3.
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			self.UpdateVersion(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetAppID(IntPtr l) {
		try {
			SdkController self=(SdkController)checkSelf(l);
			System.Int32 v=self.GetAppID();
			pushValue(l,v);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetYhtVersion(IntPtr l) {
		try {
			SdkController self=(SdkController)checkSelf(l);
			System.Int32 v=self.GetYhtVersion();
			pushValue(l,v);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetPlatform(IntPtr l) {
		try {
			SdkController self=(SdkController)checkSelf(l);
			System.Int32 v=self.GetPlatform();
			pushValue(l,v);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetDefualtShareUrl(IntPtr l) {
		try {
			SdkController self=(SdkController)checkSelf(l);
			// The value is an Int32 whatever the member name suggests, and it reaches Lua as a
			// number.
			System.Int32 v=self.GetDefualtShareUrl();
			pushValue(l,v);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ShowSystemPopup(IntPtr l) {
		try {
			SdkController self=(SdkController)checkSelf(l);
			System.String a1;
			// The four strings are read from slots 2 through 5 in order, matching the parameter
			// order of ShowSystemPopup.
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			System.String a3;
			checkType(l,4,out a3);
			System.String a4;
			checkType(l,5,out a4);
			self.ShowSystemPopup(a1,a2,a3,a4);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Login(IntPtr l) {
		try {
			SdkController self=(SdkController)checkSelf(l);
			self.Login();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SwitchAccount(IntPtr l) {
		try {
			SdkController self=(SdkController)checkSelf(l);
			self.SwitchAccount();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SubmitGameData(IntPtr l) {
		try {
			SdkController self=(SdkController)checkSelf(l);
			System.Int32 a1;
			// One integer from slot 2, then two strings from slots 3 and 4, in the order
			// SubmitGameData takes them.
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			System.String a3;
			checkType(l,4,out a3);
			self.SubmitGameData(a1,a2,a3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int PlatformSharing(IntPtr l) {
		try {
			SdkController self=(SdkController)checkSelf(l);
			System.Int32 a1;
			// Five arguments fill slots 2 through 6: an integer first, then four strings.
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			System.String a3;
			checkType(l,4,out a3);
			System.String a4;
			checkType(l,5,out a4);
			System.String a5;
			checkType(l,6,out a5);
			self.PlatformSharing(a1,a2,a3,a4,a5);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int pay(IntPtr l) {
		try {
			SdkController self=(SdkController)checkSelf(l);
			SDK.SDKPayParams a1;
			// The payment parameters arrive in slot 2 and checkType converts them to
			// SDK.SDKPayParams before pay is called.
			checkType(l,2,out a1);
			self.pay(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int getDevice(IntPtr l) {
		try {
			SdkController self=(SdkController)checkSelf(l);
			// Nothing is pushed, so Lua receives no result from this call.
			self.getDevice();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int CallURL(IntPtr l) {
		try {
			SdkController self=(SdkController)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			self.CallURL(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SessionOpen(IntPtr l) {
		try {
			SdkController self=(SdkController)checkSelf(l);
			self.SessionOpen();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetBrightness(IntPtr l) {
		try {
			SdkController self=(SdkController)checkSelf(l);
			System.Int32 a1;
			// The single integer argument is read from slot 2.
			checkType(l,2,out a1);
			self.SetBrightness(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetApnsID(IntPtr l) {
		try {
			SdkController self=(SdkController)checkSelf(l);
			System.String v=self.GetApnsID();
			pushValue(l,v);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_PayParams(IntPtr l) {
		try {
			SdkController self=(SdkController)checkSelf(l);
			// Property getter: reads the current PayParams from the instance and pushes it as the
			// single result.
			pushValue(l,self.PayParams);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_PayParams(IntPtr l) {
		try {
			SdkController self=(SdkController)checkSelf(l);
			SDK.SDKPayParams v;
			// The new value sits in slot 2, after the instance in slot 1, which is what an
			// assignment such as sdk.PayParams = p supplies.
			checkType(l,2,out v);
			self.PayParams=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Instance(IntPtr l) {
		try {
			// Static getter: there is no checkSelf because Instance belongs to the type rather
			// than an object; it pushes whatever SdkController.Instance holds at call time.
			pushValue(l,SdkController.Instance);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable opens the table that every addMember call fills and createTypeMetatable
	/// finishes it, so new members must be added between those two calls.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"SdkController");
		addMember(l,ExitGame);
		addMember(l,Init);
		addMember(l,GetChannleID);
		addMember(l,GetChildChannleID);
		addMember(l,GetMac);
		addMember(l,GetAccount);
		addMember(l,GetOSType);
		addMember(l,UpdateVersion);
		addMember(l,GetAppID);
		addMember(l,GetYhtVersion);
		addMember(l,GetPlatform);
		addMember(l,GetDefualtShareUrl);
		addMember(l,ShowSystemPopup);
		addMember(l,Login);
		addMember(l,SwitchAccount);
		addMember(l,SubmitGameData);
		addMember(l,PlatformSharing);
		addMember(l,pay);
		addMember(l,getDevice);
		addMember(l,CallURL);
		addMember(l,SessionOpen);
		addMember(l,SetBrightness);
		addMember(l,GetApnsID);
		// true registers PayParams as an instance property with both a getter and a setter.
		addMember(l,"PayParams",get_PayParams,set_PayParams,true);
		// Instance gets a null setter, so Lua can only read it, and false marks it static, read on
		// the type itself.
		addMember(l,"Instance",get_Instance,null,false);
		// Passing MonoBehaviour as the parent type lets Lua look up members not registered here on
		// the base type's binding.
		createTypeMetatable(l,null, typeof(SdkController),typeof(UnityEngine.MonoBehaviour));
	}
}
