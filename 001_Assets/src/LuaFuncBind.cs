/*
 * Static helpers built around SLua functions. Lua functions are registered under a name and later
 * called by CallLuaFunc, or wrapped as a parameterless UnityAction for UI events. The rendering
 * helpers get a RenderTexture from IconGenerator, from a model or from a file name, and show it on
 * a UEImageBox through SetRenderingImage. The other methods are thin wrappers for switching
 * account or server, battle display and replay, and time scale.
 */
using System;
using System.Collections.Generic;
using CommonUnity3D.UGUIEditor.UI;
using CommonUnity3D.UGUI;
using UnityEngine.UI;
using CommonUnity3D.UGUIEditor;
using UnityEngine;
using UnityEngine.Events;
using SLua;
using Assets.Scripts.Setting;

public class LuaFuncBind {

	/// <summary>
	/// Shared by all callers. Dictionary.Add throws when the same name is registered a second time.
	/// </summary>
	private static Dictionary<string, LuaFunction> mFuncs = new Dictionary<string, LuaFunction>();
	public static void RegisterFunc(string name, LuaFunction func)
	{
		mFuncs.Add (name, func);
	}

	public static object CallLuaFunc(string name, params object[] param)
	{
		LuaFunction func = null;
		// The arguments go straight to the Lua call and its result is returned; an unregistered
		// name throws instead of returning null.
		if (mFuncs.TryGetValue (name, out func)) {
			return func.call (param);
		} else {
			throw new Exception("function not registed.");
		}
	}

	public static UnityAction UnityAction(LuaFunction func)
	{
		// Each invocation calls the Lua function with an empty argument array.
		UnityAction action = delegate() {
			object[] param = new object[0];
			func.call(param);
        };
		return action;
	}

    #region 插图
    /// <summary>
    /// 通过模型渲染出一张图
    /// </summary>
    /// <param name="img">渲染图会把这个data的数据替换掉</param>
    /// <param name="go">模型</param>
    public static void ThreeRenderingTwoByModel(UEImageBox img, GameObject go, object arg)
    {
        if (img == null)
        {
            return;
        }
        // go is moved under a new holder at its own position and stays there; SetParent with false
        // keeps go's local rotation and scale, and its local position is reset to the holder's origin.
        GameObject holder = new GameObject(go.name);
        // The holder takes go's world position and go sits at the holder's origin, so go's world
        // position does not change.
        holder.transform.position = go.transform.position;
        go.transform.SetParent(holder.transform, false);
        go.transform.localPosition = Vector3.zero;
        RenderTexture texture = null;
        // The texture is rendered from the holder, not from go alone, at the image box's current
        // size.
        IconGenerator.instance.GetTextureByModel(out texture, img.Size2D, holder, arg);
        SetRenderingImage(img, texture);
    }

    /// <summary>
    /// 通过已有图片渲染一张图
    /// </summary>
    /// <param name="img">渲染图会把这个data的数据替换掉</param>
    /// <param name="fileName">文件的名字</param>
    public static void ThreeRenderingTwo(UEImageBox img, string fileName)
    {
        if (img == null)
        {
            return;
        }
        RenderTexture texture = null;
        IconGenerator.instance.GetTexture(out texture, fileName, true, true);
        SetRenderingImage(img, texture);
    }

    static void SetRenderingImage(UEImageBox compment, RenderTexture t)
    {
        // The image box is resized to the texture's pixel size, so the texture shows unscaled.
        compment.Size2D = new Vector2(t.width, t.height);
        var layoutControl = compment.UnityObject.GetComponent<UILayoutGraphics>();
        if (layoutControl != null)
        {
            // Destroyed at once rather than at the end of the frame, so it is already gone when
            // the RawImage is looked up or added below.
            GameObject.DestroyImmediate(layoutControl);
        }
        // An existing RawImage is reused, or else one is added, so repeated renders on the same
        // box only swap the texture.
        var comp = compment.UnityObject.GetComponent<RawImage>();
        if (comp != null)
        {
            comp.texture = t;
        }
        else
        {
            var comp2 = compment.UnityObject.AddComponent<RawImage>();
            comp2.texture = t;
        }
    }
    #endregion

    public static void ChangeAccount()
    {
		// ChangeAccount and ChangeServer both clear the bind-out and reconnect flags before
		// ExitGame. Changing account also fires Event.Logout and sets the activity-panel flag, and
		// each method sets its own LoginController flag last.
		GameSceneMgr.Instance.isBindOutLogin = false;
		TianyuNetManage.Instance.mClickReconnect = false;
        EventManager.Fire("Event.Logout", new object[] { EventManager.defaultParam });
        GameSceneMgr.Instance.ExitGame();
        ProjectSetting.is_openUi_GameUIWonderfulActivity = true;
        LoginController.isChangeAccount = true;
    }
    public static void ChangeServer()
    {
        GameSceneMgr.Instance.isBindOutLogin = false;
        TianyuNetManage.Instance.mClickReconnect = false;
        GameSceneMgr.Instance.ExitGame();
        LoginController.isChangeServer = true;
    }
    public static void setGenShow(int rid,bool isshow)
    {
        // These battle wrappers do nothing when no TianyuBattle instance exists.
        if(TianyuBattle.Instance!=null)
        {
            TianyuBattle.Instance.ShowGenAnim(rid, isshow);
        }
    }
    /// <summary>
    /// rid和rid2都是-1是全屏 其他的单攻击目标 但是尽量不要同屏出现另外的pvp技能(请使用野外技能替换)
    /// </summary>
    /// <param name="rid"></param>
    /// <param name="rid2"></param>
    public static void setPvPTarget(int rid, int rid2)
    {
        if (TianyuBattle.Instance != null)
        {
            TianyuBattle.Instance.addPvPTarget(rid, rid2);
        }
    }
    public static void setPvPone()
    {
        if (TianyuBattle.Instance != null)
        {
            TianyuBattle.Instance.addPvPTarget(-1, -1);
        }
    }
    /// <summary>
    /// 技能的时候 隐藏血条的方法
    /// </summary>
    /// <param name="show"></param>
    public static void setHerinfo(bool show)
    {
        // The flag is passed to Hide unchanged.
        HudManager.Instance.HeroInfo.Hide(show);
    }
    public static void WitnessABattle(int playerId)
    {
        if (TianyuBattle.Instance != null)
        {
            TianyuBattle.Instance.WitnessABattle(playerId);
        }
    }
    public static void StartBattleReplay(string url, Action<string> _action)
    {
        GameSceneMgr.Instance.StartBattleReplay(url, _action);
    }
    public static void SetCameraByUUId(string uuid)
    {
        TianyuBattle.Instance.SetCameraByUUId(uuid);
    }
	//设置Unity的游戏时间缩放比例
	public static void SetTimeScale(float scale)
	{
		GameSceneMgr.Instance.TimeScale( scale );
	}
}
