// stand-in for SLua's LuaDelegation: C# delegates of any type that call a Lua function, on KeraLua
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using KeraLua;
using LuaType = KeraLua.LuaType;

namespace SLua
{
	public class LuaDelegation : LuaObject
	{
		// one delegate per Lua function and type, so that "-=" removes what "+=" added
		static readonly Dictionary<(IntPtr, IntPtr, Type), Delegate> made = new Dictionary<(IntPtr, IntPtr, Type), Delegate>();

		// The value at p as a delegate; the result is how Lua wrote it: a function or nil is 0
		// (assign), {"+=", f} is 1 and {"-=", f} is 2.
		public static int checkDelegate<T>(IntPtr l, int p, out T ua) where T : Delegate
		{
			Lua L = Lua.FromIntPtr(l);
			int op = 0;
			int top = L.GetTop();
			p = L.AbsIndex(p);
			if (L.Type(p) == LuaType.Table)
			{
				L.RawGetInteger(p, 1);
				string s = L.ToString(-1, false);
				op = s == "+=" ? 1 : s == "-=" ? 2 : 0;
				L.RawGetInteger(p, 2);
				p = L.GetTop();
			}
			try
			{
				ua = (T)toType(L, p, typeof(T));
			}
			finally
			{
				L.SetTop(top);
			}
			return op;
		}

		internal static Delegate makeDelegate(Lua L, int p, Type t)
		{
			L.RawGetInteger((int)LuaRegistry.Index, (long)LuaRegistryIndex.MainThread);
			var key = (L.ToPointer(-1), L.ToPointer(p), t);
			L.Pop(1);
			lock (made)
			{
				Delegate d;
				if (made.TryGetValue(key, out d))
					return d;
			}
			LuaFunction fn = new LuaFunction(L, p);
			MethodInfo inv = t.GetMethod("Invoke");
			ParameterExpression[] ps = inv.GetParameters().Select(x => Expression.Parameter(x.ParameterType, x.Name)).ToArray();
			Expression call = Expression.Call(Expression.Constant(fn), typeof(LuaFunction).GetMethod("call"),
				Expression.NewArrayInit(typeof(object), ps.Select(x => Expression.Convert(x, typeof(object)))));
			if (inv.ReturnType != typeof(void))
				call = Expression.Convert(Expression.Call(typeof(LuaDelegation).GetMethod("changeType", BindingFlags.NonPublic | BindingFlags.Static),
					call, Expression.Constant(inv.ReturnType)), inv.ReturnType);
			Delegate made1 = Expression.Lambda(t, call, ps).Compile();
			lock (made)
				made[key] = made1;
			return made1;
		}

		static object changeType(object o, Type t)
		{
			if (o == null)
				return t.IsValueType ? Activator.CreateInstance(t) : null;
			if (t.IsInstanceOfType(o))
				return o;
			if (t.IsEnum)
				return Enum.ToObject(t, o);
			return Convert.ChangeType(o, t);
		}
	}
}
