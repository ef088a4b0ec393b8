/// <summary>
/// Exposes SoulDraw to Lua through SLua: each static function reads the receiver and arguments off
/// the Lua stack, calls the matching SoulDraw member and returns the count of values pushed back.
/// reg builds the SoulDraw type table with draw, readData, the static field a and the read-only
/// static Instance, sets MonoBehaviour as the base type and passes no Lua constructor.
/// </summary>
public class Lua_SoulDraw : SLua.LuaObject {
	public Lua_SoulDraw() {
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int draw(System.IntPtr l) {
		try {
			// Slot 1 holds the SoulDraw receiver, so the arguments start at slot 2 in the checks
			// below.
			SoulDraw self=(SoulDraw)SLua.LuaObject.checkSelf(l);
			CommonUnity3D.UGUIEditor.UI.UEImageBox p0;
			SLua.LuaObject.checkType<CommonUnity3D.UGUIEditor.UI.UEImageBox>(l,2,out p0);
			CommonUnity3D.UGUIEditor.UI.UEFileNode p1;
			SLua.LuaObject.checkType<CommonUnity3D.UGUIEditor.UI.UEFileNode>(l,3,out p1);
			int p2;
			SLua.LuaObject.checkType(l,4,out p2);
			self.draw(p0,p1,p2);
			return 0;
		}
		catch(System.Exception e) {
			// Any failure, including a wrong argument type from the checks, is raised back to Lua
			// as an error carrying the exception text.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int readData(System.IntPtr l) {
		try {
			SoulDraw self=(SoulDraw)SLua.LuaObject.checkSelf(l);
			int p0;
			SLua.LuaObject.checkType(l,2,out p0);
			self.readData(p0);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_a(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,SoulDraw.a);
			// One value, the static flag, is left on the stack for the caller.
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_a(System.IntPtr l) {
		try {
			bool v;
			SLua.LuaObject.checkType(l,2,out v);
			SoulDraw.a=v;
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
			SLua.LuaObject.pushValue(l,SoulDraw.Instance);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"SoulDraw");
		SLua.LuaObject.addMember(l,draw);
		SLua.LuaObject.addMember(l,readData);
		SLua.LuaObject.addMember(l,"a",get_a,set_a,false);
		// A null setter leaves Instance read-only from Lua.
		SLua.LuaObject.addMember(l,"Instance",get_Instance,null,false);
		SLua.LuaObject.createTypeMetatable(l,null, typeof(SoulDraw),typeof(UnityEngine.MonoBehaviour));
	}
}
