/*
 * Publishes a Lua table named GateTypeEnum that maps seven names to the integers 1 through 7, then
 * pops that table off the stack.
 */
using UnityEngine;
using LuaInterface;
using SLua;
using System;
public class Lua_GateType : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"GateTypeEnum");
		addMember(l,1,"PuTong");
		addMember(l,2,"PuTong_Boss");
		addMember(l,3,"JingYing");
		addMember(l,4,"WangZhe");
		addMember(l,5,"ZuDui");
		addMember(l,6,"WuShuang");
		addMember(l,7,"LocalEvent");
		LuaDLL.lua_pop(l, 1);
	}
}
