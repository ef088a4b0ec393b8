/*
 * Exposes BatchQuadsSprite to Lua scripts through SLua: each static callback reads its arguments
 * from the Lua stack, calls the matching C# member on the sprite, pushes any result back and
 * returns how many values it pushed. Instance callbacks take the sprite from stack index 1 through
 * checkSelf, and real arguments start at index 2. Any exception thrown on the C# side is caught
 * and rethrown as a Lua error carrying the exception text. reg must run while the Lua state is
 * being set up, so that scripts can find these callbacks under the name BatchQuadsSprite.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_CommonUnity3D_UGUI_BatchQuadsSprite : LuaObject
{
	/// <summary>
	/// Builds a new sprite from the string found at stack index 2 and pushes it as the single
	/// result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUI.BatchQuadsSprite o;
			string a1;
			checkType(l, 2, out a1);
			o=new CommonUnity3D.UGUI.BatchQuadsSprite(a1);
			pushValue(l,o);
			return 1;
		}
		catch (Exception e)
		{
			// luaL_error raises the failure inside Lua, so scripts see the .NET exception text.
			// The return value only satisfies the C# signature.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Looks up one quad by the integer at index 2 and pushes whatever GetQuad returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetQuad(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUI.BatchQuadsSprite self=(CommonUnity3D.UGUI.BatchQuadsSprite)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			var ret=self.GetQuad(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Takes an index at slot 2 and a boolean at slot 3. It pushes nothing, so the Lua call yields
	/// no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetQuadVisible(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUI.BatchQuadsSprite self=(CommonUnity3D.UGUI.BatchQuadsSprite)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Boolean a2;
			checkType(l,3,out a2);
			self.SetQuadVisible(a1,a2);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// BatchImageQuad is a struct, so it is read with checkValueType rather than checkType. The
	/// struct passed to SetQuad is the one unpacked from the Lua value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetQuad(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUI.BatchQuadsSprite self=(CommonUnity3D.UGUI.BatchQuadsSprite)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			CommonUnity3D.UGUI.BatchQuadsGraphics.BatchImageQuad a2;
			checkValueType(l,3,out a2);
			self.SetQuad(a1,a2);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Resolves the three C# AddQuad overloads at run time, because Lua has no overloading. The
	/// branches are tried in order and the first match wins.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AddQuad(IntPtr l)
	{
		try
		{
			// lua_gettop counts every value on the stack, self included. A call with six real
			// arguments therefore gives a count of 7.
			int count = LuaDLL.lua_gettop(l);
			// Checked before the BatchImageQuad form. A call such as sprite:AddQuad(3) lands here.
			if(matchType(l,count,2,typeof(System.Int32))){
				CommonUnity3D.UGUI.BatchQuadsSprite self=(CommonUnity3D.UGUI.BatchQuadsSprite)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				var ret=self.AddQuad(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(matchType(l,count,2,typeof(CommonUnity3D.UGUI.BatchQuadsGraphics.BatchImageQuad))){
				CommonUnity3D.UGUI.BatchQuadsSprite self=(CommonUnity3D.UGUI.BatchQuadsSprite)checkSelf(l);
				CommonUnity3D.UGUI.BatchQuadsGraphics.BatchImageQuad a1;
				checkValueType(l,2,out a1);
				var ret=self.AddQuad(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(count==7){
				CommonUnity3D.UGUI.BatchQuadsSprite self=(CommonUnity3D.UGUI.BatchQuadsSprite)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				CommonUI.Data.ImageAnchor a2;
				// ImageAnchor is an enum, so it is read with checkEnum.
				checkEnum(l,3,out a2);
				UnityEngine.Vector2 a3;
				checkType(l,4,out a3);
				UnityEngine.Vector2 a4;
				checkType(l,5,out a4);
				UnityEngine.Vector2 a5;
				checkType(l,6,out a5);
				System.Single a6;
				checkType(l,7,out a6);
				var ret=self.AddQuad(a1,a2,a3,a4,a5,a6);
				pushValue(l,ret);
				return 1;
			}
			// Reached when neither single-argument type matches and the count is not 7, for
			// example a call with two real arguments.
			LuaDLL.luaL_error(l,"No matched override function to call");
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Dispatches purely on argument count. A count of 2 means self plus a string, and 7 means self
	/// plus the string, anchor, three vectors and a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AddQuadImageFont(IntPtr l)
	{
		try
		{
			int count = LuaDLL.lua_gettop(l);
			if(count==2){
				CommonUnity3D.UGUI.BatchQuadsSprite self=(CommonUnity3D.UGUI.BatchQuadsSprite)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				var ret=self.AddQuadImageFont(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(count==7){
				CommonUnity3D.UGUI.BatchQuadsSprite self=(CommonUnity3D.UGUI.BatchQuadsSprite)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				CommonUI.Data.ImageAnchor a2;
				checkEnum(l,3,out a2);
				UnityEngine.Vector2 a3;
				checkType(l,4,out a3);
				UnityEngine.Vector2 a4;
				checkType(l,5,out a4);
				UnityEngine.Vector2 a5;
				checkType(l,6,out a5);
				System.Single a6;
				checkType(l,7,out a6);
				var ret=self.AddQuadImageFont(a1,a2,a3,a4,a5,a6);
				pushValue(l,ret);
				return 1;
			}
			LuaDLL.luaL_error(l,"No matched override function to call");
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Has one fixed signature with no overload check. Every slot from 2 to 7 must hold the
	/// expected type, or checkType throws.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AddQuadByKey(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUI.BatchQuadsSprite self=(CommonUnity3D.UGUI.BatchQuadsSprite)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			CommonUI.Data.ImageAnchor a2;
			checkEnum(l,3,out a2);
			UnityEngine.Vector2 a3;
			checkType(l,4,out a3);
			UnityEngine.Vector2 a4;
			checkType(l,5,out a4);
			UnityEngine.Vector2 a5;
			checkType(l,6,out a5);
			System.Single a6;
			checkType(l,7,out a6);
			var ret=self.AddQuadByKey(a1,a2,a3,a4,a5,a6);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Takes no arguments beyond self and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ClearQuads(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUI.BatchQuadsSprite self=(CommonUnity3D.UGUI.BatchQuadsSprite)checkSelf(l);
			self.ClearQuads();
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
			CommonUnity3D.UGUI.BatchQuadsSprite self=(CommonUnity3D.UGUI.BatchQuadsSprite)checkSelf(l);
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
	static public int get_Atlas(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUI.BatchQuadsSprite self=(CommonUnity3D.UGUI.BatchQuadsSprite)checkSelf(l);
			pushValue(l,self.Atlas);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Property setter: the new CPJAtlas value is at index 2, after self.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Atlas(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUI.BatchQuadsSprite self=(CommonUnity3D.UGUI.BatchQuadsSprite)checkSelf(l);
			CommonUI.Cell.CPJAtlas v;
			checkType(l,2,out v);
			self.Atlas=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Quads(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUI.BatchQuadsSprite self=(CommonUnity3D.UGUI.BatchQuadsSprite)checkSelf(l);
			pushValue(l,self.Quads);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_QuadsCount(IntPtr l)
	{
		try
		{
			CommonUnity3D.UGUI.BatchQuadsSprite self=(CommonUnity3D.UGUI.BatchQuadsSprite)checkSelf(l);
			pushValue(l,self.QuadsCount);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registration order matters. getTypeTable opens the table that the addMember calls fill, and
	/// createTypeMetatable then finishes it with the constructor.
	/// </summary>
	static public void reg(IntPtr l)
	{
		getTypeTable(l,"BatchQuadsSprite");
		addMember(l,GetQuad);
		addMember(l,SetQuadVisible);
		addMember(l,SetQuad);
		addMember(l,AddQuad);
		addMember(l,AddQuadImageFont);
		addMember(l,AddQuadByKey);
		addMember(l,ClearQuads);
		// A null setter leaves Graphics with no Lua assignment path; Atlas below is the only
		// property given one.
		addMember(l,"Graphics",get_Graphics,null,true);
		addMember(l,"Atlas",get_Atlas,set_Atlas,true);
		addMember(l,"Quads",get_Quads,null,true);
		addMember(l,"QuadsCount",get_QuadsCount,null,true);
		// DisplayNode is passed as the parent type, so the sprite is registered as deriving from
		// DisplayNode on the Lua side.
		createTypeMetatable(l,constructor, typeof(CommonUnity3D.UGUI.BatchQuadsSprite),typeof(CommonUnity3D.UGUI.DisplayNode));
	}
}
