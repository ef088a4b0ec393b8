/*
 * Binds two image classes from the CommonUI_Unity3D.Impl namespace into Lua through SLua, one
 * wrapper class per image type. Each static callback takes the raw Lua state, reads its arguments
 * from the Lua stack, calls the matching C# member and pushes any result back. The callback
 * returns how many values it pushed. Each reg method must run while a Lua state is being set up:
 * it opens a named type table, adds every callback to it and then closes it with
 * createTypeMetatable. The wrapper instances themselves hold no state; all data lives in the
 * wrapped image objects.
 */
using System;
using SLua;
using LuaInterface;
using Object = System.Object;
using CommonUI;
using CommonUI.Display;
using UnityEngine;




/// <summary>
/// Lua wrapper for UnityImage. It exposes eight methods and eleven properties, and
/// SupportReleaseTexture is the only property Lua can write. It also has a constructor that picks
/// among three C# overloads.
/// </summary>
public class Lua_CommonUI_Unity3D_Impl_UnityImage : SLua.LuaObject {
	public Lua_CommonUI_Unity3D_Impl_UnityImage() {
	}
	/// <summary>
	/// The attribute marks the method as a native callback, so an ahead-of-time compiled runtime
	/// can hand it to the Lua library. Every callback below carries it for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// The count includes the first stack slot, which is not a constructor argument.
			// Arguments are read from slot 2 on, so a three-argument call gives argc 4.
			int argc = LuaDLL.lua_gettop(l);
			CommonUI_Unity3D.Impl.UnityImage o;
			// Overloads are tried in this order, and the first one that matches wins. For example,
			// UnityImage(tex, "a", "b") gives argc 4 with a Texture2D in slot 2 and strings in
			// slots 3 and 4, so this branch builds the object.
			if (SLua.LuaObject.matchType(l, argc, 2, typeof(UnityEngine.Texture2D), typeof(System.String),typeof(System.String))) {
				UnityEngine.Texture2D arg0;
				checkType<UnityEngine.Texture2D>(l, 2, out arg0);
				System.String arg1;
				checkType(l, 3, out arg1);
				System.String arg2;
				checkType(l, 4, out arg2);
				o = new CommonUI_Unity3D.Impl.UnityImage(arg0,arg1,arg2);
				pushValue(l, o);
				return 1;
			}
			else if (argc==6){
				UnityEngine.Texture2D arg0;
				checkType<UnityEngine.Texture2D>(l, 2, out arg0);
				System.Int32 arg1;
				checkType(l, 3, out arg1);
				System.Int32 arg2;
				checkType(l, 4, out arg2);
				System.String arg3;
				checkType(l, 5, out arg3);
				System.String arg4;
				checkType(l, 6, out arg4);
				o = new CommonUI_Unity3D.Impl.UnityImage(arg0,arg1,arg2,arg3,arg4);
				pushValue(l, o);
				return 1;
			}
			else if (SLua.LuaObject.matchType(l, argc, 2, typeof(System.Byte[]), typeof(System.String),typeof(System.String))) {
				System.Byte[] arg0;
				checkType(l, 2, out arg0);
				System.String arg1;
				checkType(l, 3, out arg1);
				System.String arg2;
				checkType(l, 4, out arg2);
				o = new CommonUI_Unity3D.Impl.UnityImage(arg0,arg1,arg2);
				pushValue(l, o);
				return 1;
			}
			// Reached for any other shape, such as argc 5 or a first argument that is neither a
			// Texture2D nor a byte array.
			LuaDLL.luaL_error(l, "New object failed.");
		}
		catch (Exception e) {
			// Exceptions must not cross into the native Lua library. Each one is turned into a Lua
			// error whose text is the full exception string.
			LuaDLL.luaL_error(l, e.ToString());
		}
		// luaL_error raises a Lua error and does not return, so this line only gives C# a value on
		// every path.
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ReleaseTexture(IntPtr l) {
		try {
			// checkSelf converts slot 1 into the wrapped object, and the cast fails if that slot
			// holds some other type. The instance methods and property accessors below all start
			// this way.
			CommonUI_Unity3D.Impl.UnityImage self=(CommonUI_Unity3D.Impl.UnityImage)checkSelf(l);
			self.ReleaseTexture();
			// Returning 0 tells Lua that the call produced no results.
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ResestTexture2D(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// The byte-array form is tested before the Texture2D form. Both take two arguments
			// after self, so the type in slot 2 decides between them.
			if (SLua.LuaObject.matchType(l, argc, 2, typeof(System.Byte[]), typeof(System.String))) {
				CommonUI_Unity3D.Impl.UnityImage self=(CommonUI_Unity3D.Impl.UnityImage)checkSelf(l);
				System.Byte[] arg0;
				checkType(l, 2, out arg0);
				System.String arg1;
				checkType(l, 3, out arg1);
				self.ResestTexture2D(arg0,arg1);
				return 0;
			}
			else if (SLua.LuaObject.matchType(l, argc, 2, typeof(UnityEngine.Texture2D), typeof(System.String))) {
				CommonUI_Unity3D.Impl.UnityImage self=(CommonUI_Unity3D.Impl.UnityImage)checkSelf(l);
				UnityEngine.Texture2D arg0;
				checkType<UnityEngine.Texture2D>(l, 2, out arg0);
				System.String arg1;
				checkType(l, 3, out arg1);
				self.ResestTexture2D(arg0,arg1);
				return 0;
			}
			else if (argc==5){
				CommonUI_Unity3D.Impl.UnityImage self=(CommonUI_Unity3D.Impl.UnityImage)checkSelf(l);
				UnityEngine.Texture2D arg0;
				checkType<UnityEngine.Texture2D>(l, 2, out arg0);
				System.Int32 arg1;
				checkType(l, 3, out arg1);
				System.Int32 arg2;
				checkType(l, 4, out arg2);
				System.String arg3;
				checkType(l, 5, out arg3);
				self.ResestTexture2D(arg0,arg1,arg2,arg3);
				return 0;
			}
			// Reached for any other argument count, or for a two-argument call whose slot 2 is
			// neither a byte array nor a Texture2D.
			LuaDLL.luaL_error(l, "No matched override function to call");
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int GetSprite(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage self=(CommonUI_Unity3D.Impl.UnityImage)checkSelf(l);
			UnityEngine.Sprite o;
			o=self.GetSprite();
			// One value is pushed, so the Lua caller receives the Sprite as its single result.
			pushValue(l,o);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int GetMaterial(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage self=(CommonUI_Unity3D.Impl.UnityImage)checkSelf(l);
			UnityEngine.Material o;
			o=self.GetMaterial();
			pushValue(l,o);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int CopyPixels(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage self=(CommonUI_Unity3D.Impl.UnityImage)checkSelf(l);
			CommonUI.Display.Image arg0;
			// CopyPixels takes a source Image from slot 2 and six integers from slots 3 to 8. They
			// are passed on in the same order, with no checks on their ranges here.
			checkType<CommonUI.Display.Image>(l, 2, out arg0);
			System.Int32 arg1;
			checkType(l, 3, out arg1);
			System.Int32 arg2;
			checkType(l, 4, out arg2);
			System.Int32 arg3;
			checkType(l, 5, out arg3);
			System.Int32 arg4;
			checkType(l, 6, out arg4);
			System.Int32 arg5;
			checkType(l, 7, out arg5);
			System.Int32 arg6;
			checkType(l, 8, out arg6);
			self.CopyPixels(arg0,arg1,arg2,arg3,arg4,arg5,arg6);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Flush(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage self=(CommonUI_Unity3D.Impl.UnityImage)checkSelf(l);
			self.Flush();
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int GetTexture(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage self=(CommonUI_Unity3D.Impl.UnityImage)checkSelf(l);
			UnityEngine.Texture o;
			o=self.GetTexture();
			pushValue(l,o);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int GetTextureMask(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage self=(CommonUI_Unity3D.Impl.UnityImage)checkSelf(l);
			UnityEngine.Texture o;
			o=self.GetTextureMask();
			pushValue(l,o);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_ResourceStr(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage self=(CommonUI_Unity3D.Impl.UnityImage)checkSelf(l);
			// Read-only properties go through getters like this one. Each getter pushes the
			// current value and returns 1.
			pushValue(l,self.ResourceStr);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_SupportReleaseTexture(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage self=(CommonUI_Unity3D.Impl.UnityImage)checkSelf(l);
			pushValue(l,self.SupportReleaseTexture);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_SupportReleaseTexture(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage self=(CommonUI_Unity3D.Impl.UnityImage)checkSelf(l);
			System.Boolean v;
			// When Lua assigns the property, the new value sits in slot 2, after the instance in
			// slot 1.
			checkType(l,2,out v);
			self.SupportReleaseTexture=v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Width(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage self=(CommonUI_Unity3D.Impl.UnityImage)checkSelf(l);
			pushValue(l,self.Width);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Height(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage self=(CommonUI_Unity3D.Impl.UnityImage)checkSelf(l);
			pushValue(l,self.Height);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_MaxU(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage self=(CommonUI_Unity3D.Impl.UnityImage)checkSelf(l);
			pushValue(l,self.MaxU);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_MaxV(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage self=(CommonUI_Unity3D.Impl.UnityImage)checkSelf(l);
			pushValue(l,self.MaxV);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Texture(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage self=(CommonUI_Unity3D.Impl.UnityImage)checkSelf(l);
			pushValue(l,self.Texture);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_TextureMask(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage self=(CommonUI_Unity3D.Impl.UnityImage)checkSelf(l);
			pushValue(l,self.TextureMask);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Texture2D(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage self=(CommonUI_Unity3D.Impl.UnityImage)checkSelf(l);
			pushValue(l,self.Texture2D);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Texture2DMask(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage self=(CommonUI_Unity3D.Impl.UnityImage)checkSelf(l);
			pushValue(l,self.Texture2DMask);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_TextureMaterial(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage self=(CommonUI_Unity3D.Impl.UnityImage)checkSelf(l);
			pushValue(l,self.TextureMaterial);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	/// <summary>
	/// getTypeTable opens the table for this type, and it must be called before any addMember call.
	/// createTypeMetatable must come last to finish the table, and it also supplies the
	/// constructor.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityImage");
		addMember(l,ReleaseTexture);
		addMember(l,ResestTexture2D);
		addMember(l,GetSprite);
		addMember(l,GetMaterial);
		addMember(l,CopyPixels);
		addMember(l,Flush);
		addMember(l,GetTexture);
		addMember(l,GetTextureMask);
		// For a property, the arguments are its Lua name, its getter, its setter (null leaves it
		// read-only) and true to mark it as an instance member.
		addMember(l,"ResourceStr",get_ResourceStr,null,true);
		// This is the only property here with a setter, so Lua can assign SupportReleaseTexture
		// but none of the others.
		addMember(l,"SupportReleaseTexture",get_SupportReleaseTexture,set_SupportReleaseTexture,true);
		addMember(l,"Width",get_Width,null,true);
		addMember(l,"Height",get_Height,null,true);
		addMember(l,"MaxU",get_MaxU,null,true);
		addMember(l,"MaxV",get_MaxV,null,true);
		addMember(l,"Texture",get_Texture,null,true);
		addMember(l,"TextureMask",get_TextureMask,null,true);
		addMember(l,"Texture2D",get_Texture2D,null,true);
		addMember(l,"Texture2DMask",get_Texture2DMask,null,true);
		addMember(l,"TextureMaterial",get_TextureMaterial,null,true);
		// The type is registered with CommonUI.Display.Image as its base type, which ties this Lua
		// type to that base class's table.
		createTypeMetatable(l,constructor, typeof(CommonUI_Unity3D.Impl.UnityImage),typeof(CommonUI.Display.Image));
	}
}

/// <summary>
/// Lua wrapper for UnityImage3D, built from a RenderTexture. Its table registers CopyPixels, Flush
/// and six read-only properties. It has no overload dispatch.
/// </summary>
public class Lua_CommonUI_Unity3D_Impl_UnityImage3D : SLua.LuaObject {
	public Lua_CommonUI_Unity3D_Impl_UnityImage3D() {
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage3D o;
			UnityEngine.RenderTexture arg0;
			// There is a single constructor form, so the argument count is not checked. A missing
			// or mistyped value in slot 2 or 3 fails inside checkType.
			checkType<UnityEngine.RenderTexture>(l,2,out arg0);
			System.String arg1;
			checkType(l,3,out arg1);
			o=new CommonUI_Unity3D.Impl.UnityImage3D(arg0,arg1);
			pushValue(l,o);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int CopyPixels(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage3D self=(CommonUI_Unity3D.Impl.UnityImage3D)checkSelf(l);
			CommonUI.Display.Image arg0;
			checkType<CommonUI.Display.Image>(l,2,out arg0);
			System.Int32 arg1;
			checkType(l,3,out arg1);
			System.Int32 arg2;
			checkType(l,4,out arg2);
			System.Int32 arg3;
			checkType(l,5,out arg3);
			System.Int32 arg4;
			checkType(l,6,out arg4);
			System.Int32 arg5;
			checkType(l,7,out arg5);
			System.Int32 arg6;
			checkType(l,8,out arg6);
			self.CopyPixels(arg0,arg1,arg2,arg3,arg4,arg5,arg6);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Flush(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage3D self=(CommonUI_Unity3D.Impl.UnityImage3D)checkSelf(l);
			self.Flush();
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Width(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage3D self=(CommonUI_Unity3D.Impl.UnityImage3D)checkSelf(l);
			pushValue(l,self.Width);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Height(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage3D self=(CommonUI_Unity3D.Impl.UnityImage3D)checkSelf(l);
			pushValue(l,self.Height);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_MaxU(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage3D self=(CommonUI_Unity3D.Impl.UnityImage3D)checkSelf(l);
			pushValue(l,self.MaxU);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_MaxV(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage3D self=(CommonUI_Unity3D.Impl.UnityImage3D)checkSelf(l);
			pushValue(l,self.MaxV);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_Texture(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage3D self=(CommonUI_Unity3D.Impl.UnityImage3D)checkSelf(l);
			pushValue(l,self.Texture);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_TextureMask(IntPtr l) {
		try {
			CommonUI_Unity3D.Impl.UnityImage3D self=(CommonUI_Unity3D.Impl.UnityImage3D)checkSelf(l);
			pushValue(l,self.TextureMask);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	/// <summary>
	/// The same registration order applies here: open the table, add the members, then finish with
	/// createTypeMetatable.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityImage3D");
		addMember(l,CopyPixels);
		addMember(l,Flush);
		addMember(l,"Width",get_Width,null,true);
		addMember(l,"Height",get_Height,null,true);
		addMember(l,"MaxU",get_MaxU,null,true);
		addMember(l,"MaxV",get_MaxV,null,true);
		addMember(l,"Texture",get_Texture,null,true);
		addMember(l,"TextureMask",get_TextureMask,null,true);
		// UnityImage3D shares CommonUI.Display.Image as its base type with UnityImage, so both Lua
		// types are tied to the same base table.
		createTypeMetatable(l,constructor, typeof(CommonUI_Unity3D.Impl.UnityImage3D),typeof(CommonUI.Display.Image));
	}
}
