/*
 * Lua bindings that let scripts create a GateData, call its InitCsv and GetInfo, and read its
 * shared Instance. Each callback reads its arguments from the Lua stack, calls the C# member, and
 * returns how many values it pushed; any exception is turned into a Lua error.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_GateData : LuaObject {
    public Lua_GateData() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			GateData o;
			o=new GateData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int InitCsv(IntPtr l) {
		try {
			GateData self=(GateData)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.InitCsv(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetInfo(IntPtr l) {
		try {
			GateData self=(GateData)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			GateData.ChapterInfo o;
			o=self.GetInfo(a1);
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Instance(IntPtr l) {
		try {
			pushValue(l,GateData.Instance);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Instance is registered with a null setter, so scripts can read the shared object but cannot
	/// assign a new one.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"GateData");
		addMember(l,InitCsv);
		addMember(l,GetInfo);
		addMember(l,"Instance",get_Instance,null,false);
		createTypeMetatable(l,constructor, typeof(GateData));
	}
}
