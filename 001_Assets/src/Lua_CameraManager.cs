/*
 * Lets Lua scripts drive a CameraManager through SLua. Each static method is a Lua-callable
 * function that receives the Lua state pointer, reads the target instance from stack slot 1 with
 * checkSelf, converts the later slots into C# values, and forwards the call or field access. The
 * integer it returns is the number of values pushed back to Lua: calls and setters return 0,
 * getters return 1. Every callback wraps its body in try/catch and turns any C# exception into a
 * Lua error. reg must run on a Lua state before scripts can reach any of these members; it builds
 * the CameraManager type table and ties it to MonoBehaviour.
 */
using System;

/// <summary>
/// Holds no state of its own. The SLua.LuaObject base supplies checkSelf, checkType, checkEnum,
/// pushValue, addMember, getTypeTable and createTypeMetatable, which every member here relies on.
/// </summary>
public class Lua_CameraManager : SLua.LuaObject
{
    /// <summary>
    /// No code here calls this constructor, because every binding member is static.
    /// </summary>
    public Lua_CameraManager() { }

    /// <summary>
    /// MonoPInvokeCallback lets ahead-of-time compiled builds hand this static method to native Lua
    /// as a LuaCSFunction pointer. Every callback in the class carries it, and removing it breaks
    /// the call on platforms without a JIT. This binding reads one string from slot 2, after the
    /// instance in slot 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int doAnimation(IntPtr l)
    {
        try
        {
            // Slot 1 holds the receiver, as Lua's colon call syntax places it. If the object there
            // is not a CameraManager, the cast throws and the catch below reports the error to
            // Lua.
            CameraManager self = (CameraManager)checkSelf(l);
            System.String a1;
            // checkType converts the Lua value at the given index into the out variable. A failed
            // conversion throws inside the try, so it becomes a Lua error instead of escaping into
            // native code.
            checkType(l, 2, out a1);
            self.doAnimation(a1);
            // Returning 0 tells Lua the call produced no results. A script that reads a return
            // value from this method gets nil.
            return 0;
        }
        catch (Exception e)
        {
            // ToString includes the exception type, message and stack trace, so the Lua error text
            // shows where the C# side failed. In standard Lua, luaL_error does not return. The
            // return 0 after it only gives C# a return on this path.
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Arguments map as slot 2 to UInt32, slot 3 to bool and slot 4 to a Lua function. The
    /// checkType order must match these indices, because shifting one index misreads every later
    /// argument.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int NPCTalkCamera(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            System.UInt32 a1;
            // The value in slot 2 must convert to an unsigned 32-bit integer before the bool and
            // delegate are read.
            checkType(l, 2, out a1);
            System.Boolean a2;
            checkType(l, 3, out a2);
            CameraManager.OnNPCTalkCameraMoveOK a3;
            // checkDelegate wraps the Lua function in slot 4 as an OnNPCTalkCameraMoveOK delegate
            // so CameraManager can invoke it later. The op code it returns is ignored here, unlike
            // in the delegate field setters further down.
            SLua.LuaDelegation.checkDelegate(l, 4, out a3);
            self.NPCTalkCamera(a1, a2, a3);
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// The callback is the only argument, so the delegate is read from slot 2 instead of slot 4 as
    /// in NPCTalkCamera.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int ExitNpcTalk(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            CameraManager.OnNPCTalkCameraMoveOK a1;
            SLua.LuaDelegation.checkDelegate(l, 2, out a1);
            self.ExitNpcTalk(a1);
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Reads one bool from slot 2 and returns nothing to Lua.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int ResetCamera(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            System.Boolean a1;
            checkType(l, 2, out a1);
            self.ResetCamera(a1);
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Takes no argument beyond the instance. Extra values a script passes are never read.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int ResetBattleCamera(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            self.ResetBattleCamera();
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Like ResetBattleCamera, this reads only slot 1 and forwards the call unchanged.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int AllAnimation(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            self.AllAnimation();
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Slot 2 must hold a UnityEngine.GameObject for checkType to accept it. Any other Lua value
    /// there raises the error path.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int FBWinMoveCamera(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            UnityEngine.GameObject a1;
            checkType(l, 2, out a1);
            self.FBWinMoveCamera(a1);
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Takes no argument beyond the receiver.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int FBDeadMoveCamera(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            self.FBDeadMoveCamera();
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Slot 2 is read as Int32 and slot 3 as bool, in that fixed order.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int ChangeMainCameraPos(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            System.Int32 a1;
            checkType(l, 2, out a1);
            System.Boolean a2;
            checkType(l, 3, out a2);
            self.ChangeMainCameraPos(a1, a2);
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Reads a single bool from slot 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int ChangeMainCameraPosNear(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            System.Boolean a1;
            checkType(l, 2, out a1);
            self.ChangeMainCameraPosNear(a1);
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Reads a string from slot 2, the same shape as doAnimation and PlayWinCameraAnimation.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int PlayMainCameraAnimation(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            System.String a1;
            checkType(l, 2, out a1);
            self.PlayMainCameraAnimation(a1);
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Reads a string from slot 2 and returns no results.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int PlayWinCameraAnimation(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            System.String a1;
            checkType(l, 2, out a1);
            self.PlayWinCameraAnimation(a1);
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// The types differ per slot, Single at 2 and Int32 at 3, so a script that swaps the two
    /// arguments gets a conversion attempt on the wrong type.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int TaskCameraMove(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            System.Single a1;
            checkType(l, 2, out a1);
            System.Int32 a2;
            checkType(l, 3, out a2);
            self.TaskCameraMove(a1, a2);
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// checkType builds a Vector2 from slot 2, and slot 3 supplies the Single that follows it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int CameraMoveTo(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            UnityEngine.Vector2 a1;
            checkType(l, 2, out a1);
            System.Single a2;
            checkType(l, 3, out a2);
            self.CameraMoveTo(a1, a2);
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Both arguments are Single values from slots 2 and 3, passed to CameraZoomTo in the same
    /// order.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int CameraZoomTo(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            System.Single a1;
            checkType(l, 2, out a1);
            System.Single a2;
            checkType(l, 3, out a2);
            self.CameraZoomTo(a1, a2);
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Slot 2 must hold a TianyuAIUnit object. The method passes it straight through without
    /// checking it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int CameraFocusUnit(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            TianyuAIUnit a1;
            checkType(l, 2, out a1);
            self.CameraFocusUnit(a1);
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Two Single values in slots 2 and 3 are forwarded in order.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int CameraRotateTo(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            System.Single a1;
            checkType(l, 2, out a1);
            System.Single a2;
            checkType(l, 3, out a2);
            self.CameraRotateTo(a1, a2);
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Three Single values are read from slots 2, 3 and 4. With the receiver, a full call occupies
    /// four stack slots.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int CameraHold(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            System.Single a1;
            checkType(l, 2, out a1);
            System.Single a2;
            checkType(l, 3, out a2);
            System.Single a3;
            checkType(l, 4, out a3);
            self.CameraHold(a1, a2, a3);
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Slot 2 is a Single and slot 3 a Lua function wrapped as StoryCameraMoveOK. This is the same
    /// delegate type used by StoryCameraMove, StroyCameraPath and RotateAround.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int ResetCameraByTime(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            System.Single a1;
            checkType(l, 2, out a1);
            CameraManager.StoryCameraMoveOK a2;
            SLua.LuaDelegation.checkDelegate(l, 3, out a2);
            self.ResetCameraByTime(a1, a2);
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// This is the widest binding: six Vector3 values in slots 2 to 7, a Lua function in slot 8, a
    /// Single in slot 9 and an EaseType in slot 10. For example, obj:StoryCameraMove(p1, p2, p3,
    /// p4, p5, p6, cb, t, ease) puts obj at 1 and ease at 10.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int StoryCameraMove(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            UnityEngine.Vector3 a1;
            checkType(l, 2, out a1);
            UnityEngine.Vector3 a2;
            checkType(l, 3, out a2);
            UnityEngine.Vector3 a3;
            checkType(l, 4, out a3);
            UnityEngine.Vector3 a4;
            checkType(l, 5, out a4);
            UnityEngine.Vector3 a5;
            checkType(l, 6, out a5);
            UnityEngine.Vector3 a6;
            checkType(l, 7, out a6);
            CameraManager.StoryCameraMoveOK a7;
            // The completion callback sits between the vectors and the Single, so it is read from
            // slot 8 rather than last.
            SLua.LuaDelegation.checkDelegate(l, 8, out a7);
            System.Single a8;
            checkType(l, 9, out a8);
            uTools.EaseType a9;
            // The enum goes through checkEnum instead of checkType, so the Lua value at slot 10
            // becomes a uTools.EaseType.
            checkEnum(l, 10, out a9);
            self.StoryCameraMove(a1, a2, a3, a4, a5, a6, a7, a8, a9);
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Slots 2 and 3 are Vector3, slot 4 is a Single and slot 5 an EaseType read with checkEnum.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int CustomCameraMove(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            UnityEngine.Vector3 a1;
            checkType(l, 2, out a1);
            UnityEngine.Vector3 a2;
            checkType(l, 3, out a2);
            System.Single a3;
            checkType(l, 4, out a3);
            uTools.EaseType a4;
            checkEnum(l, 5, out a4);
            self.CustomCameraMove(a1, a2, a3, a4);
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// The name matches CameraManager.StroyCameraPath exactly, and Lua scripts must use that same
    /// spelling. Slots run Vector2, Vector2, Vector3, Vector3, Single, then the callback at 7, a
    /// Vector2 at 8 and a bool at 9.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int StroyCameraPath(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            UnityEngine.Vector2 a1;
            checkType(l, 2, out a1);
            UnityEngine.Vector2 a2;
            checkType(l, 3, out a2);
            UnityEngine.Vector3 a3;
            checkType(l, 4, out a3);
            UnityEngine.Vector3 a4;
            checkType(l, 5, out a4);
            System.Single a5;
            checkType(l, 6, out a5);
            CameraManager.StoryCameraMoveOK a6;
            // The delegate is read mid-list at slot 7, so the slots after it keep their own
            // positions, with the Vector2 at 8 and the bool at 9.
            SLua.LuaDelegation.checkDelegate(l, 7, out a6);
            UnityEngine.Vector2 a7;
            checkType(l, 8, out a7);
            System.Boolean a8;
            checkType(l, 9, out a8);
            self.StroyCameraPath(a1, a2, a3, a4, a5, a6, a7, a8);
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Two Single values at slots 2 and 3 are followed by the StoryCameraMoveOK callback at slot 4.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int RotateAround(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            System.Single a1;
            checkType(l, 2, out a1);
            System.Single a2;
            checkType(l, 3, out a2);
            CameraManager.StoryCameraMoveOK a3;
            SLua.LuaDelegation.checkDelegate(l, 4, out a3);
            self.RotateAround(a1, a2, a3);
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Reads an unsigned 32-bit value from slot 2, as NPCTalkCamera does for its first argument.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int BossKillCamera(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            System.UInt32 a1;
            checkType(l, 2, out a1);
            self.BossKillCamera(a1);
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Takes no arguments and returns no results.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int ClearCameraMove(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            self.ClearCameraMove();
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Property getters read only slot 1 and push one value, hence the return of 1. reg pairs this
    /// getter with set_ObjId.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_ObjId(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            // The UInt32 is widened to long before pushing, so every value from 0 to 4294967295
            // keeps its sign. For example, 3000000000 reaches Lua as 3000000000, not as a negative
            // 32-bit number.
            pushValue(l, (long)self.ObjId);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Property setters find the assigned value in slot 2, after the instance in slot 1. A script's
    /// obj.ObjId = v is routed here through the accessor pair registered in reg.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_ObjId(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            System.UInt32 v;
            checkType(l, 2, out v);
            self.ObjId = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Pushes the Canvas reference itself. A script receives the same Unity object, not a snapshot.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_cgCanvas(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            pushValue(l, self.cgCanvas);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Replaces cgCanvas with the Canvas converted from slot 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_cgCanvas(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            UnityEngine.Canvas v;
            checkType(l, 2, out v);
            self.cgCanvas = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Returns the GameObject held in mGameObj.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_mGameObj(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            pushValue(l, self.mGameObj);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Assigns the GameObject from slot 2 to mGameObj.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_mGameObj(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            UnityEngine.GameObject v;
            checkType(l, 2, out v);
            self.mGameObj = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Returns the mActorObj GameObject.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_mActorObj(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            pushValue(l, self.mActorObj);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Writes slot 2 into mActorObj.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_mActorObj(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            UnityEngine.GameObject v;
            checkType(l, 2, out v);
            self.mActorObj = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Returns cameraNode. positionNode and pitchNode below follow the same GameObject getter and
    /// setter pattern.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_cameraNode(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            pushValue(l, self.cameraNode);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Writes slot 2 into cameraNode.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_cameraNode(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            UnityEngine.GameObject v;
            checkType(l, 2, out v);
            self.cameraNode = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Returns positionNode.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_positionNode(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            pushValue(l, self.positionNode);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Writes slot 2 into positionNode.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_positionNode(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            UnityEngine.GameObject v;
            checkType(l, 2, out v);
            self.positionNode = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Returns pitchNode.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_pitchNode(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            pushValue(l, self.pitchNode);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Writes slot 2 into pitchNode.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_pitchNode(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            UnityEngine.GameObject v;
            checkType(l, 2, out v);
            self.pitchNode = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// mBodyCamera is typed as a Transform, not a GameObject, so the pushed value is the component.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_mBodyCamera(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            pushValue(l, self.mBodyCamera);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Slot 2 must convert to a UnityEngine.Transform.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_mBodyCamera(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            UnityEngine.Transform v;
            checkType(l, 2, out v);
            self.mBodyCamera = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Returns the UnityEngine.Camera component stored in mWinCamera.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_mWinCamera(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            pushValue(l, self.mWinCamera);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Slot 2 must convert to a UnityEngine.Camera.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_mWinCamera(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            UnityEngine.Camera v;
            checkType(l, 2, out v);
            self.mWinCamera = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Returns the Transform stored in mWinCameraNode.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_mWinCameraNode(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            pushValue(l, self.mWinCameraNode);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Slot 2 must convert to a UnityEngine.Transform.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_mWinCameraNode(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            UnityEngine.Transform v;
            checkType(l, 2, out v);
            self.mWinCameraNode = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Returns the UnityEngine.UI.Image referenced by mBlood.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_mBlood(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            pushValue(l, self.mBlood);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Slot 2 must convert to a UI Image.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_mBlood(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            UnityEngine.UI.Image v;
            checkType(l, 2, out v);
            self.mBlood = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Pushes the Int32 mKeepBloodTime as a Lua number.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_mKeepBloodTime(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            pushValue(l, self.mKeepBloodTime);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Reads an Int32 from slot 2. The companion alpha field below is a Single instead.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_mKeepBloodTime(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.mKeepBloodTime = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Pushes the Single mBloodAlpha.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_mBloodAlpha(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            pushValue(l, self.mBloodAlpha);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Writes a Single from slot 2 into mBloodAlpha.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_mBloodAlpha(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            System.Single v;
            checkType(l, 2, out v);
            self.mBloodAlpha = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Returns the UI Image stored in mBaiPing, the same pattern as mBlood.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_mBaiPing(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            pushValue(l, self.mBaiPing);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Slot 2 must convert to a UI Image.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_mBaiPing(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            UnityEngine.UI.Image v;
            checkType(l, 2, out v);
            self.mBaiPing = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Pushes the Int32 mKeepBaiPingTime.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_mKeepBaiPingTime(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            pushValue(l, self.mKeepBaiPingTime);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Writes an Int32 from slot 2 into mKeepBaiPingTime.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_mKeepBaiPingTime(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.mKeepBaiPingTime = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Pushes the Single mBaiPingAlpha.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_mBaiPingAlpha(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            pushValue(l, self.mBaiPingAlpha);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Writes a Single from slot 2 into mBaiPingAlpha.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_mBaiPingAlpha(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            System.Single v;
            checkType(l, 2, out v);
            self.mBaiPingAlpha = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Pushes the bool mDoNpcTalk.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_mDoNpcTalk(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            pushValue(l, self.mDoNpcTalk);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Lets scripts overwrite mDoNpcTalk directly, without going through NPCTalkCamera or
    /// ExitNpcTalk.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_mDoNpcTalk(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            System.Boolean v;
            checkType(l, 2, out v);
            self.mDoNpcTalk = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Pushes the Single mNpcDirection.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_mNpcDirection(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            pushValue(l, self.mNpcDirection);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Writes a Single from slot 2 into mNpcDirection.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_mNpcDirection(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            System.Single v;
            checkType(l, 2, out v);
            self.mNpcDirection = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// This delegate field is write-only from Lua, because reg registers no getter for it. A script
    /// can replace, add to or remove from the handler list but never read it back.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_mOnNPCTalkCameraMoveOK(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            CameraManager.OnNPCTalkCameraMoveOK v;
            // checkDelegate also returns an op code that says how the script assigned the value.
            int op = SLua.LuaDelegation.checkDelegate(l, 2, out v);
            // Op 0 replaces every existing handler, op 1 appends with +=, and op 2 removes with
            // -=. Any other code leaves the field unchanged. For example, two op 1 assignments of
            // handlers A and B leave a multicast delegate that calls A then B.
            if (op == 0) self.mOnNPCTalkCameraMoveOK = v;
            else if (op == 1) self.mOnNPCTalkCameraMoveOK += v;
            else if (op == 2) self.mOnNPCTalkCameraMoveOK -= v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Pushes the bool isInNpcTalkCamera.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_isInNpcTalkCamera(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            pushValue(l, self.isInNpcTalkCamera);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Lets scripts set isInNpcTalkCamera directly from a bool in slot 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_isInNpcTalkCamera(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            System.Boolean v;
            checkType(l, 2, out v);
            self.isInNpcTalkCamera = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Pushes the bool mDoFBWin.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_mDoFBWin(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            pushValue(l, self.mDoFBWin);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Writes a bool from slot 2 into mDoFBWin.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_mDoFBWin(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            System.Boolean v;
            checkType(l, 2, out v);
            self.mDoFBWin = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Works the same way as set_mOnNPCTalkCameraMoveOK, but for the StoryCameraMoveOK field. It is
    /// also write-only, since reg gives it a null getter.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_mStoryCameraMoveOK(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            CameraManager.StoryCameraMoveOK v;
            int op = SLua.LuaDelegation.checkDelegate(l, 2, out v);
            // The op codes are 0 to replace, 1 to add and 2 to remove. Any other value assigns
            // nothing.
            if (op == 0) self.mStoryCameraMoveOK = v;
            else if (op == 1) self.mStoryCameraMoveOK += v;
            else if (op == 2) self.mStoryCameraMoveOK -= v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Doing is read-only from Lua because reg registers a null setter for it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_Doing(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            pushValue(l, self.Doing);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// BattleCamera is also read-only, and pushes whatever object CameraManager.BattleCamera
    /// returns.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_BattleCamera(IntPtr l)
    {
        try
        {
            CameraManager self = (CameraManager)checkSelf(l);
            pushValue(l, self.BattleCamera);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// This is the only static member in the binding. It skips checkSelf, so scripts read it from
    /// the type, not from an instance.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_Instance(IntPtr l)
    {
        try
        {
            // Pushes the value of CameraManager.Instance at the moment of the call. A null
            // Instance reaches Lua as whatever pushValue makes of null.
            pushValue(l, CameraManager.Instance);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// getTypeTable must run first so that each addMember call fills the CameraManager table.
    /// createTypeMetatable must run last to turn the filled table into the type's metatable.
    /// Members added after it are not part of that setup.
    /// </summary>
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "CameraManager");
        // Method registrations pass no explicit name, so the Lua-visible name comes from the
        // callback itself. Renaming a callback here changes the name scripts must call.
        addMember(l, doAnimation);
        addMember(l, NPCTalkCamera);
        addMember(l, ExitNpcTalk);
        addMember(l, ResetCamera);
        addMember(l, ResetBattleCamera);
        addMember(l, AllAnimation);
        addMember(l, FBWinMoveCamera);
        addMember(l, FBDeadMoveCamera);
        addMember(l, ChangeMainCameraPos);
        addMember(l, ChangeMainCameraPosNear);
        addMember(l, PlayMainCameraAnimation);
        addMember(l, PlayWinCameraAnimation);
        addMember(l, TaskCameraMove);
        addMember(l, CameraMoveTo);
        addMember(l, CameraZoomTo);
        addMember(l, CameraFocusUnit);
        addMember(l, CameraRotateTo);
        addMember(l, CameraHold);
        addMember(l, ResetCameraByTime);
        addMember(l, StoryCameraMove);
        addMember(l, CustomCameraMove);
        addMember(l, StroyCameraPath);
        addMember(l, RotateAround);
        addMember(l, BossKillCamera);
        addMember(l, ClearCameraMove);
        // Property registrations give the Lua name as a string, then the getter, the setter and
        // true to mark an instance member read through checkSelf.
        addMember(l, "ObjId", get_ObjId, set_ObjId, true);
        addMember(l, "cgCanvas", get_cgCanvas, set_cgCanvas, true);
        addMember(l, "mGameObj", get_mGameObj, set_mGameObj, true);
        addMember(l, "mActorObj", get_mActorObj, set_mActorObj, true);
        addMember(l, "cameraNode", get_cameraNode, set_cameraNode, true);
        addMember(l, "positionNode", get_positionNode, set_positionNode, true);
        addMember(l, "pitchNode", get_pitchNode, set_pitchNode, true);
        addMember(l, "mBodyCamera", get_mBodyCamera, set_mBodyCamera, true);
        addMember(l, "mWinCamera", get_mWinCamera, set_mWinCamera, true);
        addMember(l, "mWinCameraNode", get_mWinCameraNode, set_mWinCameraNode, true);
        addMember(l, "mBlood", get_mBlood, set_mBlood, true);
        addMember(l, "mKeepBloodTime", get_mKeepBloodTime, set_mKeepBloodTime, true);
        addMember(l, "mBloodAlpha", get_mBloodAlpha, set_mBloodAlpha, true);
        addMember(l, "mBaiPing", get_mBaiPing, set_mBaiPing, true);
        addMember(l, "mKeepBaiPingTime", get_mKeepBaiPingTime, set_mKeepBaiPingTime, true);
        addMember(l, "mBaiPingAlpha", get_mBaiPingAlpha, set_mBaiPingAlpha, true);
        addMember(l, "mDoNpcTalk", get_mDoNpcTalk, set_mDoNpcTalk, true);
        addMember(l, "mNpcDirection", get_mNpcDirection, set_mNpcDirection, true);
        // A null getter makes this delegate field assignable from Lua but not readable.
        addMember(l, "mOnNPCTalkCameraMoveOK", null, set_mOnNPCTalkCameraMoveOK, true);
        addMember(l, "isInNpcTalkCamera", get_isInNpcTalkCamera, set_isInNpcTalkCamera, true);
        addMember(l, "mDoFBWin", get_mDoFBWin, set_mDoFBWin, true);
        // Like mOnNPCTalkCameraMoveOK, this field gets a setter only.
        addMember(l, "mStoryCameraMoveOK", null, set_mStoryCameraMoveOK, true);
        // A null setter makes Doing readable only. BattleCamera on the next line is registered the
        // same way.
        addMember(l, "Doing", get_Doing, null, true);
        addMember(l, "BattleCamera", get_BattleCamera, null, true);
        // false marks Instance as static, matching get_Instance, which never calls checkSelf.
        addMember(l, "Instance", get_Instance, null, false);
        // Passes null for the constructor function, so no Lua constructor is registered. Naming
        // MonoBehaviour as the parent lets lookups for members not listed here fall through to the
        // MonoBehaviour binding.
        createTypeMetatable(l, null, typeof(CameraManager), typeof(UnityEngine.MonoBehaviour));
    }
}
