/*
 * Binds CPJSprite for SLua with the same calling pattern: the callback pulls arguments from the
 * Lua stack, calls the sprite, pushes the result and converts exceptions into Lua errors. The
 * constructor picks its C# overload from the type at index 2. reg then publishes the one method
 * and four properties under the name CPJSprite, with DisplayNode as its parent type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_CommonUnity3D_UGUI_CPJSprite : LuaObject
{
	/// <summary>
	/// Chooses the C# constructor by the type of the single argument. A string is tried first, then
	/// a CSpriteMeta.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			int count = LuaDLL.lua_gettop(l);
			if(matchType(l,count,2,typeof(System.String))){
				System.String a1;
				checkType(l,2,out a1);
				CommonUnity3D.UGUI.CPJSprite ret=new CommonUnity3D.UGUI.CPJSprite(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(matchType(l,count,2,typeof(CommonUI.Cell.Game.CSpriteMeta))){
				CommonUI.Cell.Game.CSpriteMeta a1;
				checkType(l,2,out a1);
				CommonUnity3D.UGUI.CPJSprite ret=new CommonUnity3D.UGUI.CPJSprite(a1);
				pushValue(l,ret);
				return 1;
			}
			// Reached when the argument is neither a string nor a CSpriteMeta, or when the
			// argument count does not fit either form.
			LuaDLL.luaL_error(l,"New object failed.");
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Calls SetPreferredBounds with no arguments and pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetPreferredBounds(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUI.CPJSprite self=(CommonUnity3D.UGUI.CPJSprite)checkSelf(l);
			self.SetPreferredBounds();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_SpriteMeta(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUI.CPJSprite self=(CommonUnity3D.UGUI.CPJSprite)checkSelf(l);
			pushValue(l,self.SpriteMeta);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Assigns the CSpriteMeta at index 2. Graphics, Controller and VisibleBounds have no setter,
	/// so SpriteMeta is the only property Lua can change.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_SpriteMeta(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUI.CPJSprite self=(CommonUnity3D.UGUI.CPJSprite)checkSelf(l);
			CommonUI.Cell.Game.CSpriteMeta v;
			checkType(l,2,out v);
			self.SpriteMeta=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Graphics(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUI.CPJSprite self=(CommonUnity3D.UGUI.CPJSprite)checkSelf(l);
			pushValue(l,self.Graphics);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Controller(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUI.CPJSprite self=(CommonUnity3D.UGUI.CPJSprite)checkSelf(l);
			pushValue(l,self.Controller);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_VisibleBounds(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUI.CPJSprite self=(CommonUnity3D.UGUI.CPJSprite)checkSelf(l);
			pushValue(l,self.VisibleBounds);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The table must be opened first, filled by addMember, and then closed by createTypeMetatable,
	/// which also attaches the constructor and the DisplayNode parent.
	/// </summary>
	static public void reg(IntPtr l)
	{
		getTypeTable(l,"CPJSprite");
		addMember(l,SetPreferredBounds);
		addMember(l,"SpriteMeta",get_SpriteMeta,set_SpriteMeta,true);
		addMember(l,"Graphics",get_Graphics,null,true);
		addMember(l,"Controller",get_Controller,null,true);
		addMember(l,"VisibleBounds",get_VisibleBounds,null,true);
		createTypeMetatable(l,constructor, typeof(CommonUnity3D.UGUI.CPJSprite),typeof(CommonUnity3D.UGUI.DisplayNode));
	}
}
