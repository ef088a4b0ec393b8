/// <summary>
/// Exposes GateData.SectionInfo to Lua scripts through SLua, so Lua code can create the object and
/// read or write its ID, Chapter and Name. Each callback takes its arguments from the Lua stack at
/// l, pushes any result back, and returns how many values it pushed. Exceptions are caught and
/// reported through luaL_error. reg wires the callbacks into the type's table and metatable.
/// </summary>
public class Lua_GateData_SectionInfo : SLua.LuaObject {
	public Lua_GateData_SectionInfo() {
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			GateData.SectionInfo o = new GateData.SectionInfo();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_ID(System.IntPtr l) {
		try {
			// The cast throws InvalidCastException if the object is not a SectionInfo, and the
			// catch below turns that into a Lua error.
			GateData.SectionInfo self = (GateData.SectionInfo)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.ID);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_ID(System.IntPtr l) {
		try {
			GateData.SectionInfo self = (GateData.SectionInfo)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// The new value is read from stack index 2, after the object itself, and must convert
			// to Int32. The setter returns 0 because it pushes nothing.
			SLua.LuaObject.checkType(l, 2, out v);
			self.ID = v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_Chapter(System.IntPtr l) {
		try {
			GateData.SectionInfo self = (GateData.SectionInfo)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.Chapter);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_Chapter(System.IntPtr l) {
		try {
			GateData.SectionInfo self = (GateData.SectionInfo)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.Chapter = v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_Name(System.IntPtr l) {
		try {
			GateData.SectionInfo self = (GateData.SectionInfo)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.Name);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_Name(System.IntPtr l) {
		try {
			GateData.SectionInfo self = (GateData.SectionInfo)SLua.LuaObject.checkSelf(l);
			System.String v;
			// Same pattern as the integer setters, but argument 2 is read as a string.
			SLua.LuaObject.checkType(l, 2, out v);
			self.Name = v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	public static void reg(System.IntPtr l) {
		// The addMember calls after this line fill the type table that getTypeTable sets up.
		// createTypeMetatable then attaches constructor as the way Lua creates a new SectionInfo.
		SLua.LuaObject.getTypeTable(l, "SectionInfo");
		SLua.LuaObject.addMember(l, "ID", get_ID, set_ID, true);
		SLua.LuaObject.addMember(l, "Chapter", get_Chapter, set_Chapter, true);
		SLua.LuaObject.addMember(l, "Name", get_Name, set_Name, true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(GateData.SectionInfo));
	}
}
