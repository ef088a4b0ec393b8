/*
 * Wraps a Type given at construction and returns it through GetClsType.
 */
using System;

namespace SLua
{
	internal class LuaClassObject
	{
		private Type cls;

		public LuaClassObject(Type t)
		{
			this.cls = t;
		}

		public Type GetClsType()
		{
            return this.cls;
		}
	}
}
