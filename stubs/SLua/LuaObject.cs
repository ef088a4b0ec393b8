// stand-in for SLua's LuaObject: type tables, C# objects as userdata and value conversion, on KeraLua (Lua 5.4)
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using KeraLua;
using LuaInterface;
using LuaType = KeraLua.LuaType;

namespace SLua
{
	/// <summary>
	/// Runs SLua-style bindings on a KeraLua state: init loads the Boot chunk and keeps its runtime
	/// table in the registry as "slua", and getTypeTable, addMember and createTypeMetatable stage a
	/// type's members for mkclass, which builds the global class table and an instance metatable
	/// that falls back to the parent's by type id. pushFunction wraps a C# function in a closure
	/// over Dispatch that holds its index in funcs; a recorded error comes back as ErrMark plus
	/// message, which the Lua wrap raises. Objects travel as userdata holding a handle into objs,
	/// reused through the weak cache and released by Collect. toType, toObject, matchType and
	/// pushValue convert values each way.
	/// </summary>
	public class LuaObject
	{
		// Lua side of the runtime: the trampoline that raises a recorded C# error, and the class builder.
		const string Boot = @"
local ERR, gc, tostr = ...
local R = {}
local function chk(a, ...)
	if a == ERR then error((...), 2) end
	return a, ...
end
local function wrap(f) return function(...) return chk(f(...)) end end
R.wrap = wrap
local infos, metas = {}, {}
R.metas = metas
R.cache = setmetatable({}, {__mode = 'v'})
metas[0] = {__cs = true, __gc = gc, __tostring = wrap(tostr), __name = 'object'}
local function path(name)
	local t = _G
	for part in string.gmatch(name, '[^%.]+') do
		local n = rawget(t, part)
		if n == nil then n = {}; rawset(t, part, n) end
		t = n
	end
	return t
end
R.path = path
-- Unity's small value types are tables of their fields, made by UnityEngine.Vector2(x, y) and the like.
local vts = {}
R.vts = vts
for _, d in ipairs({{'Vector2', 'x', 'y'}, {'Vector3', 'x', 'y', 'z'}, {'Vector4', 'x', 'y', 'z', 'w'},
		{'Quaternion', 'x', 'y', 'z', 'w'}, {'Color', 'r', 'g', 'b', 'a'}}) do
	local name = table.remove(d, 1)
	local mt = {__vt = name, __name = 'UnityEngine.' .. name}
	vts[name] = mt
	setmetatable(path('UnityEngine.' .. name), {__call = function(_, ...)
		local v, a = {}, {...}
		for i, f in ipairs(d) do v[f] = a[i] or ((f == 'a' or f == 'w') and 1 or 0) end
		return setmetatable(v, mt)
	end})
end
local function wrapall(src)
	local d = {}
	for k, f in pairs(src) do d[k] = wrap(f) end
	return d
end
function R.mkclass(st, ctor, tid, pid)
	local info = {m = wrapall(st.m), g = wrapall(st.g), set = wrapall(st.set), pid = pid}
	infos[tid] = info
	local mt = {__cs = true, __gc = gc, __tostring = metas[0].__tostring, __name = st.name}
	mt.__index = function(self, k)
		local c = info
		while c do
			local f = c.m[k]
			if f ~= nil then return f end
			f = c.g[k]
			if f ~= nil then return f(self) end
			c = c.pid and infos[c.pid]
		end
	end
	mt.__newindex = function(self, k, v)
		local c = info
		while c do
			local f = c.set[k]
			if f ~= nil then f(self, v) return end
			c = c.pid and infos[c.pid]
		end
		error('no member ' .. tostring(k) .. ' to set on ' .. st.name, 2)
	end
	metas[tid] = mt
	local cls = path(st.name)
	for k, f in pairs(st.s) do rawset(cls, k, wrap(f)) end
	local sg, ss = wrapall(st.sg), wrapall(st.ss)
	setmetatable(cls, {
		__index = function(t, k) local f = sg[k]; if f ~= nil then return f() end end,
		__newindex = function(t, k, v) local f = ss[k]; if f ~= nil then f(t, v) else rawset(t, k, v) end end,
		__call = ctor and wrap(ctor) or nil,
	})
end
return R
";
		static readonly IntPtr ErrMark = new IntPtr(0x51a0e77);
		static readonly object sync = new object();
		static readonly List<LuaCSFunction> funcs = new List<LuaCSFunction>();
		static readonly Dictionary<LuaCSFunction, int> funcIds = new Dictionary<LuaCSFunction, int>();
		static readonly Dictionary<int, object> objs = new Dictionary<int, object>();
		static readonly Dictionary<object, int> handles = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
		static readonly Dictionary<Type, int> typeIds = new Dictionary<Type, int>();
		static int nextHandle;
		static readonly KeraLua.LuaFunction dispatch = Dispatch;
		static readonly KeraLua.LuaFunction collect = Collect;

		public LuaObject()
		{
		}

		// Sets up the runtime on a new state; LuaState calls it before any reg.
		public static void init(IntPtr l)
		{
			Lua L = Lua.FromIntPtr(l);
			if (L.LoadString(Boot, "slua") != LuaStatus.OK)
				throw new Exception(L.ToString(-1));
			L.PushLightUserData(ErrMark);
			L.PushCFunction(collect);
			pushFunction(L, toString);
			if (L.PCall(3, 1, 0) != LuaStatus.OK)
				throw new Exception(L.ToString(-1));
			L.SetField((int)LuaRegistry.Index, "slua");
		}

		static int toString(IntPtr l)
		{
			object o = checkObj(Lua.FromIntPtr(l), 1);
			pushValue(l, o == null ? "null" : o.ToString());
			return 1;
		}

		// Every C# function reaches Lua through here: exceptions stop at this frame, and an error the
		// function recorded with luaL_error goes back as a marker that the Lua trampoline raises.
		static int Dispatch(IntPtr l)
		{
			Lua L = Lua.FromIntPtr(l);
			LuaCSFunction f;
			lock (sync)
				f = funcs[(int)L.ToInteger(Lua.UpValueIndex(1))];
			int n;
			LuaDLL.pendingError = null;
			try
			{
				n = f(l);
			}
			catch (Exception e)
			{
				LuaDLL.luaL_error(l, e.ToString());
				n = 0;
			}
			string err = LuaDLL.pendingError;
			if (err == null)
				return n;
			LuaDLL.pendingError = null;
			L.SetTop(0);
			L.PushLightUserData(ErrMark);
			L.PushString(err);
			return 2;
		}

		static int Collect(IntPtr l)
		{
			Lua L = Lua.FromIntPtr(l);
			int h = Marshal.ReadInt32(L.ToUserData(1));
			lock (sync)
			{
				object o;
				if (objs.TryGetValue(h, out o))
				{
					objs.Remove(h);
					int cur;
					if (o != null && handles.TryGetValue(o, out cur) && cur == h)
						handles.Remove(o);
				}
			}
			return 0;
		}

		static void pushFunction(Lua L, LuaCSFunction f)
		{
			int id;
			lock (sync)
			{
				if (!funcIds.TryGetValue(f, out id))
				{
					id = funcs.Count;
					funcs.Add(f);
					funcIds[f] = id;
				}
			}
			L.PushInteger(id);
			L.PushCClosure(dispatch, 1);
		}

		static void getRuntime(Lua L, string field)
		{
			L.GetField((int)LuaRegistry.Index, "slua");
			L.GetField(-1, field);
			L.Remove(-2);
		}

		internal static int typeId(Type t)
		{
			lock (sync)
			{
				int id;
				if (!typeIds.TryGetValue(t, out id))
				{
					id = typeIds.Count + 1;
					typeIds[t] = id;
				}
				return id;
			}
		}

		// Pushes a staging table that addMember fills and createTypeMetatable turns into the class.
		public static void getTypeTable(IntPtr l, string t)
		{
			Lua L = Lua.FromIntPtr(l);
			L.NewTable();
			L.PushString(t);
			L.SetField(-2, "name");
			foreach (string k in new[] { "m", "s", "g", "set", "sg", "ss" })
			{
				L.NewTable();
				L.SetField(-2, k);
			}
		}

		// Pushes the table at the dotted global path, made on first use; enum reg pops it.
		public static void getEnumTable(IntPtr l, string t)
		{
			Lua L = Lua.FromIntPtr(l);
			getRuntime(L, "path");
			L.PushString(t);
			L.Call(1, 1);
		}

		static void stage(Lua L, string part, string name, LuaCSFunction f)
		{
			if (f == null)
				return;
			L.GetField(-1, part);
			pushFunction(L, f);
			L.SetField(-2, name);
			L.Pop(1);
		}

		// A method: the name is the C# method's, and a trailing _s marks a static one.
		public static void addMember(IntPtr l, LuaCSFunction func)
		{
			string name = func.Method.Name;
			bool isStatic = name.EndsWith("_s");
			if (isStatic)
				name = name.Substring(0, name.Length - 2);
			stage(Lua.FromIntPtr(l), isStatic ? "s" : "m", name, func);
		}

		public static void addMember(IntPtr l, int v, string name)
		{
			Lua L = Lua.FromIntPtr(l);
			L.PushInteger(v);
			L.SetField(-2, name);
		}

		public static void addMember(IntPtr l, string name, LuaCSFunction get, LuaCSFunction set, bool instance)
		{
			Lua L = Lua.FromIntPtr(l);
			stage(L, instance ? "g" : "sg", name, get);
			stage(L, instance ? "set" : "ss", name, set);
		}

		public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self)
		{
			createTypeMetatable(l, con, self, null);
		}

		public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self, Type parent)
		{
			Lua L = Lua.FromIntPtr(l);
			getRuntime(L, "mkclass");
			L.Insert(-2);
			if (con == null)
				L.PushNil();
			else
				pushFunction(L, con);
			L.PushInteger(typeId(self));
			if (parent == null)
				L.PushNil();
			else
				L.PushInteger(typeId(parent));
			if (L.PCall(4, 0, 0) != LuaStatus.OK)
			{
				string msg = L.ToString(-1);
				L.Pop(1);
				throw new Exception(msg);
			}
		}

		public static object checkSelf(IntPtr l)
		{
			object o = checkObj(Lua.FromIntPtr(l), 1);
			if (o == null)
				throw new Exception("arg 1 expect self, but get null");
			return o;
		}

		internal static object checkObj(Lua L, int p)
		{
			if (L.Type(p) != LuaType.UserData || L.GetMetaField(p, "__cs") == LuaType.Nil)
				return null;
			L.Pop(1);
			lock (sync)
			{
				object o;
				objs.TryGetValue(Marshal.ReadInt32(L.ToUserData(p)), out o);
				return o;
			}
		}

		public static bool checkType<T>(IntPtr l, int p, out T v)
		{
			v = (T)toType(Lua.FromIntPtr(l), p, typeof(T));
			return true;
		}

		public static bool checkEnum<T>(IntPtr l, int p, out T v)
		{
			return checkType(l, p, out v);
		}

		public static bool checkValueType<T>(IntPtr l, int p, out T v) where T : struct
		{
			return checkType(l, p, out v);
		}

		static Exception badArg(Lua L, int p, Type t)
		{
			return new Exception(string.Format("arg {0} expect {1}, but get {2}", p, t.Name, L.TypeName(p)));
		}

		// The Lua value at p as a C# value of type t, or an exception when it can't be one.
		internal static object toType(Lua L, int p, Type t)
		{
			LuaType lt = L.Type(p);
			Type nt = Nullable.GetUnderlyingType(t);
			if (lt == LuaType.Nil || lt == LuaType.None)
			{
				if (t.IsValueType && nt == null)
					throw badArg(L, p, t);
				return null;
			}
			if (nt != null)
				t = nt;
			if (t == typeof(object))
				return toObject(L, p);
			if (t == typeof(LuaFunction) && lt == LuaType.Function)
				return new LuaFunction(L, p);
			if (t == typeof(LuaTable) && lt == LuaType.Table)
				return new LuaTable(L, p);
			if (typeof(Delegate).IsAssignableFrom(t) && lt == LuaType.Function)
				return LuaDelegation.makeDelegate(L, p, t);
			if (t == typeof(string) && (lt == LuaType.String || lt == LuaType.Number))
				return L.ToString(p, false);
			if (t == typeof(bool) && lt == LuaType.Boolean)
				return L.ToBoolean(p);
			if ((t.IsPrimitive || t.IsEnum || t == typeof(decimal)) && lt == LuaType.Number)
			{
				Type ut = t.IsEnum ? Enum.GetUnderlyingType(t) : t;
				object n;
				if (ut == typeof(float) || ut == typeof(double) || ut == typeof(decimal))
					n = L.ToNumber(p);
				else if (L.IsInteger(p))
					n = L.ToInteger(p);
				else
				{
					double d = L.ToNumber(p);
					if (d != Math.Floor(d))
						throw new Exception(string.Format("arg {0} number has no integer representation", p));
					n = (long)d;
				}
				return t.IsEnum ? Enum.ToObject(t, n) : Convert.ChangeType(n, t);
			}
			if (lt == LuaType.UserData)
			{
				object o = checkObj(L, p);
				if (o != null && t.IsInstanceOfType(o))
					return o;
				throw badArg(L, p, t);
			}
			if (lt == LuaType.Table)
			{
				if (t.IsArray)
				{
					Type et = t.GetElementType();
					int n = (int)L.RawLen(p);
					Array a = Array.CreateInstance(et, n);
					for (int i = 0; i < n; i++)
					{
						L.RawGetInteger(p, i + 1);
						try
						{
							a.SetValue(toType(L, -1, et), i);
						}
						finally
						{
							L.Pop(1);
						}
					}
					return a;
				}
				if (t.IsValueType && !t.IsPrimitive && !t.IsEnum)
				{
					// a value type given as a table of its fields, e.g. {x=1, y=2}
					object v = Activator.CreateInstance(t);
					foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Instance))
					{
						L.GetField(p, f.Name);
						try
						{
							if (!L.IsNil(-1))
								f.SetValue(v, toType(L, -1, f.FieldType));
						}
						finally
						{
							L.Pop(1);
						}
					}
					return v;
				}
			}
			throw badArg(L, p, t);
		}

		// The Lua value at p as the plainest C# value: numbers as int (or long) and double, tables
		// as LuaTable, functions as LuaFunction, C# objects as themselves.
		internal static object toObject(Lua L, int p)
		{
			switch (L.Type(p))
			{
				case LuaType.Boolean:
					return L.ToBoolean(p);
				case LuaType.Number:
					if (L.IsInteger(p))
					{
						long v = L.ToInteger(p);
						if (v >= int.MinValue && v <= int.MaxValue)
							return (int)v;
						return v;
					}
					return L.ToNumber(p);
				case LuaType.String:
					return L.ToString(p, false);
				case LuaType.Table:
					if (L.GetMetaField(p, "__vt") != LuaType.Nil)
					{
						Type vt = typeof(UnityEngine.Vector2).Assembly.GetType("UnityEngine." + L.ToString(-1, false));
						L.Pop(1);
						if (vt != null)
							return toType(L, p, vt);
					}
					return new LuaTable(L, p);
				case LuaType.Function:
					return new LuaFunction(L, p);
				case LuaType.UserData:
					return checkObj(L, p);
				default:
					return null;
			}
		}

		public static bool matchType(IntPtr l, int total, int from, params Type[] t)
		{
			if (total - from + 1 != t.Length)
				return false;
			Lua L = Lua.FromIntPtr(l);
			for (int i = 0; i < t.Length; i++)
			{
				if (!matchType(L, from + i, t[i]))
					return false;
			}
			return true;
		}

		static bool matchType(Lua L, int p, Type t)
		{
			if (t == typeof(object))
				return true;
			Type nt = Nullable.GetUnderlyingType(t);
			switch (L.Type(p))
			{
				case LuaType.Nil:
					return !t.IsValueType || nt != null;
				case LuaType.Number:
					t = nt ?? t;
					return (t.IsPrimitive && t != typeof(bool)) || t.IsEnum || t == typeof(decimal);
				case LuaType.String:
					return t == typeof(string);
				case LuaType.Boolean:
					return (nt ?? t) == typeof(bool);
				case LuaType.Function:
					return t == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(t);
				case LuaType.Table:
					return t == typeof(LuaTable) || t.IsArray || (t.IsValueType && !t.IsPrimitive && !t.IsEnum);
				case LuaType.UserData:
					object o = checkObj(L, p);
					return o != null && t.IsInstanceOfType(o);
				default:
					return false;
			}
		}

		public static void pushEnum(IntPtr l, int e)
		{
			Lua.FromIntPtr(l).PushInteger(e);
		}

		public static void pushValue(IntPtr l, object o)
		{
			pushValue(Lua.FromIntPtr(l), o);
		}

		internal static void pushValue(Lua L, object o)
		{
			if (o == null)
			{
				L.PushNil();
				return;
			}
			switch (Type.GetTypeCode(o.GetType()))
			{
				case TypeCode.Boolean:
					L.PushBoolean((bool)o);
					return;
				case TypeCode.String:
					L.PushString((string)o);
					return;
				case TypeCode.SByte:
				case TypeCode.Byte:
				case TypeCode.Int16:
				case TypeCode.UInt16:
				case TypeCode.Int32:
				case TypeCode.UInt32:
				case TypeCode.Int64:
				case TypeCode.Char:
					L.PushInteger(Convert.ToInt64(o));
					return;
				case TypeCode.UInt64:
					L.PushInteger(unchecked((long)(ulong)o));
					return;
				case TypeCode.Single:
				case TypeCode.Double:
				case TypeCode.Decimal:
					L.PushNumber(Convert.ToDouble(o));
					return;
			}
			LuaVar var = o as LuaVar;
			if (var != null)
			{
				var.push(L);
				return;
			}
			if (o is UnityEngine.Vector2 || o is UnityEngine.Vector3 || o is UnityEngine.Vector4 || o is UnityEngine.Quaternion || o is UnityEngine.Color)
			{
				pushValueType(L, o);
				return;
			}
			pushObject(L, o);
		}

		// A Unity value type as a table of its fields with the type's metatable.
		static void pushValueType(Lua L, object o)
		{
			L.NewTable();
			foreach (FieldInfo f in o.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				L.PushNumber(Convert.ToDouble(f.GetValue(o)));
				L.SetField(-2, f.Name);
			}
			getRuntime(L, "vts");
			L.GetField(-1, o.GetType().Name);
			L.Remove(-2);
			L.SetMetaTable(-2);
		}

		// A C# object as a userdata holding its handle, with the metatable of its nearest bound type;
		// a live object keeps one userdata, so Lua sees the same value each time.
		static void pushObject(Lua L, object o)
		{
			bool cached = !o.GetType().IsValueType;
			getRuntime(L, "cache");
			int h = 0;
			bool known = false;
			if (cached)
			{
				lock (sync)
					known = handles.TryGetValue(o, out h);
			}
			if (known)
			{
				if (L.RawGetInteger(-1, h) != LuaType.Nil)
				{
					L.Remove(-2);
					return;
				}
				L.Pop(1);
			}
			lock (sync)
			{
				h = ++nextHandle;
				objs[h] = o;
				if (cached)
					handles[o] = h;
			}
			Marshal.WriteInt32(L.NewUserData(4), h);
			getRuntime(L, "metas");
			bool found = false;
			for (Type t = o.GetType(); t != null && !found; t = t.BaseType)
			{
				int id;
				lock (sync)
				{
					if (!typeIds.TryGetValue(t, out id))
						continue;
				}
				found = L.RawGetInteger(-1, id) != LuaType.Nil;
				if (!found)
					L.Pop(1);
			}
			if (!found)
				L.RawGetInteger(-1, 0);
			L.Remove(-2);
			L.SetMetaTable(-2);
			L.PushCopy(-1);
			L.RawSetInteger(-3, h);
			L.Remove(-2);
		}
	}
}
