/*
 * Supplies the game's concrete parts to the BattleFactory base: object, terrain and sound adapters
 * built once in the constructor, a RenderUnit display cell, damping joint hookup and the
 * navigation layer number. DefaultSceneTransition loads the BattleRun scene asynchronously and
 * reports completion through a coroutine run on GameGlobal. Update advances only the object
 * adapter each frame.
 */
using System;
using System.Collections.Generic;
using CommonAI.ZoneClient;
using CommonAIClient.Client;
using CommonAIClient.Client.TianyuMessages;
using CommonAIClient.Unity;
using CommonAIClient.Unity.Battle;
using CommonAIClient.Unity.Utils;
using CommonAIClient.Unity.View;
using CommonLang;
using LuaInterface;
using UnityEngine;
using UnityEngine.SceneManagement;

public class TianyuBattleFactory : BattleFactory
{
	/// <summary>
	/// Used as Unity layer numbers; StageNavLay returns STAGE_NAV, which is 14.
	/// </summary>
	public enum LayerSetting
	{
		UI = 5,
		IconGenerator = 9,
		ColliderObject = 10,
		STAGE_NAV = 14,
		ColliderValkyrie = 16,
		ColliderValkyriePart = 17
	}

	private DefaultGameObjectAdapter mGameObjectAdapter;

	private DefaultTerrainAdapter mTerrainAdapater;

	private DefaultSoundAdapter mSoundAdapter;

	private AsyncOperation mDefaultSceneTransition;

	/// <summary>
	/// Null when the base factory instance is some other BattleFactory type.
	/// </summary>
	public static TianyuBattleFactory Inst
	{
		get
		{
			return BattleFactory.Instance as TianyuBattleFactory;
		}
	}

	public TianyuBattleFactory()
	{
		this.mGameObjectAdapter = new DefaultGameObjectAdapter(80, 3);
		this.mTerrainAdapater = new TianyuTerrainAdapter();
		this.mSoundAdapter = new DefaultSoundAdapter(8);
	}

	public void DefaultSceneTransition(Action<bool> callback)
	{
		// An unfinished load is only logged. The new load still starts and replaces the tracked
		// operation.
		if (this.mDefaultSceneTransition != null && !this.mDefaultSceneTransition.isDone)
		{
			Debug.LogError("Scene Transiting!!");
		}

        this.mDefaultSceneTransition = SceneManager.LoadSceneAsync("BattleRun");
		GameGlobal.Instance.StartCoroutine(this.CheckLoad(this.mDefaultSceneTransition, callback));
	}

	/// <summary>
	/// Polls once per frame, waits one more frame after isDone, then always reports true.
	/// </summary>
	private System.Collections.IEnumerator CheckLoad(AsyncOperation loadAsync, Action<bool> callback)
	{
		while (!loadAsync.isDone)
		{
			yield return 0;
		}
		yield return 0;
		callback(true);
		yield break;
	}

	/// <summary>
	/// Marked obsolete as an error, so calls that bind to this method through this type do not
	/// compile. It returns null.
	/// </summary>
	[Obsolete("Use CreateBattleScene(PublicConst.SceneType type, AbstractBattle battle) instead.", true)]
    public override CommonAIClient.Unity.Battle.BattleScene CreateBattleScene(CommonAIClient.Client.AbstractBattle battle)
	{
		return null;
	}

    /// <summary>
    /// Returns no cell for any zone object.
    /// </summary>
    public override CommonAIClient.Unity.Battle.ComAICell CreateComAICell(CommonAIClient.Unity.Battle.BattleScene battleScene, CommonAI.ZoneClient.ZoneObject obj)
	{
		return null;
	}

	public override CommonAIClient.Unity.Utils.GameObjectAdapter GameObjectAdapter
	{
		get
		{
			return this.mGameObjectAdapter;
		}
	}

	public override CommonAIClient.Unity.Utils.SoundAdapter SoundAdapter
	{
		get
		{
			return this.mSoundAdapter;
		}
	}

	public override CommonAIClient.Unity.Utils.TerrainAdapter TerrainAdapter
	{
		get
		{
			return this.mTerrainAdapater;
		}
	}

	public override int StageNavLay
	{
		get
		{
			return (int)LayerSetting.STAGE_NAV;
		}
	}

	/// <summary>
	/// Errors reported here are discarded.
	/// </summary>
	public override void OnError(string msg)
	{
	}

	/// <summary>
	/// Hooks the first DampingJoint under body between from and to; if there is none, nothing
	/// happens.
	/// </summary>
	public override void MakeDamplingJoint(GameObject body, GameObject from, GameObject to)
	{
        DampingJoint componentInChildren = body.transform.GetComponentInChildren<DampingJoint>();
		if (componentInChildren != null)
		{
			componentInChildren.Hook(from.transform, to.transform);
		}
	}

	public override DisplayCell CreateDisplayCell(GameObject root, string name = "DisplayCell")
	{
		return new RenderUnit(root, name);
	}

	public override void Update(float deltaTime)
	{
		GameObjectAdapter.Update(deltaTime);
	}
}
