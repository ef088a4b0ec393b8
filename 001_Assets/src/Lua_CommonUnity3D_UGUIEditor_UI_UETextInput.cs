/*
 * Exposes the UETextInput UI component to Lua scripts through SLua. reg builds a type table that
 * maps Lua member names to the static callbacks below. Each callback receives the Lua state
 * pointer, reads the target instance and its arguments from the Lua stack, and pushes any result
 * back. A callback returns how many values it pushed: 1 for getters and the constructor, 0 for
 * setters and SetFont. Every callback catches managed exceptions and reports them to Lua as an
 * error carrying the exception text. The two events have setters only, which assign, add or remove
 * a Lua-supplied delegate.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_CommonUnity3D_UGUIEditor_UI_UETextInput : LuaObject
{
	public Lua_CommonUnity3D_UGUIEditor_UI_UETextInput()
	{
	}

	/// <summary>
	/// Stack slot 1 is never read and the real arguments start at slot 2. So argc 3 means name plus
	/// multi-line flag, and argc 1 means no arguments. Any other count, such as 2, falls through to
	/// the "New object failed." error.
	/// </summary>
	[MonoPInvokeCallback (typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l);
			CommonUnity3D.UGUIEditor.UI.UETextInput o;
			if (argc == 3)
			{
				System.String InputName;
				checkType(l, 2, out InputName);
				System.Boolean isMultiLines;
				checkType(l, 3, out isMultiLines);
				o = new CommonUnity3D.UGUIEditor.UI.UETextInput(InputName, isMultiLines);
				pushValue(l, o);
				return 1;
			}
			else if (argc == 1)
			{
				o = new CommonUnity3D.UGUIEditor.UI.UETextInput();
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
	static public int SetFont(IntPtr l)
	{
		try
		{
			// The instance comes from stack slot 1, the Lua receiver of a method call. If
			// checkSelf yields an object of another type, the cast throws and the catch below
			// reports it.
			CommonUnity3D.UGUIEditor.UI.UETextInput self=(CommonUnity3D.UGUIEditor.UI.UETextInput)checkSelf(l);
			UnityEngine.Font f;
			checkType(l,2,out f);
			// Pushes nothing, so 0 results are returned to Lua.
			self.SetFont(f);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback (typeof(LuaCSFunction))]
	static public int set_event_ValueChanged(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUIEditor.UI.UETextInput self=(CommonUnity3D.UGUIEditor.UI.UETextInput)checkSelf(l);
			CommonUnity3D.UGUIEditor.UI.UETextInput.InputValueChangedHandler v;
			// checkDelegate reports the requested operation in op. 0 replaces all existing
			// handlers, 1 adds v, and 2 removes v. Any other value leaves the event untouched.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.event_ValueChanged=v;
			else if(op==1) self.event_ValueChanged += v;
			else if(op==2) self.event_ValueChanged -= v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback (typeof(LuaCSFunction))]
	static public int set_event_endEdit(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUIEditor.UI.UETextInput self=(CommonUnity3D.UGUIEditor.UI.UETextInput)checkSelf(l);
			// endEdit uses the same delegate type as ValueChanged, so one Lua function can be
			// attached to both.
			CommonUnity3D.UGUIEditor.UI.UETextInput.InputValueChangedHandler v;
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.event_endEdit=v;
			else if(op==1) self.event_endEdit += v;
			else if(op==2) self.event_endEdit -= v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback (typeof(LuaCSFunction))]
	static public int get_TextSprite(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUIEditor.UI.UETextInput self=(CommonUnity3D.UGUIEditor.UI.UETextInput)checkSelf(l);
			// Returning 1 tells Lua that exactly one value, the pushed sprite object, is on the
			// stack.
			pushValue(l,self.TextSprite);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback (typeof(LuaCSFunction))]
	static public int get_PlaceHolder(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUIEditor.UI.UETextInput self=(CommonUnity3D.UGUIEditor.UI.UETextInput)checkSelf(l);
			pushValue(l,self.PlaceHolder);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback (typeof(LuaCSFunction))]
	static public int get_Input(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUIEditor.UI.UETextInput self=(CommonUnity3D.UGUIEditor.UI.UETextInput)checkSelf(l);
			pushValue(l,self.Input);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback (typeof(LuaCSFunction))]
	static public int get_BorderSize(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUIEditor.UI.UETextInput self=(CommonUnity3D.UGUIEditor.UI.UETextInput)checkSelf(l);
			pushValue(l,self.BorderSize);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback (typeof(LuaCSFunction))]
	static public int set_BorderSize(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUIEditor.UI.UETextInput self=(CommonUnity3D.UGUIEditor.UI.UETextInput)checkSelf(l);
			System.Single v;
			// Reads the value as Single, so a Lua number is narrowed to float before it reaches
			// BorderSize.
			checkType(l,2,out v);
			self.BorderSize=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback (typeof(LuaCSFunction))]
	static public int get_Text(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUIEditor.UI.UETextInput self=(CommonUnity3D.UGUIEditor.UI.UETextInput)checkSelf(l);
			pushValue(l,self.Text);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback (typeof(LuaCSFunction))]
	static public int set_Text(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUIEditor.UI.UETextInput self=(CommonUnity3D.UGUIEditor.UI.UETextInput)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.Text=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback (typeof(LuaCSFunction))]
	static public int get_PlaceHolderText(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUIEditor.UI.UETextInput self=(CommonUnity3D.UGUIEditor.UI.UETextInput)checkSelf(l);
			pushValue(l,self.PlaceHolderText);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback (typeof(LuaCSFunction))]
	static public int set_PlaceHolderText(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUIEditor.UI.UETextInput self=(CommonUnity3D.UGUIEditor.UI.UETextInput)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.PlaceHolderText=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback (typeof(LuaCSFunction))]
	static public int get_FontSize(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUIEditor.UI.UETextInput self=(CommonUnity3D.UGUIEditor.UI.UETextInput)checkSelf(l);
			pushValue(l,self.FontSize);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback (typeof(LuaCSFunction))]
	static public int set_FontSize(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUIEditor.UI.UETextInput self=(CommonUnity3D.UGUIEditor.UI.UETextInput)checkSelf(l);
			System.Int32 v;
			// Reads the value as Int32, so FontSize receives an integer.
			checkType(l,2,out v);
			self.FontSize=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback (typeof(LuaCSFunction))]
	static public int get_Style(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUIEditor.UI.UETextInput self=(CommonUnity3D.UGUIEditor.UI.UETextInput)checkSelf(l);
			// The enum crosses into Lua as its integer value, and set_Style converts that integer
			// back with checkEnum. A value read here can therefore be written back unchanged.
			pushEnum(l,(int)self.Style);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback (typeof(LuaCSFunction))]
	static public int set_Style(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUIEditor.UI.UETextInput self=(CommonUnity3D.UGUIEditor.UI.UETextInput)checkSelf(l);
			CommonUI.Data.FontStyle v;
			checkEnum(l,2,out v);
			self.Style=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback (typeof(LuaCSFunction))]
	static public int get_FontColor(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUIEditor.UI.UETextInput self=(CommonUnity3D.UGUIEditor.UI.UETextInput)checkSelf(l);
			pushValue(l,self.FontColor);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback (typeof(LuaCSFunction))]
	static public int set_FontColor(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUIEditor.UI.UETextInput self=(CommonUnity3D.UGUIEditor.UI.UETextInput)checkSelf(l);
			UnityEngine.Color v;
			// Reads a UnityEngine.Color from slot 2 and assigns it to FontColor.
			checkType(l,2,out v);
			self.FontColor=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registration order matters: getTypeTable opens the table that each addMember call fills, and
	/// createTypeMetatable then completes it. Members added after createTypeMetatable would not be
	/// part of this setup.
	/// </summary>
	static public void reg(IntPtr l)
	{
		getTypeTable(l,"UETextInput");
		addMember(l,SetFont);
		// A null getter leaves the event write-only from Lua, so scripts can attach or detach
		// handlers but not read the current delegate.
		addMember(l,"event_ValueChanged",null,set_event_ValueChanged,true);
		addMember(l,"event_endEdit",null,set_event_endEdit,true);
		// TextSprite, PlaceHolder and Input are registered with a null setter, so Lua can only
		// read them.
		addMember(l,"TextSprite",get_TextSprite,null,true);
		addMember(l,"PlaceHolder",get_PlaceHolder,null,true);
		addMember(l,"Input",get_Input,null,true);
		addMember(l,"BorderSize",get_BorderSize,set_BorderSize,true);
		addMember(l,"Text",get_Text,set_Text,true);
		addMember(l,"PlaceHolderText",get_PlaceHolderText,set_PlaceHolderText,true);
		addMember(l,"FontSize",get_FontSize,set_FontSize,true);
		addMember(l,"Style",get_Style,set_Style,true);
		addMember(l,"FontColor",get_FontColor,set_FontColor,true);
		// Attaches the constructor and names UIComponent as the parent type, so members registered
		// for the base class also resolve on UETextInput objects.
		createTypeMetatable(l,constructor, typeof(CommonUnity3D.UGUIEditor.UI.UETextInput),typeof(CommonUnity3D.UGUIEditor.UIComponent));
	}
}
