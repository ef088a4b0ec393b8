/*
 * Exposes TianyuNetClient to Lua: a constructor that takes a serializer, three battle calls and
 * two read-only properties, with BaseNetClient as the parent type. Each instance wrapper pulls the
 * client with checkSelf, converts the remaining Lua arguments and pushes any result.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_TianyuNetClient : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TianyuNetClient o;
			Pomelo.DotNetClient.ISerializer a0;
			// The serializer is read from slot 2 as a Pomelo.DotNetClient.ISerializer.
			checkType(l,2,out a0);
			o=new TianyuNetClient(a0);
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int CreateBattle(IntPtr l) {
		try {
			TianyuNetClient self=(TianyuNetClient)checkSelf(l);
			// CreateBattle's result is typed as System.Object, so it reaches Lua as a general
			// object value.
			System.Object ret=self.CreateBattle();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ClearBattle(IntPtr l) {
		try {
			TianyuNetClient self=(TianyuNetClient)checkSelf(l);
			self.ClearBattle();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SendBattleMessage(IntPtr l) {
		try {
			TianyuNetClient self=(TianyuNetClient)checkSelf(l);
			CommonAI.Zone.ObjectAction a0;
			// The action comes from slot 2; CreateBattle and ClearBattle read no arguments at all.
			checkType(l,2,out a0);
			self.SendBattleMessage(a0);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_LoginHandler(IntPtr l) {
		try {
			TianyuNetClient self=(TianyuNetClient)checkSelf(l);
			// The cast to object selects the general object overload of pushValue.
			pushValue(l,(object)self.LoginHandler);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_DataRoot(IntPtr l) {
		try {
			TianyuNetClient self=(TianyuNetClient)checkSelf(l);
			pushValue(l,(object)self.DataRoot);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TianyuNetClient");
		addMember(l,CreateBattle);
		addMember(l,ClearBattle);
		addMember(l,SendBattleMessage);
		// No setter is passed for LoginHandler or DataRoot, so this binding gives Lua no way to
		// assign them.
		addMember(l,"LoginHandler",get_LoginHandler,null,true);
		addMember(l,"DataRoot",get_DataRoot,null,true);
		// The base lets Lua reach the members inherited from BaseNetClient.
		createTypeMetatable(l,constructor, typeof(TianyuNetClient),typeof(BaseNetClient));
	}
}
