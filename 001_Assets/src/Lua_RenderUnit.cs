/*
 * Exposes RenderUnit to Lua scripts through SLua: each static callback takes the Lua state, reads
 * the receiver with checkSelf from stack slot 1 and further arguments from slot 2 onward, calls
 * the matching RenderUnit member, and pushes any result back. The number each callback returns is
 * the count of values it left on the Lua stack for the caller: 1 when a result is pushed and 0
 * otherwise. Every callback catches managed exceptions and turns them into Lua errors with
 * luaL_error. reg must run to build the RenderUnit type table and metatable before scripts can
 * reach any of these callbacks.
 */
using System;
using System.Collections.Generic;
using SLua;
using CommonAIClient.Unity.Plugins;
using UnityEngine;
using LuaInterface;
using CommonAIClient.Unity.Utils;
using CommonAIClient.Unity.Battle;


public class Lua_RenderUnit : LuaObject
{
    public Lua_RenderUnit()
    {
    }

    /// <summary>
    /// MonoPInvokeCallback marks the method as callable from native Lua code, which ahead-of-time
    /// compiled platforms need for static callbacks. The constructor reads its GameObject and
    /// string from slots 2 and 3, not 1 and 2, so slot 1 is left unread; it pushes the new
    /// RenderUnit and returns 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            RenderUnit o;
            UnityEngine.GameObject arg0;
            checkType<UnityEngine.GameObject>(l, 2, out arg0);
            System.String arg1;
            checkType(l, 3, out arg1);
            o = new RenderUnit(arg0, arg1);
            pushValue(l, o);
            return 1;
        }
        catch (Exception e)
        {
            // Converting the exception to a Lua error keeps it from unwinding through native Lua
            // frames; the full exception text, stack trace included, becomes the Lua error
            // message.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AddQueueLoad(IntPtr l) {
		try {
			RenderUnit self=(RenderUnit)checkSelf(l);
			// The value AddQueueLoad returns is pushed so the Lua caller receives it as the single
			// result.
			var ret=self.AddQueueLoad();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int RemoveQueueLoad(IntPtr l) {
		try {
			RenderUnit self=(RenderUnit)checkSelf(l);
			LoadTask a1;
			checkType(l,2,out a1);
			// Lua has no ref parameters, so after RemoveQueueLoad may have changed a1 the updated
			// value is pushed and returned as the call's one result; Lua code must use that return
			// value to see the change.
			self.RemoveQueueLoad(ref a1);
			pushValue(l,a1);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetMatColor(IntPtr l) {
		try {
			RenderUnit self=(RenderUnit)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.SetMatColor(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetModel(IntPtr l) {
		try {
            // The overload is chosen by the total stack size, which counts self:
            // obj:SetModel(asset) gives 2 and goes to the AssetObjectExt form, obj:SetModel(s1,
            // s2, flag, cb) gives 5 and goes to the four-argument form; any other count, such as 3
            // or 4, reaches the error below.
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2)
            {
                RenderUnit self = (RenderUnit)checkSelf(l);
                AssetObjectExt a1;
                checkType(l, 2, out a1);
                self.SetModel(a1);
                return 0;
            }
            else if (argc == 5)
            {
                RenderUnit self = (RenderUnit)checkSelf(l);
                System.String a1;
                checkType(l, 2, out a1);
                System.String a2;
                checkType(l, 3, out a2);
                System.Boolean a3;
                checkType(l, 4, out a3);
                System.Action<bool> a4;
                // The Lua function in slot 5 is wrapped as an Action<bool> through LuaDelegation,
                // so RenderUnit can invoke it with a bool like any managed delegate.
                LuaDelegation.checkDelegate(l, 5, out a4);
                self.SetModel(a1, a2, a3, a4);
                return 0;
            }
            LuaDLL.luaL_error(l, "No matched override function to call");
            return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AddMatState(IntPtr l) {
		try {
			RenderUnit self=(RenderUnit)checkSelf(l);
            StateMaterial a1;
            // StateMaterial is an enum, so checkEnum reads the Lua value in slot 2 and converts it
            // to that enum instead of going through checkType.
            checkEnum(l, 2, out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			self.AddMatState(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int UpdateColor(IntPtr l) {
		try {
			RenderUnit self=(RenderUnit)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.UpdateColor(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int InitMatManager(IntPtr l) {
		try {
			RenderUnit self=(RenderUnit)checkSelf(l);
			self.InitMatManager();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int BatchAttachPart(IntPtr l) {
		try {
			RenderUnit self=(RenderUnit)checkSelf(l);
			System.Collections.Generic.List<AttachLoadInfo> a1;
			// The List<AttachLoadInfo> is built by checkType from the Lua value in slot 2; if that
			// conversion throws, the catch below reports it as a Lua error.
			checkType(l,2,out a1);
			self.BatchAttachPart(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Rotate(IntPtr l) {
		try {
			RenderUnit self=(RenderUnit)checkSelf(l);
			UnityEngine.Vector3 a1;
			// Slot 2 must convert to a Vector3 and slot 3 to a float; both go straight to Rotate.
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			self.Rotate(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int stopActionFrame(IntPtr l) {
		try {
			RenderUnit self=(RenderUnit)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			self.stopActionFrame(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int resumeActionFrame(IntPtr l) {
		try {
			RenderUnit self=(RenderUnit)checkSelf(l);
			self.resumeActionFrame();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int hurtEffect(IntPtr l) {
		try {
			RenderUnit self=(RenderUnit)checkSelf(l);
			self.hurtEffect();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AddNoneBlockEffect(IntPtr l) {
		try {
            RenderUnit self = (RenderUnit)checkSelf(l);
			self.AddNoneBlockEffect();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int RemoveNoneBlockEffect(IntPtr l)
    {
        try
        {
            RenderUnit self = (RenderUnit)checkSelf(l);
            self.RemoveNoneBlockEffect();
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int LigthedNoEffect(IntPtr l) {
		try {
			RenderUnit self=(RenderUnit)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			self.LigthedNoEffect(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int BreakDefNoEffect(IntPtr l) {
		try {
			RenderUnit self=(RenderUnit)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			self.BreakDefNoEffect(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int BianHong(IntPtr l) {
		try {
			RenderUnit self=(RenderUnit)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			self.BianHong(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int KuangBao(IntPtr l) {
		try {
			RenderUnit self=(RenderUnit)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			self.KuangBao(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int BianLan(IntPtr l) {
		try {
			RenderUnit self=(RenderUnit)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			self.BianLan(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int BianBai(IntPtr l) {
		try {
			RenderUnit self=(RenderUnit)checkSelf(l);
			self.BianBai();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ClickDownNPC(IntPtr l) {
		try {
			RenderUnit self=(RenderUnit)checkSelf(l);
			self.ClickDownNPC();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ClickUpNPC(IntPtr l) {
		try {
			RenderUnit self=(RenderUnit)checkSelf(l);
			self.ClickUpNPC();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_FileName(IntPtr l)
    {
        try
        {
            RenderUnit self = (RenderUnit)checkSelf(l);
            // Property getters read only self from slot 1 and push the current value as their one
            // result.
            pushValue(l, self.FileName);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_IsActor(IntPtr l)
    {
        try
        {
            RenderUnit self = (RenderUnit)checkSelf(l);
            pushValue(l, self.IsActor);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_IsActor(IntPtr l)
    {
        try
        {
            RenderUnit self = (RenderUnit)checkSelf(l);
            bool v;
            // The setter takes the new value from slot 2 because slot 1 holds the instance being
            // assigned to.
            checkType(l, 2, out v);
            self.IsActor = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    static public void reg(IntPtr l)
    {
        // getTypeTable starts the table under the name RenderUnit, the addMember calls fill it,
        // and createTypeMetatable finishes it, so these calls must keep this order.
        getTypeTable(l, "RenderUnit");

        addMember(l, AddQueueLoad);
        addMember(l, RemoveQueueLoad);
        addMember(l, SetMatColor);
        addMember(l, SetModel);
        addMember(l, AddMatState);
        addMember(l, UpdateColor);
        addMember(l, InitMatManager);
        addMember(l, BatchAttachPart);
        addMember(l, Rotate);
        addMember(l, stopActionFrame);
        addMember(l, resumeActionFrame);
        addMember(l, hurtEffect);
        addMember(l, AddNoneBlockEffect);
        addMember(l, RemoveNoneBlockEffect);
        addMember(l, LigthedNoEffect);
        addMember(l, BreakDefNoEffect);
        addMember(l, BianHong);
        addMember(l, KuangBao);
        addMember(l, BianLan);
        addMember(l, BianBai);
        addMember(l, ClickDownNPC);
        addMember(l, ClickUpNPC);
        // The final true registers FileName as an instance property; the null setter leaves it
        // read-only from Lua, while IsActor below gets both accessors.
        addMember(l, "FileName", get_FileName, null, true);
        addMember(l, "IsActor", get_IsActor, set_IsActor, true);
        // Passing DisplayCell as the parent type lets Lua look up members missing from RenderUnit
        // through the DisplayCell binding; constructor is the function run when scripts construct
        // a RenderUnit.
        createTypeMetatable(l, constructor, typeof(RenderUnit), typeof(DisplayCell));
    }
}
