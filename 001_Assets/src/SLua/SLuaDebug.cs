/*
 * Declares a LuaObject subclass whose constructor and static reg method have empty bodies.
 */
using System;

namespace SLua
{
    class SLuaDebug : LuaObject
    {
        public SLuaDebug()
        {
        }

        static public void reg(IntPtr l)
        {
           
        }

       
    }


}
