/*
 * Binds BattleClientTarget for Lua under the name TargetMgr. Scripts can construct one, call Init,
 * DoTime, DoHP, DoComb and DoKill with integer arguments, read four counters, and read the static
 * Instance. The counters and Instance have getters but no setters, so Lua can read them but cannot
 * assign them. Method callbacks push nothing and return 0, and getters return 1.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_BattleClientTarget : LuaObject {
	public Lua_BattleClientTarget() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			BattleClientTarget o;
			o=new BattleClientTarget();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Init(IntPtr l) {
		try {
			BattleClientTarget self=(BattleClientTarget)checkSelf(l);
			// Takes no arguments beyond the object in slot 1, and forwards the call directly.
			self.Init();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int DoTime(IntPtr l) {
		try {
			BattleClientTarget self=(BattleClientTarget)checkSelf(l);
			int a1;
			// DoTime reads a single int from slot 2.
			checkType(l,2,out a1);
			self.DoTime(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int DoHP(IntPtr l) {
		try {
			BattleClientTarget self=(BattleClientTarget)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			int a2;
			// DoHP reads two ints, slot 2 then slot 3, and passes them in that order as a1 and a2.
			checkType(l,3,out a2);
			self.DoHP(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int DoComb(IntPtr l) {
		try {
			BattleClientTarget self=(BattleClientTarget)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			int a2;
			// DoComb reads two ints the same way as DoHP, from slots 2 and 3.
			checkType(l,3,out a2);
			self.DoComb(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int DoKill(IntPtr l) {
		try {
			BattleClientTarget self=(BattleClientTarget)checkSelf(l);
			int a1;
			// DoKill reads a single int from slot 2.
			checkType(l,2,out a1);
			self.DoKill(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Instance(IntPtr l) {
		try {
			// Has no checkSelf, because Instance is read from the class itself. It works without
			// any object on the stack.
			pushValue(l,BattleClientTarget.Instance);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_TimeCount(IntPtr l) {
		try {
			BattleClientTarget self=(BattleClientTarget)checkSelf(l);
			// TimeCount, HPCount, HurtCount and CombCount are pushed as they stand. Nothing here
			// resets or changes them.
			pushValue(l,self.TimeCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_HPCount(IntPtr l) {
		try {
			BattleClientTarget self=(BattleClientTarget)checkSelf(l);
			pushValue(l,self.HPCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_HurtCount(IntPtr l) {
		try {
			BattleClientTarget self=(BattleClientTarget)checkSelf(l);
			pushValue(l,self.HurtCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CombCount(IntPtr l) {
		try {
			BattleClientTarget self=(BattleClientTarget)checkSelf(l);
			pushValue(l,self.CombCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// The Lua name TargetMgr differs from the C# class name, so scripts must use TargetMgr to
		// reach this type.
		getTypeTable(l,"TargetMgr");
		// Methods are registered by callback only. The properties that follow pass a name, a
		// getter, a null setter and the instance flag.
		addMember(l,Init);
		addMember(l,DoTime);
		addMember(l,DoHP);
		addMember(l,DoComb);
		addMember(l,DoKill);
		// The null setter makes Instance read-only from Lua. False registers it as a static
		// member, matching get_Instance, which never calls checkSelf.
		addMember(l,"Instance",get_Instance,null,false);
		addMember(l,"TimeCount",get_TimeCount,null,true);
		addMember(l,"HPCount",get_HPCount,null,true);
		addMember(l,"HurtCount",get_HurtCount,null,true);
		addMember(l,"CombCount",get_CombCount,null,true);
		createTypeMetatable(l,constructor, typeof(BattleClientTarget));
	}
}
