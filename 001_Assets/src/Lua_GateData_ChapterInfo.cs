/*
 * Lua bindings for GateData.ChapterInfo that expose ID, Name and Sections as readable and writable
 * properties and let scripts construct a new instance. Each getter checks that the first stack
 * value is a ChapterInfo, pushes the field and returns 1; each setter reads the new value from the
 * stack, assigns it and returns 0. Exceptions are reported back to Lua through luaL_error.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_GateData_ChapterInfo : LuaObject {
    public Lua_GateData_ChapterInfo() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			GateData.ChapterInfo o;
			o=new GateData.ChapterInfo();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ID(IntPtr l) {
		try {
			GateData.ChapterInfo self=(GateData.ChapterInfo)checkSelf(l);
			pushValue(l,self.ID);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_ID(IntPtr l) {
		try {
			GateData.ChapterInfo self=(GateData.ChapterInfo)checkSelf(l);
			System.Int32 v;
			// Lua passes the value to assign in slot 2, with the ChapterInfo itself in slot 1.
			checkType(l,2,out v);
			self.ID=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Name(IntPtr l) {
		try {
			GateData.ChapterInfo self=(GateData.ChapterInfo)checkSelf(l);
			pushValue(l,self.Name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Name(IntPtr l) {
		try {
			GateData.ChapterInfo self=(GateData.ChapterInfo)checkSelf(l);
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Sections(IntPtr l) {
		try {
			GateData.ChapterInfo self=(GateData.ChapterInfo)checkSelf(l);
			pushValue(l,self.Sections);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Sections(IntPtr l) {
		try {
			GateData.ChapterInfo self=(GateData.ChapterInfo)checkSelf(l);
			GateData.SectionInfo[] v;
			// Assigning replaces the whole array reference; the setter does not append to the
			// existing sections.
			checkType(l,2,out v);
			self.Sections=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Members are added to the table opened by getTypeTable, and createTypeMetatable is called
	/// last together with the constructor.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"ChapterInfo");
		addMember(l,"ID",get_ID,set_ID,true);
		addMember(l,"Name",get_Name,set_Name,true);
		addMember(l,"Sections",get_Sections,set_Sections,true);
		createTypeMetatable(l,constructor, typeof(GateData.ChapterInfo));
	}
}
