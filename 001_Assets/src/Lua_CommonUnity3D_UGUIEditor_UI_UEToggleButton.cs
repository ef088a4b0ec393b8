/*
 * Binds UEToggleButton to Lua through SLua. It provides a constructor, a read-only IsPressDown and
 * a readable and writable IsChecked. Each callback reads the instance from stack slot 1, returns
 * how many values it pushed, and turns exceptions into Lua errors.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_CommonUnity3D_UGUIEditor_UI_UEToggleButton : LuaObject
{
	public Lua_CommonUnity3D_UGUIEditor_UI_UEToggleButton()
	{
	}

	[MonoPInvokeCallback (typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			// Slot 1 is not read. argc 2 means one boolean at slot 2 giving the initial checked
			// state, and argc 1 means no arguments. Other counts raise "New object failed.".
			int argc = LuaDLL.lua_gettop(l);
			CommonUnity3D.UGUIEditor.UI.UEToggleButton o;
			if (argc == 2)
			{
				System.Boolean c_isChecked;
				checkType(l, 2, out c_isChecked);
				o = new CommonUnity3D.UGUIEditor.UI.UEToggleButton(c_isChecked);
				pushValue(l, o);
				return 1;
			}
			else if (argc == 1)
			{
				o = new CommonUnity3D.UGUIEditor.UI.UEToggleButton();
				pushValue(l, o);
				return 1;
			}
			LuaDLL.luaL_error(l, "New object failed.");
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback (typeof(LuaCSFunction))]
	static public int get_IsPressDown(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUIEditor.UI.UEToggleButton self=(CommonUnity3D.UGUIEditor.UI.UEToggleButton)checkSelf(l);
			pushValue(l,self.IsPressDown);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback (typeof(LuaCSFunction))]
	static public int get_IsChecked(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUIEditor.UI.UEToggleButton self=(CommonUnity3D.UGUIEditor.UI.UEToggleButton)checkSelf(l);
			pushValue(l,self.IsChecked);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback (typeof(LuaCSFunction))]
	static public int set_IsChecked(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUIEditor.UI.UEToggleButton self=(CommonUnity3D.UGUIEditor.UI.UEToggleButton)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.IsChecked=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l)
	{
		getTypeTable(l,"UEToggleButton");
		// The null setter makes IsPressDown read-only from Lua.
		addMember(l,"IsPressDown",get_IsPressDown,null,true);
		addMember(l,"IsChecked",get_IsChecked,set_IsChecked,true);
		// UETextButton is named as the parent type, so its registered members are also reachable
		// on toggle buttons.
		createTypeMetatable(l,constructor, typeof(CommonUnity3D.UGUIEditor.UI.UEToggleButton),typeof(CommonUnity3D.UGUIEditor.UI.UETextButton));
	}
}
