/*
 * Exposes SDK.SDKPayParams to Lua scripts through SLua, so that Lua can build the object, read and
 * write its fields, and call toJSON. Each static function takes the raw Lua state pointer, reads
 * its arguments from the Lua stack, and works on the C# object that SLua keeps for the Lua value.
 * It pushes any result back and returns how many values it pushed. Any exception is turned into a
 * Lua error carrying the exception text. The reg method ties it together: it opens the type table,
 * attaches every function under its Lua name, and ends by building the metatable.
 */
using System;
using SLua;
using LuaInterface;
/// <summary>
/// Subclassing LuaObject gives the static helpers used below (pushValue, checkSelf, checkType,
/// addMember and the type-table calls) that move values between the Lua stack and C# objects.
/// </summary>
public class Lua_SDK_SDKPayParams : LuaObject {
	public Lua_SDK_SDKPayParams() {
	}
	/// <summary>
	/// MonoPInvokeCallback marks each static method as a callback that native Lua code may invoke,
	/// which ahead-of-time compiled Mono builds need for delegates passed to native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try{
			SDK.SDKPayParams o;
			o=new SDK.SDKPayParams();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Reports the failure to the Lua caller as a Lua error with the full exception text,
			// rather than letting a managed exception cross into native code.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua calls this as a method on an instance. The object serialises itself, and the resulting
	/// string is pushed as the single return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int toJSON(IntPtr l) {
		try{
			// checkSelf reads stack slot 1, the instance the method was called on; the cast throws
			// if that value is not an SDKPayParams, which the catch turns into a Lua error.
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			System.String ret=self.toJSON();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Every get_ function follows the same shape: fetch the instance from slot 1, push one field,
	/// return 1. Lua code reaches it through the productId property registered in reg, not by
	/// calling it directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_productId(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			pushValue(l,self.productId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Every set_ function takes the instance in slot 1 and the new value in slot 2. checkType
	/// converts that Lua value to the field's C# type, or throws on a mismatch, before the
	/// assignment. It returns 0 because nothing is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_productId(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.productId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_productName(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			pushValue(l,self.productName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_productName(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.productName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_productDesc(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			pushValue(l,self.productDesc);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_productDesc(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.productDesc=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// price is the only float field, so the value pushed back to Lua is the stored
	/// single-precision number, not necessarily the exact number that was set.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_price(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			pushValue(l,self.price);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_price(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			// The Lua number is narrowed to System.Single here; a value such as 9.99 is stored as
			// the nearest float, so it may read back with extra digits after a round trip.
			System.Single v;
			checkType(l,2,out v);
			self.price=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_buyNum(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			pushValue(l,self.buyNum);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_buyNum(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			// buyNum, like coinNum and roleLevel, is read as System.Int32, so Lua must pass a
			// number here; a string or nil makes checkType fail and raises a Lua error.
			System.Int32 v;
			checkType(l,2,out v);
			self.buyNum=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_coinNum(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			pushValue(l,self.coinNum);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_coinNum(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.coinNum=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_serverId(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			pushValue(l,self.serverId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_serverId(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.serverId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_serverName(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			pushValue(l,self.serverName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_serverName(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.serverName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_roleId(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			pushValue(l,self.roleId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_roleId(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.roleId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_roleName(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			pushValue(l,self.roleName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_roleName(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.roleName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_roleLevel(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			pushValue(l,self.roleLevel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_roleLevel(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.roleLevel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_vip(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			pushValue(l,self.vip);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_vip(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			// vip is stored as a string, unlike roleLevel, so Lua must pass a string value here
			// and numbers are read under the string rules of checkType.
			System.String v;
			checkType(l,2,out v);
			self.vip=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_orderID(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			pushValue(l,self.orderID);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_orderID(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.orderID=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_extension(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			pushValue(l,self.extension);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_extension(IntPtr l) {
		try{
			SDK.SDKPayParams self=(SDK.SDKPayParams)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.extension=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registers the whole binding on the given Lua state. The call order matters: the type table
	/// is opened first, members are added to it, and the metatable is created last.
	/// </summary>
	static public void reg(IntPtr l) {
		// Opens the table under the Lua-visible name SDKPayParams; the addMember calls that follow
		// write into this table.
		getTypeTable(l,"SDKPayParams");
		// Added as a plain function member, so Lua calls it with method syntax, obj:toJSON().
		addMember(l,toJSON);
		// Each pair ties a Lua property name to its getter and setter. Reading obj.productId in
		// Lua runs get_productId, and assigning it runs set_productId. The Lua names match the C#
		// field names exactly.
		addMember(l,"productId",get_productId,set_productId,true);
		addMember(l,"productName",get_productName,set_productName,true);
		addMember(l,"productDesc",get_productDesc,set_productDesc,true);
		addMember(l,"price",get_price,set_price,true);
		addMember(l,"buyNum",get_buyNum,set_buyNum,true);
		addMember(l,"coinNum",get_coinNum,set_coinNum,true);
		addMember(l,"serverId",get_serverId,set_serverId,true);
		addMember(l,"serverName",get_serverName,set_serverName,true);
		addMember(l,"roleId",get_roleId,set_roleId,true);
		addMember(l,"roleName",get_roleName,set_roleName,true);
		addMember(l,"roleLevel",get_roleLevel,set_roleLevel,true);
		addMember(l,"vip",get_vip,set_vip,true);
		addMember(l,"orderID",get_orderID,set_orderID,true);
		addMember(l,"extension",get_extension,set_extension,true);
		// Completes registration by linking the table to the C# type, with constructor as the
		// function Lua uses to create new instances.
		createTypeMetatable(l,constructor, typeof(SDK.SDKPayParams));
	}
}
