// stand-in for SLua's LuaState and LuaSvr: one Lua 5.4 state (KeraLua) with every compiled wrapper registered
using System;
using System.IO;
using System.Reflection;
using KeraLua;

namespace SLua
{
	public class LuaState : IDisposable
	{
		public static LuaState main;
		Lua lua;

		public LuaState()
		{
			lua = new Lua(true);
			LuaObject.init(lua.Handle);
			if (main == null)
				main = this;
		}

		public IntPtr L
		{
			get { return lua.Handle; }
		}

		// Lua's require looks for modules under this folder (name.lua, dots or slashes as folders).
		public void setSearchPath(string root)
		{
			string dir = Path.GetFullPath(root).Replace('\\', '/').TrimEnd('/') + "/";
			lua.GetGlobal("package");
			lua.PushString(dir + "?.lua;" + dir + "?/init.lua");
			lua.SetField(-2, "path");
			lua.Pop(1);
		}

		public object doString(string chunk, string name = "chunk")
		{
			int top = lua.GetTop();
			if (lua.LoadString(chunk, name) != LuaStatus.OK || lua.PCall(0, -1, 0) != LuaStatus.OK)
			{
				string msg = lua.ToString(-1, false);
				lua.SetTop(top);
				throw new Exception(msg);
			}
			object ret = lua.GetTop() > top ? LuaObject.toObject(lua, top + 1) : null;
			lua.SetTop(top);
			return ret;
		}

		public object doFile(string fn)
		{
			return doString(File.ReadAllText(fn), "@" + fn);
		}

		// the global function of that name, or null
		public LuaFunction getFunction(string name)
		{
			lua.GetGlobal(name);
			LuaFunction f = lua.Type(-1) == KeraLua.LuaType.Function ? new LuaFunction(lua, -1) : null;
			lua.Pop(1);
			return f;
		}

		public void Dispose()
		{
			if (main == this)
				main = null;
			lua.Dispose();
		}
	}

	public class LuaSvr
	{
		public LuaState luaState;

		public LuaSvr()
		{
			luaState = new LuaState();
		}

		// Registers every wrapper (a LuaObject with a static reg) of the loaded assemblies.
		public void init(Action<int> tick, Action complete)
		{
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try
				{
					types = a.GetTypes();
				}
				catch (ReflectionTypeLoadException e)
				{
					types = Array.FindAll(e.Types, t => t != null);
				}
				foreach (Type t in types)
				{
					if (!t.IsSubclassOf(typeof(LuaObject)))
						continue;
					MethodInfo reg = t.GetMethod("reg", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(IntPtr) }, null);
					if (reg != null)
						reg.Invoke(null, new object[] { luaState.L });
				}
			}
			if (tick != null)
				tick(100);
			if (complete != null)
				complete();
		}
	}
}
