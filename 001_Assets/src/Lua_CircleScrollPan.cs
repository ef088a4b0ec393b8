/*
 * Lets Lua scripts drive a CircleScrollPan through SLua. Each static LuaCSFunction takes the
 * instance from stack slot 1 with checkSelf, reads any arguments from slot 2 onward, calls the
 * matching CircleScrollPan member, pushes any result, and returns how many values it pushed. reg
 * fills the "CircleScrollPan" type table with these functions and then builds its metatable, so
 * reg must run before Lua code can construct or call the type. Every wrapper catches any exception
 * and passes its text to luaL_error, so C# failures surface on the Lua side as Lua errors.
 */
using CommonUnity3D.UGUI;
using LuaInterface;
using SLua;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Holds only stateless static bridge functions; all state lives in the CircleScrollPan instances
/// they are handed, and the class gets its LuaObject helpers (checkType, checkSelf, pushValue,
/// addMember) from the base.
/// </summary>
public class Lua_CircleScrollPan : LuaObject
{
	/// <summary>
	/// Creates a CircleScrollPan from a string in slot 2 and a DisplayNode prefab in slot 3; slot 1
	/// is never read here, so the real arguments start at slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			string text;
			// If slot 2 does not hold a value checkType accepts as a string, the exception thrown
			// is caught below and reported as a Lua error.
			LuaObject.checkType(l, 2, out text);
			DisplayNode defaultNodePrefab;
			LuaObject.checkType<DisplayNode>(l, 3, out defaultNodePrefab);
			CircleScrollPan obj = new CircleScrollPan(text, defaultNodePrefab);
			// The new object goes back onto the Lua stack, and the returned 1 tells Lua that
			// exactly one value, the instance, is the call's result.
			LuaObject.pushValue(l, obj);
			result = 1;
		}
		catch (Exception ex)
		{
			// The whole ex.ToString() text, stack trace included, becomes the Lua error message,
			// and 0 values are reported as returned.
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int MoveContainerL(IntPtr l)
	{
		int result;
		try
		{
			// checkSelf casts the value in slot 1; a value that is not a CircleScrollPan fails
			// here before the method is called.
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			circleScrollPan.MoveContainerL();
			// Returns 0 because MoveContainerL has no result to push.
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int MoveContainerV(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			// Same shape as MoveContainerL: no arguments beyond self and nothing pushed back.
			circleScrollPan.MoveContainerV();
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int AddChild(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			DisplayNode child;
			// The child to add is read from slot 2 and must convert to DisplayNode, or the call
			// errors without touching the panel.
			LuaObject.checkType<DisplayNode>(l, 2, out child);
			circleScrollPan.AddChild(child);
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int getChatDisplayNode(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			DisplayNode activeChild;
			LuaObject.checkType<DisplayNode>(l, 2, out activeChild);
			// Looks up a CircleNode for the DisplayNode given in slot 2 and pushes whatever the
			// panel returns as the single result.
			CircleNode chatDisplayNode = circleScrollPan.getChatDisplayNode(activeChild);
			LuaObject.pushValue(l, chatDisplayNode);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int RemoveScrollPanChild(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			DisplayNode child;
			LuaObject.checkType<DisplayNode>(l, 2, out child);
			bool flag;
			// The bool in slot 3 is forwarded unchanged as the second argument of
			// RemoveScrollPanChild; this wrapper gives it no meaning of its own.
			LuaObject.checkType(l, 3, out flag);
			bool value = circleScrollPan.RemoveScrollPanChild(child, flag);
			// The bool returned by the panel is pushed, so Lua receives one boolean value from
			// this call.
			LuaObject.pushValue(l, value);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ClearRecord(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			// Takes no arguments besides self and pushes nothing, so Lua sees no return value.
			circleScrollPan.ClearRecord();
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetRecordList(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			List<CircleNode> recordList = circleScrollPan.GetRecordList();
			// The List returned by GetRecordList is handed straight to pushValue, which converts
			// it for Lua; one value is reported.
			LuaObject.pushValue(l, recordList);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int OnEndDrag(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			DisplayNode displayNode;
			// Both arguments are required in order: the DisplayNode in slot 2, then the
			// PointerEventData in slot 3.
			LuaObject.checkType<DisplayNode>(l, 2, out displayNode);
			PointerEventData eventData;
			LuaObject.checkType<PointerEventData>(l, 3, out eventData);
			// Forwards the end of a drag to the panel; the wrapper itself keeps no record of the
			// event.
			circleScrollPan.OnEndDrag(displayNode, eventData);
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int LookIndex(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			int index;
			// The index is read as an int from slot 2 and passed on unchanged; this wrapper
			// applies no range check.
			LuaObject.checkType(l, 2, out index);
			circleScrollPan.LookIndex(index);
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_LerpSpeed(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			// Getters push one value and return 1; this one reads the current LerpSpeed each time
			// it is called.
			LuaObject.pushValue(l, circleScrollPan.LerpSpeed);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_LerpSpeed(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			float lerpSpeed;
			// Setters read the new value from slot 2, since slot 1 is the instance, and return 0
			// because they push nothing.
			LuaObject.checkType(l, 2, out lerpSpeed);
			circleScrollPan.LerpSpeed = lerpSpeed;
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_DockDistance(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			// Pushes the DockDistance float as the single result.
			LuaObject.pushValue(l, circleScrollPan.DockDistance);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_DockDistance(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			float dockDistance;
			// Reads DockDistance as a float from slot 2 before assigning it.
			LuaObject.checkType(l, 2, out dockDistance);
			circleScrollPan.DockDistance = dockDistance;
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_NowIconIndex(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			CircleScrollPan.NowIconIndexDelegate value;
			// checkDelegate turns the Lua value in slot 2 into a NowIconIndexDelegate and returns
			// an operation code that picks how it is applied below.
			int num = LuaDelegation.checkDelegate(l, 2, out value);
			// Code 0 replaces every handler already attached to NowIconIndex with this one.
			if (num == 0)
			{
				circleScrollPan.NowIconIndex = value;
			}
			else if (num == 1)
			{
				// Code 1 adds the delegate alongside any existing handlers.
				circleScrollPan.NowIconIndex += value;
			}
			else if (num == 2)
			{
				// Code 2 removes the delegate; any other code leaves NowIconIndex unchanged and
				// still returns 0.
				circleScrollPan.NowIconIndex -= value;
			}
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CircleContainer(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			// CircleContainer has only this getter, so Lua can read it but has no setter to assign
			// it.
			LuaObject.pushValue(l, circleScrollPan.CircleContainer);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CircleDir(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, circleScrollPan.CircleDir);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_CircleDir(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			int circleDir;
			// CircleDir is read from slot 2 as an int and assigned as is; this wrapper applies no
			// limits to its value.
			LuaObject.checkType(l, 2, out circleDir);
			circleScrollPan.CircleDir = circleDir;
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_AutoAddjust(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, circleScrollPan.AutoAddjust);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_AutoAddjust(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			bool autoAddjust;
			// The flag is read as a Lua boolean from slot 2 and assigned as is.
			LuaObject.checkType(l, 2, out autoAddjust);
			circleScrollPan.AutoAddjust = autoAddjust;
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_IsCountUnVisibleNode(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			// Pushes the current IsCountUnVisibleNode flag as one boolean result.
			LuaObject.pushValue(l, circleScrollPan.IsCountUnVisibleNode);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_IsCountUnVisibleNode(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			bool isCountUnVisibleNode;
			// Assigns the flag given in slot 2; the wrapper does nothing else when the value
			// changes.
			LuaObject.checkType(l, 2, out isCountUnVisibleNode);
			circleScrollPan.IsCountUnVisibleNode = isCountUnVisibleNode;
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_IsChildCanBeReUsed(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			// Pushes IsChildCanBeReUsed as one boolean result.
			LuaObject.pushValue(l, circleScrollPan.IsChildCanBeReUsed);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_IsChildCanBeReUsed(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			bool isChildCanBeReUsed;
			// The bool from slot 2 replaces the current IsChildCanBeReUsed value directly.
			LuaObject.checkType(l, 2, out isChildCanBeReUsed);
			circleScrollPan.IsChildCanBeReUsed = isChildCanBeReUsed;
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_IsAutoScroll(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			// Pushes IsAutoScroll as one boolean result.
			LuaObject.pushValue(l, circleScrollPan.IsAutoScroll);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_IsAutoScroll(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			bool isAutoScroll;
			// The bool from slot 2 replaces IsAutoScroll directly.
			LuaObject.checkType(l, 2, out isAutoScroll);
			circleScrollPan.IsAutoScroll = isAutoScroll;
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CacheRecordNum(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			// Pushes CacheRecordNum as an integer result.
			LuaObject.pushValue(l, circleScrollPan.CacheRecordNum);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_CacheRecordNum(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			int cacheRecordNum;
			// CacheRecordNum is read as an int and assigned without a bounds check here.
			LuaObject.checkType(l, 2, out cacheRecordNum);
			circleScrollPan.CacheRecordNum = cacheRecordNum;
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_Gap(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			// Pushes the Gap float.
			LuaObject.pushValue(l, circleScrollPan.Gap);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_Gap(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			float gap;
			// Gap is read as a float from slot 2 and assigned unchanged.
			LuaObject.checkType(l, 2, out gap);
			circleScrollPan.Gap = gap;
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CircleRadius(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			// Pushes the CircleRadius float.
			LuaObject.pushValue(l, circleScrollPan.CircleRadius);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_CircleRadius(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			float circleRadius;
			// CircleRadius is assigned whatever float slot 2 holds.
			LuaObject.checkType(l, 2, out circleRadius);
			circleScrollPan.CircleRadius = circleRadius;
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_StartOffset(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			// Pushes StartOffset as a float.
			LuaObject.pushValue(l, circleScrollPan.StartOffset);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_StartOffset(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			float startOffset;
			// StartOffset is read as a float and assigned unchanged.
			LuaObject.checkType(l, 2, out startOffset);
			circleScrollPan.StartOffset = startOffset;
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_EndOffset(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			// Pushes EndOffset as a float.
			LuaObject.pushValue(l, circleScrollPan.EndOffset);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_EndOffset(IntPtr l)
	{
		int result;
		try
		{
			CircleScrollPan circleScrollPan = (CircleScrollPan)LuaObject.checkSelf(l);
			float endOffset;
			// EndOffset is read as a float and assigned unchanged.
			LuaObject.checkType(l, 2, out endOffset);
			circleScrollPan.EndOffset = endOffset;
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Registers the bindings with the given Lua state; the three phases must keep their order:
	/// open the type table, add members, then create the metatable.
	/// </summary>
	public static void reg(IntPtr l)
	{
		// Opens the table the following addMember calls fill in, so it must come before any of
		// them.
		LuaObject.getTypeTable(l, "CircleScrollPan");
		// The overload without a name registers each method under its C# method name, so Lua calls
		// it as MoveContainerL, getChatDisplayNode and so on.
		LuaObject.addMember(l, new LuaCSFunction(MoveContainerL));
		LuaObject.addMember(l, new LuaCSFunction(MoveContainerV));
		LuaObject.addMember(l, new LuaCSFunction(AddChild));
		LuaObject.addMember(l, new LuaCSFunction(getChatDisplayNode));
		LuaObject.addMember(l, new LuaCSFunction(RemoveScrollPanChild));
		LuaObject.addMember(l, new LuaCSFunction(ClearRecord));
		LuaObject.addMember(l, new LuaCSFunction(GetRecordList));
		LuaObject.addMember(l, new LuaCSFunction(OnEndDrag));
		LuaObject.addMember(l, new LuaCSFunction(LookIndex));
		// Each property is registered by name with a getter and a setter; the trailing true marks
		// them as instance members, which matches the checkSelf reads in the wrappers.
		LuaObject.addMember(l, "LerpSpeed", new LuaCSFunction(get_LerpSpeed), new LuaCSFunction(set_LerpSpeed), true);
		LuaObject.addMember(l, "DockDistance", new LuaCSFunction(get_DockDistance), new LuaCSFunction(set_DockDistance), true);
		// A null getter makes NowIconIndex write-only from Lua: it can be assigned, added to or
		// removed from through set_NowIconIndex, but not read.
		LuaObject.addMember(l, "NowIconIndex", null, new LuaCSFunction(set_NowIconIndex), true);
		// A null setter makes CircleContainer read-only from Lua.
		LuaObject.addMember(l, "CircleContainer", new LuaCSFunction(get_CircleContainer), null, true);
		LuaObject.addMember(l, "CircleDir", new LuaCSFunction(get_CircleDir), new LuaCSFunction(set_CircleDir), true);
		LuaObject.addMember(l, "AutoAddjust", new LuaCSFunction(get_AutoAddjust), new LuaCSFunction(set_AutoAddjust), true);
		LuaObject.addMember(l, "IsCountUnVisibleNode", new LuaCSFunction(get_IsCountUnVisibleNode), new LuaCSFunction(set_IsCountUnVisibleNode), true);
		LuaObject.addMember(l, "IsChildCanBeReUsed", new LuaCSFunction(get_IsChildCanBeReUsed), new LuaCSFunction(set_IsChildCanBeReUsed), true);
		LuaObject.addMember(l, "IsAutoScroll", new LuaCSFunction(get_IsAutoScroll), new LuaCSFunction(set_IsAutoScroll), true);
		LuaObject.addMember(l, "CacheRecordNum", new LuaCSFunction(get_CacheRecordNum), new LuaCSFunction(set_CacheRecordNum), true);
		LuaObject.addMember(l, "Gap", new LuaCSFunction(get_Gap), new LuaCSFunction(set_Gap), true);
		LuaObject.addMember(l, "CircleRadius", new LuaCSFunction(get_CircleRadius), new LuaCSFunction(set_CircleRadius), true);
		LuaObject.addMember(l, "StartOffset", new LuaCSFunction(get_StartOffset), new LuaCSFunction(set_StartOffset), true);
		LuaObject.addMember(l, "EndOffset", new LuaCSFunction(get_EndOffset), new LuaCSFunction(set_EndOffset), true);
		// Finishes the type with constructor as the creation function and ScrollablePanel as the
		// parent type, so members not registered above are looked up on the parent; this call
		// closes the table opened at the start and must stay last.
		LuaObject.createTypeMetatable(l, new LuaCSFunction(constructor), typeof(CircleScrollPan), typeof(ScrollablePanel));
	}
}
