/*
 * Exposes the AssetBoundleLoader type to Lua scripts through SLua. Each static wrapper takes the
 * Lua state pointer and reads its arguments from the Lua stack with checkSelf, checkType,
 * checkEnum or LuaDelegation.checkDelegate. It forwards them to the matching AssetBoundleLoader
 * member, pushes any results back and returns how many values it pushed. Every wrapper catches
 * exceptions and reports their text through luaL_error, so C# failures surface as Lua errors. The
 * reg method builds the type table, attaches the wrappers and properties, then installs the
 * metatable with the constructor.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Holds no state of its own: all state lives in AssetBoundleLoader, and the wrappers only
/// translate between Lua stack slots and C# arguments.
/// </summary>
public class Lua_AssetBoundleLoader : LuaObject
{
	public Lua_AssetBoundleLoader()
	{
	}

	/// <summary>
	/// Creates a fresh loader, pushes it as the single return value and reports 1 result to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
        try {
            var o = new AssetBoundleLoader();
			pushValue(l, o);
            return 1;
        }
        catch(Exception e) {
            // Turns any exception, including one thrown by the loader's constructor, into a Lua
            // error carrying the exception's ToString text, which includes the stack trace.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
	}

	/// <summary>
	/// Instance call: slot 1 holds the loader and slots 2 to 7 hold the two strings, the callback,
	/// the user object and the two flags, in that order; nothing is pushed back, so the wrapper
	/// returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int LoadPrefab(IntPtr l)
	{
		try
		{
			var a = (AssetBoundleLoader)checkSelf(l);
			string a1;
			checkType(l, 2, out a1);
			string a2;
			checkType(l, 3, out a2);
			AssetBoundleLoader.LoadResCallBack a3;
			// The Lua function in slot 4 is wrapped as a LoadResCallBack delegate so the loader
			// can invoke it later as ordinary C#.
			LuaDelegation.checkDelegate(l, 4, out a3);
			object a4;
			checkType<object>(l, 5, out a4);
			bool a5;
			checkType(l, 6, out a5);
			bool a6;
			checkType(l, 7, out a6);
			a.LoadPrefab(a1, a2, a3, a4, a5, a6);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Load(IntPtr l)
	{
		try
		{
			// The overload is chosen only by argument count, including self: loader:Load(a, b, cb,
			// obj, true, false) gives 7 slots and selects the LoadResCallBack form, while one more
			// trailing flag gives 8 and selects the OldLoadResCallBack form.
			int count = LuaDLL.lua_gettop(l);

			if (count == 7)
			{
				var a = (AssetBoundleLoader)checkSelf(l);
				string a1;
				checkType(l, 2, out a1);
				string a2;
				checkType(l, 3, out a2);
				AssetBoundleLoader.LoadResCallBack a3;
				LuaDelegation.checkDelegate(l, 4, out a3);
				object a4;
				checkType<object>(l, 5, out a4);
				bool a5;
				checkType(l, 6, out a5);
				bool a6;
				checkType(l, 7, out a6);
				a.Load(a1, a2, a3, a4, a5, a6);
				return 0;
			}
			else if (count == 8)
			{
				// Same slot layout as the 7-slot branch, except that the callback is wrapped as
				// OldLoadResCallBack and slot 8 supplies an extra flag.
				var a = (AssetBoundleLoader)checkSelf(l);
				string a1;
				checkType(l, 2, out a1);
				string a2;
				checkType(l, 3, out a2);
				AssetBoundleLoader.OldLoadResCallBack a3;
				LuaDelegation.checkDelegate(l, 4, out a3);
				object a4;
				checkType<object>(l, 5, out a4);
				bool a5;
				checkType(l, 6, out a5);
				bool a6;
				checkType(l, 7, out a6);
				bool a7;
				checkType(l, 8, out a7);
				a.Load(a1, a2, a3, a4, a5, a6, a7);
				return 0;
			}
			// Any other count, such as a call that leaves out the trailing flags, ends here
			// instead of falling back to defaults.
			LuaDLL.luaL_error(l, "No matched override function to call");
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Passes the GameObject in slot 2 to this instance's DestroyResource; nothing is returned to
	/// Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int DestroyResource(IntPtr l)
	{
		try
		{
			var a = (AssetBoundleLoader)checkSelf(l);
			GameObject a1;
			checkType(l, 2, out a1);
			a.DestroyResource(a1);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Static members carry the _s suffix and read from slot 1 because no self is passed; here slot
	/// 1 is a float forwarded to the static Update.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Update_s(IntPtr l)
	{
		try
		{
			float a1;
			checkType(l, 1, out a1);
			AssetBoundleLoader.Update(a1);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int CleanCache_s(IntPtr l)
	{
		try
		{
			AssetBoundleLoader.CleanCache();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Uses the same argument order as the instance Load without self, so every slot shifts down by
	/// one: the first string is at 1 and the second flag at 6.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int QueueLoad_s(IntPtr l)
	{
		try
		{
			string a1;
			checkType(l, 1, out a1);
			string a2;
			checkType(l, 2, out a2);
			AssetBoundleLoader.LoadResCallBack a3;
			LuaDelegation.checkDelegate(l, 3, out a3);
			object a4;
			checkType<object>(l, 4, out a4);
			bool a5;
			checkType(l, 5, out a5);
			bool a6;
			checkType(l, 6, out a6);
			AssetBoundleLoader.QueueLoad(a1, a2, a3, a4, a5, a6);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Reads the same slots as QueueLoad_s; the two differ only in which static method receives the
	/// arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int DoLoad_s(IntPtr l)
	{
		try
		{
			string a1;
			checkType(l, 1, out a1);
			string a2;
			checkType(l, 2, out a2);
			AssetBoundleLoader.LoadResCallBack a3;
			LuaDelegation.checkDelegate(l, 3, out a3);
			object a4;
			checkType<object>(l, 4, out a4);
			bool a5;
			checkType(l, 5, out a5);
			bool a6;
			checkType(l, 6, out a6);
			AssetBoundleLoader.DoLoad(a1, a2, a3, a4, a5, a6);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int TryLoadFromCache_s(IntPtr l)
	{
		try
		{
			string a1;
			checkType(l, 1, out a1);
			string a2;
			checkType(l, 2, out a2);
			GameObject a3;
			// The out GameObject cannot be passed back to Lua by reference, so it becomes a second
			// return value after the method's result; a Lua caller writes ok, go = ... and
			// receives 2 values.
			var ret=AssetBoundleLoader.TryLoadFromCache(a1, a2, out a3);
			pushValue(l, ret);
			pushValue(l, a3);
			return 2;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int RemoveObject_s(IntPtr l)
	{
		try
		{
			GameObject a1;
			checkType(l, 1, out a1);
			AssetBoundleLoader.RemoveObject(a1);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Unload_s(IntPtr l)
	{
		try
		{
			string a1;
			checkType(l, 1, out a1);
			GameObject a2;
			checkType(l, 2, out a2);
			AssetBoundleLoader.Unload(a1, a2);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int getHitRate_s(IntPtr l)
	{
		try
		{
			// Pushes whatever getHitRate returns as the single result.
			var ret=AssetBoundleLoader.getHitRate();
			pushValue(l, ret);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int IsGameObjectExists_s(IntPtr l)
	{
		try
		{
			GameObject a1;
			checkType(l, 1, out a1);
			var ret=AssetBoundleLoader.IsGameObjectExists(a1);
			pushValue(l, ret);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_ShowError(IntPtr l)
	{
		try
		{
			AssetBoundleLoader.ShowErrorDelegate v;
			// checkDelegate reports how Lua assigned the value: op 0 replaces ShowError outright,
			// 1 subscribes v and 2 unsubscribes it; any other op leaves the delegate untouched.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) AssetBoundleLoader.ShowError=v;
			else if(op==1) AssetBoundleLoader.ShowError+=v;
			else if(op==2) AssetBoundleLoader.ShowError-=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_IsQueued(IntPtr l)
	{
		try
		{
			// Instance property wrappers read the loader from slot 1, and setters read the new
			// value from slot 2.
			var self=(AssetBoundleLoader)checkSelf(l);
			pushValue(l,self.IsQueued);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_IsQueued(IntPtr l)
	{
		try
		{
			var self=(AssetBoundleLoader)checkSelf(l);
			bool v;
			checkType(l,2,out v);
			self.IsQueued=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_hit(IntPtr l)
	{
		try
		{
			pushValue(l,AssetBoundleLoader.hit);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_hit(IntPtr l)
	{
		try
		{
			// Static setters still take the value from slot 2, the same layout as the instance
			// setters, so slot 1 is not read here.
			int v;
			checkType(l,2,out v);
			AssetBoundleLoader.hit=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_miss(IntPtr l)
	{
		try
		{
			pushValue(l,AssetBoundleLoader.miss);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_miss(IntPtr l)
	{
		try
		{
			int v;
			checkType(l,2,out v);
			AssetBoundleLoader.miss=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_objecthit(IntPtr l)
	{
		try
		{
			pushValue(l,AssetBoundleLoader.objecthit);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_objecthit(IntPtr l)
	{
		try
		{
			int v;
			checkType(l,2,out v);
			AssetBoundleLoader.objecthit=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_loadState(IntPtr l)
	{
		try
		{
			// The enum crosses to Lua as its integer value, and set_loadState converts a Lua value
			// back with checkEnum.
			pushEnum(l,(int)AssetBoundleLoader.loadState);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_loadState(IntPtr l)
	{
		try
		{
			AssetBoundleLoader.LoadState v;
			checkEnum(l,2,out v);
			AssetBoundleLoader.loadState=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_time_esp(IntPtr l)
	{
		try
		{
			pushValue(l,AssetBoundleLoader.time_esp);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_time_esp(IntPtr l)
	{
		try
		{
			float v;
			checkType(l,2,out v);
			AssetBoundleLoader.time_esp=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_totalCount(IntPtr l)
	{
		try
		{
			pushValue(l,AssetBoundleLoader.totalCount);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_totalCount(IntPtr l)
	{
		try
		{
			int v;
			checkType(l,2,out v);
			AssetBoundleLoader.totalCount=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_Enable(IntPtr l)
	{
		try
		{
			var self=(AssetBoundleLoader)checkSelf(l);
			pushValue(l,self.Enable);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_Enable(IntPtr l)
	{
		try
		{
			var self=(AssetBoundleLoader)checkSelf(l);
			bool v;
			checkType(l,2,out v);
			self.Enable=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Run this against a Lua state before scripts use AssetBoundleLoader. Order matters: members
	/// are added to the table opened by getTypeTable, and createTypeMetatable finishes the type
	/// last.
	/// </summary>
	static public void reg(IntPtr l)
    {
        getTypeTable(l,"AssetBoundleLoader");
        addMember(l,LoadPrefab);
        addMember(l,Load);
        addMember(l,DestroyResource);
        addMember(l,Update_s);
        addMember(l,CleanCache_s);
        addMember(l,QueueLoad_s);
        addMember(l,DoLoad_s);
        addMember(l,TryLoadFromCache_s);
        addMember(l,RemoveObject_s);
        addMember(l,Unload_s);
        addMember(l,getHitRate_s);
        addMember(l,IsGameObjectExists_s);
        // ShowError is registered with a null getter, so Lua can assign, add to or remove from it
        // but cannot read it back.
        addMember(l,"ShowError",null,set_ShowError,false);
        // The last flag is true only for IsQueued and Enable, whose wrappers use checkSelf, and
        // false for the static fields that follow.
        addMember(l,"IsQueued",get_IsQueued,set_IsQueued,true);
        addMember(l,"hit",get_hit,set_hit,false);
        addMember(l,"miss",get_miss,set_miss,false);
        addMember(l,"objecthit",get_objecthit,set_objecthit,false);
        addMember(l,"loadState",get_loadState,set_loadState,false);
        addMember(l,"time_esp",get_time_esp,set_time_esp,false);
        addMember(l,"totalCount",get_totalCount,set_totalCount,false);
        addMember(l,"Enable",get_Enable,set_Enable,true);
		// Installed last, this ties the constructor wrapper to the type, so constructing the type
		// from Lua runs constructor above.
		createTypeMetatable(l,constructor, typeof(AssetBoundleLoader));
    }
}
