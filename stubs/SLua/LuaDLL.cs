// stand-in for SLua's LuaInterface (LuaDLL, LuaCSFunction, MonoPInvokeCallback), handing on to KeraLua (Lua 5.4)
using System;

namespace LuaInterface
{
	public delegate int LuaCSFunction(IntPtr luaState);

	// a marker for AOT builds; nothing to do on CoreCLR
	[AttributeUsage(AttributeTargets.Method)]
	public class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type)
		{
		}
	}

	public static class LuaDLL
	{
		// The error a C# function raised; the dispatcher raises it from the Lua side once the function
		// has returned, so no longjmp crosses managed frames.
		[ThreadStatic]
		internal static string pendingError;

		public static int lua_gettop(IntPtr luaState)
		{
			return KeraLua.Lua.FromIntPtr(luaState).GetTop();
		}

		public static void lua_pop(IntPtr luaState, int n)
		{
			KeraLua.Lua.FromIntPtr(luaState).Pop(n);
		}

		public static int luaL_error(IntPtr luaState, string message)
		{
			pendingError = message;
			return 0;
		}
	}
}
