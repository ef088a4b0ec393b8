/// <summary>
/// Binds StoryManager for Lua through SLua, using the same pattern: read the receiver and arguments
/// off the Lua stack, forward to the managed object and return the count of pushed values. Lua can
/// build an instance from one string, drive its story through EnterStory, StartStory with a
/// template, ExitStory and Dispose, and call the static ClearLayer. The onStory_event delegate is
/// exposed write-only, so Lua can set, add or remove handlers but not read it. reg registers these
/// members and hands constructor to the metatable so Lua can create the type.
/// </summary>
public class Lua_StoryManager : SLua.LuaObject {
	public Lua_StoryManager() {
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			StoryManager o;
			string p0;
			SLua.LuaObject.checkType(l,2,out p0);
			// The string read from slot 2 is the only constructor argument, and the new object is
			// pushed back as the single result.
			o=new StoryManager(p0);
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int EnterStory(System.IntPtr l) {
		try {
			StoryManager self=(StoryManager)SLua.LuaObject.checkSelf(l);
			self.EnterStory();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ExitStory(System.IntPtr l) {
		try {
			StoryManager self=(StoryManager)SLua.LuaObject.checkSelf(l);
			self.ExitStory();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int StartStory(System.IntPtr l) {
		try {
			StoryManager self=(StoryManager)SLua.LuaObject.checkSelf(l);
			Assets.Scripts.Game.Story.TemplateBase p0;
			SLua.LuaObject.checkType<Assets.Scripts.Game.Story.TemplateBase>(l,2,out p0);
			self.StartStory(p0);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Dispose(System.IntPtr l) {
		try {
			StoryManager self=(StoryManager)SLua.LuaObject.checkSelf(l);
			self.Dispose();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ClearLayer_s(System.IntPtr l) {
		try {
			// Static call: no receiver is checked, so it works without an instance.
			StoryManager.ClearLayer();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_onStory_event(System.IntPtr l) {
		try {
			StoryManager self=(StoryManager)SLua.LuaObject.checkSelf(l);
			StoryManager.OnStoryHandler v;
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			// checkDelegate reports the requested operation: 0 replaces the handler list, 1 adds v
			// and 2 removes it; any other code leaves the event unchanged.
			if(op==0) self.onStory_event=v;
			else if(op==1) self.onStory_event+=v;
			else if(op==2) self.onStory_event-=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"StoryManager");
		SLua.LuaObject.addMember(l,EnterStory);
		SLua.LuaObject.addMember(l,ExitStory);
		SLua.LuaObject.addMember(l,StartStory);
		SLua.LuaObject.addMember(l,Dispose);
		SLua.LuaObject.addMember(l,ClearLayer_s);
		SLua.LuaObject.addMember(l,"onStory_event",null,set_onStory_event,true);
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(StoryManager));
	}
}
