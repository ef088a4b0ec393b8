// stand-in for SLua's LuaVar/LuaFunction/LuaTable: a Lua value held by a registry reference, on KeraLua
using System;
using KeraLua;

namespace SLua
{
	public class LuaVar : IDisposable
	{
		protected IntPtr state;
		protected int valueref;

		internal LuaVar(Lua L, int p)
		{
			// keep the main thread: a coroutine that made this value may be gone when it is used
			L.RawGetInteger((int)LuaRegistry.Index, (long)LuaRegistryIndex.MainThread);
			state = L.ToThread(-1).Handle;
			L.Pop(1);
			L.PushCopy(p);
			valueref = L.Ref(LuaRegistry.Index);
		}

		internal void push(Lua L)
		{
			L.RawGetInteger((int)LuaRegistry.Index, valueref);
		}

		public void Dispose()
		{
			if (valueref != 0)
			{
				Lua.FromIntPtr(state).Unref(LuaRegistry.Index, valueref);
				valueref = 0;
			}
		}
	}

	public class LuaTable : LuaVar
	{
		internal LuaTable(Lua L, int p) : base(L, p)
		{
		}
	}

	public class LuaFunction : LuaVar
	{
		internal LuaFunction(Lua L, int p) : base(L, p)
		{
		}

		// Calls the function protected; a Lua error comes back as an exception. No result gives
		// null, one gives the value, several give object[].
		public object call(params object[] args)
		{
			Lua L = Lua.FromIntPtr(state);
			int top = L.GetTop();
			push(L);
			if (args != null)
			{
				foreach (object a in args)
					LuaObject.pushValue(L, a);
			}
			if (L.PCall(args == null ? 0 : args.Length, -1, 0) != LuaStatus.OK)
			{
				string msg = L.ToString(-1, false);
				L.SetTop(top);
				throw new Exception(msg);
			}
			int n = L.GetTop() - top;
			object ret = null;
			if (n == 1)
				ret = LuaObject.toObject(L, -1);
			else if (n > 1)
			{
				object[] all = new object[n];
				for (int i = 0; i < n; i++)
					all[i] = LuaObject.toObject(L, top + 1 + i);
				ret = all;
			}
			L.SetTop(top);
			return ret;
		}
	}
}
