/*
 * Holds the battle client's state accessors, its event wiring, its lookups over live battle
 * objects and its teardown. The static Instance getter hands out the shared battle only while it
 * is not disposed. InitHandle and ClearHandle add and remove the same six layer events plus
 * GamePlayMgr's handlers. Layer_ActorAdded hooks the local actor into the HUD, camera, joystick,
 * skill buttons and keyboard. Dispose runs once: it marks the object disposed, then OnDispose
 * unhooks those handlers and disposes actors, cells, NPCs and removed objects before mBattle is
 * dropped. The lookup helpers scan mBattleObjects, which is keyed by object ID.
 */
using System;
using System.Collections.Generic;
using CommonLang;
using CommonAI.ZoneClient;
using CommonAI.Zone.ZoneEditor;
using CommonAIClient.Client;
using CommonAIClient.Unity.Utils;
using CommonAIClient.AssetBundle;
using CommonAI.RTS;
using CommonAI.RTS.Manhattan;
using CommonAI.Zone.Helper;
using UnityEngine;
using FendeLix;
using FendeLix.Plugins;
using pomelo.area;

public partial class TianyuBattle
{
    #region Propertys
    /// <summary>
    /// Reads the static counter that Dispose decrements once per instance; AllocZoneLayerCount
    /// reads the one the finalizer decrements.
    /// </summary>
    public static int ActiveZoneLayerCount { get { return s_active_object_count.Value; } }
    public static int AllocZoneLayerCount { get { return s_alloc_object_count.Value; } }
    public static SpeedUpType IsSpeedUp { get; set; }
    public static bool CanSeek { get; set; }
    /// <summary>
    /// 是否是回放客户端模式
    /// </summary>
    public bool IsReplay { get; set; }
    public bool IsSee { get; set; }

    /// <summary>
    /// 获取<see cref="TianyuBattle"/> 实例，若不存在或已 Dispose() 则返回 null
    /// </summary>
    public static TianyuBattle Instance
    {
        get
        {
            // Checks IsDisposed as well as null, so a battle that was disposed but not cleared
            // from gInstance is never handed out.
            if (gInstance != null && gInstance.IsDisposed == false)
            {
                return gInstance;
            }
            else
            {
                // Dropping the stale static reference lets the disposed battle be collected, and
                // later reads stop at the null check.
                gInstance = null;
                return null;
            }
        }
    }

    /// <summary>
    /// 获取当前游戏使用的 <see cref="AbstractBattle"/>，若游戏不存在或已经 Dispose() 则返回 null
    /// </summary>
    protected AbstractBattle Battle
    {
        get
        {
            // Callers must handle null here once the underlying AbstractBattle reports itself
            // disposed.
            return mBattle.IsDisposed ? null : mBattle;
        }
    }

    /// <summary>
    /// 是否已经释放所有持有的资源
    /// </summary>
    public bool IsDisposed { get { return mDisposed; } }

    /// <summary>
    /// 地图资源是否加载完毕，<see cref="ZoneClient.ZoneLayer.LayerInit"/> 之后为 true
    /// </summary>
    public bool IsLayerInited { get { return mLayerInited; } }

    /// <summary>
    /// 获取本地用户的角色
    /// </summary>
    public TianyuAIActor Actor { get { return IsDisposed ? null : mActor; } }

    /// <summary>
    /// 获取本次战斗使用的 EditorRoot， 用于获取战斗中正在使用的所有模板
    /// </summary>
    public EditorTemplates DataRoot { get { return TianyuBattleManager.DataRoot; } }

    /// <summary>
    /// 可通过这个属性获取地形信息
    /// </summary>
    public ZoneInfo Terrain { get { return mTerrain; } }

    /// <summary>
    /// 获取地图高度
    /// </summary>
    public int TotalHeight { get { return (Terrain != null) ? Terrain.TotalHeight : 190; } }

    /// <summary>
    /// 获取地图宽度
    /// </summary>
    public int TotalWidth { get { return (Terrain != null) ? Terrain.TotalWidth : 130; } }

    public SceneData SceneData { get { return mSceneData; } }
    public int SceneID { get { return Battle.Layer.SceneID; } }
    private ACTIONMODE ActorMode { get; set; }

    public BattleLoader BattleLoader { get { return mBattleLoader; } }

    /// <summary>
    /// 获取本地角色当前目标
    /// </summary>
    public TianyuAIUnit LastTarget { get; set; }

    /// <summary>
    /// 是否显示防御
    /// </summary>
    public bool ShowGuard { get; set; }

    /// <summary>
    /// 是否显示体积
    /// </summary>
    public bool ShowBodySize { get; set; }
    
    /// <summary>
    /// 是否显示攻击范围
    /// </summary>
    public bool ShowAttack { get; set; }

    protected TianyuNetClient NetClient { get; set; }
    protected TianyuAIUnit ViewUnitLeft { get; set; }

    #endregion
    #region Events
    private static void WeaponDataInited()
    {
    }
    #endregion

    #region Methods

    /// <summary>
    /// Runs only when the garbage collector finalizes the object, whether or not Dispose was
    /// called, so the alloc counter tracks collection rather than teardown.
    /// </summary>
    ~TianyuBattle()
    {
        s_alloc_object_count--;
    }

    /// <summary>
    /// Every subscription here must have a matching removal in ClearHandle; otherwise the layer
    /// keeps calling back into a disposed battle.
    /// </summary>
    protected virtual void InitHandle()
    {
        mBattle.Layer.LayerInit += Layer_LayerInit;
        mBattle.Layer.GameOver += OnLayerOver;
        mBattle.Layer.ObjectEnter += OnObjectEnter;
        mBattle.Layer.ObjectLeave += OnObjectLeave;
        mBattle.Layer.MessageReceived += Layer_MessageReceived;
        mBattle.Layer.DecorationChanged += Layer_DecorationChanged;
        GamePlayMgr.Instance.InitHandle();
    }

    /// <summary>
    /// Called from OnDispose while mBattle is still set, because every line here dereferences
    /// mBattle.Layer.
    /// </summary>
    protected virtual void ClearHandle()
    {
        mBattle.Layer.LayerInit -= Layer_LayerInit;
        mBattle.Layer.GameOver -= OnLayerOver;
        mBattle.Layer.ObjectEnter -= OnObjectEnter;
        mBattle.Layer.ObjectLeave -= OnObjectLeave;
        mBattle.Layer.MessageReceived -= Layer_MessageReceived;
        mBattle.Layer.DecorationChanged -= Layer_DecorationChanged;
        GamePlayMgr.Instance.ClearHandle();
    }

    protected void RemoveBattleObject(uint objectID)
    {
        // RemoveByKey yields the removed cell or null, so an unknown or already removed ID does
        // nothing.
        TianyuAICell cell = mBattleObjects.RemoveByKey(objectID);
        if (cell != null)
        {
            TianyuAIUnit unit = cell as TianyuAIUnit;
            if (unit != null)
            {
                // Only units carry target info and NPC proximity state, so plain cells skip these
                // two steps.
                RemoveTargetInfo(unit);
                NearNpc(unit, false);
            }
			ShowSkillBuffUnit.Remove(objectID);
            HudManager.Instance.SmallMap.RemoveUnit(objectID);
            // The world map UI is skipped when the project starts straight into a battle run,
            // matching the way Layer_ActorAdded adds units only in that case.
            if(!Assets.Scripts.Setting.ProjectSetting.IsStartWithBattleRun)
                MapUI.GetInstance().RemoveUnit((uint)objectID);
            // When the leaving cell is the unit shown in the target panel, the panel's HP is set
            // with 0 and the unit's MaxHP, so it stops showing the old value.
            if (lastShowInfounit != null && lastShowInfounit == cell && HudManager.Instance != null && HudManager.Instance.TargetInfo != null)
            {
                HudManager.Instance.TargetInfo.SetHP(HudManager.Instance.TargetInfo.mNewHP, 0, (cell as TianyuAIUnit).MaxHP);
            }
            // The cell is handed to AddRemovedObject instead of being disposed here; OnDispose
            // later disposes everything in mRemovedObjects.
            AddRemovedObject(cell);
        }
    }

    public Vector3 ZonePos2NavPos(float x, float y, float z = 0)
    {
        // Before LayerInit the map height is not loaded, so callers get Vector3.zero instead of a
        // position computed from the fallback height of 190.
        if (!mLayerInited)
        {
            return Vector3.zero;
        }
        return Extensions.ZonePos2NavPos(TotalHeight, x, y, z);
    }


    /// <summary>
    /// 游戏是否已经准备好。
    /// </summary>
    /// <returns>游戏是否已准备妥当，主要包括逻辑层和主角是否正常</returns>
    public bool IsReady()
    {
        // Replay modes count as ready once the layer is initialised, without waiting for mActor;
        // every other mode also needs the local actor.
        if ((BattleClientData.Instance.BattleType == BattleClientType.Local_Replay) || (BattleClientData.Instance.BattleType == BattleClientType.Local_TeamReplay))
        {
            if (mLayerInited)
            {
                return true;
            }
        }
        else if (mLayerInited && mActor != null)
        {
            return true;
        }
        return false;
    }

    private void OnRemoveTarget(TianyuAIUnit unit)
    {
        // Losing the current target re-enables automatic target changes.
        mCanChangeTarget = true;
    }
    private void OnAddTarget(TianyuAIUnit unit)
    {
        if (unit != Actor)
        {
            // Adding a target that is not the actor itself and differs from lastunit locks
            // automatic target changes until OnRemoveTarget runs.
            if (lastunit == null || lastunit != unit)
            {
                mCanChangeTarget = false;
            }
        }
    }

    protected virtual void Layer_ActorAdded(ZoneLayer layer, ZoneActor actor)
    {
        // The hero HUD is filled from the actor's stats only when nobody is being observed or the
        // observed player is this actor.
        if (ObServerPlayerID == mActor.PlayerUUID || string.IsNullOrEmpty(ObServerPlayerID))
        {
            HudManager.Instance.HeroInfo.InitUserInfo(mActor.HP, mActor.MaxHP, mActor.MP, mActor.MaxMP);
        }
        // Requires a scene object named CameraNode that has a BattleCamera component; otherwise
        // GetComponent is called on null and throws.
        mBattleCamera = GameObject.Find("CameraNode").GetComponent<BattleCamera>();
        mBattleCamera.setActor(mActor);

        // Observer state is cleared and the camera reset unless an observer session is watching
        // some other player.
        if (!doObserver || mObserverPlayerId.Equals(Actor.PlayerUUID))
        {
            ClearObserver();
            mBattleCamera.Reset(true);
        }

        CameraManager.Instance.mActorObj = Actor.DummyRoot;

        //--------Hud Init---------------------
        if(!Assets.Scripts.Setting.ProjectSetting.IsStartWithBattleRun)
        {
            InitSeekTip(Actor.Info.BodyHeight);
            HudManager.Instance.SmallMap.AddUnit(Actor);
            MapUI.GetInstance().AddUnit(Actor);
            MapUI.GetInstance().SetWorldActor();
        }
        //--------Hud Init---------------------

        Actor.OnHPChange += HudManager.Instance.HeroInfo.SetUserHP;
        Actor.OnMPChange += HudManager.Instance.HeroInfo.SetUserAnger;
        Actor.OnBuffAdd += HudManager.Instance.HeroInfo.BuffAdd;
        Actor.OnBuffRemove += HudManager.Instance.HeroInfo.BuffRemove;
        Actor.Target.OnRemoveTarget += OnRemoveTarget;
        Actor.Target.OnAddTarget += OnAddTarget;

        // The rocker and keyboard handlers added from here on are removed again in OnDispose.
        GameGlobal.Instance.FGCtrl.AddFingerHandler(HudManager.Instance.Rocker, 30);
        PowerSaving.Instance.initFingerHandler();
        GameGlobal.Instance.FGCtrl.OnRespondChange += HudManager.Instance.Rocker.OnRespondChanged;
        HudManager.Instance.Rocker.OnRockerMove += DoAxis;
        HudManager.Instance.Rocker.OnRockerStop += StopMove;
        HudManager.Instance.SkillBar.OnSkillBtnClick += OnSkillKeyTouch;
        HudManager.Instance.RollSkill.OnRollSkillBtnClick += OnRollSkillTouch;
        GameGlobal.Instance.FGCtrl.OnMoveKeyDown += DoAxis;
        GameGlobal.Instance.FGCtrl.OnMoveKeyUp += StopMove;
        GameGlobal.Instance.FGCtrl.OnKeyDown += OnKeyboardEvent;

        FendeLix.Plugins.ZaldaraConfig cfg = TianyuBattleSystem.Instance.Templates.Templates.ExtConfig as FendeLix.Plugins.ZaldaraConfig;
        // The speed thresholds are overwritten only when the template's extended config is a
        // ZaldaraConfig; otherwise SpeedDownDis and SpeedUpDis keep their earlier values.
        if (cfg != null)
        {
            SpeedDownDis = cfg.SPEEDOVER_TASKDISTANCE;
            SpeedUpDis = cfg.SPEEDUP_TASKSTARTDISTANCE;
        }
    }

    private void OnMapLoadFinish(bool success, GameObject o)
    {
        // A failed load leaves mMapRoot unchanged.
        if (success)
        {
            mMapRoot = o;
        }

    }

    /// <summary>
    /// 释放战斗中使用的资源。
    /// </summary>
    public void Dispose()
    {
        // The guard makes repeat calls no-ops, so the active counter drops once per instance.
        if (mDisposed == false)
        {
            s_active_object_count--;
            // Setting the flag before OnDispose means Instance and Actor already return null to
            // any callback fired during teardown.
            mDisposed = true;
            OnDispose();
            // Cleared only after OnDispose, because ClearHandle inside it still needs
            // mBattle.Layer.
            mBattle = null;
        }
    }

    /// <summary>
    /// Virtual so subclasses can extend teardown; overrides must keep calling this base, because it
    /// unhooks the layer, HUD and input handlers that would otherwise keep firing.
    /// </summary>
    protected virtual void OnDispose()
    {
        if (skipLabel != null)
        {
            skipLabel.Dispose();
            skipLabel = null;
        }
        ClearAllEditorUIEff();
        // Resetting this first makes the helpers that check mLayerInited bail out during the rest
        // of teardown.
        mLayerInited = false;
        ClearHandle();
        CleanStory();
        ClearUI();
        ViewUnitLeft = null;
        mLastViewUnit = null;
        lastShowInfounit = null;

		lastunit=null;
		mShowUnit = null;
        iTween.CameraFadeDestroy();

        EventManager.Unsubscribe("Event.SeekPoint", OnRecvSeekPoint);

        ClearSceceEffect();
        ShowGrayScreen(false);

        HudManager.Instance.HeroInfo.ShowLockHP(false);
        
        //----销毁摄像机---------------------------------------------
        if (mBattleCamera)
        {
            mBattleCamera.Clear();
            mBattleCamera = null;
        }
        //----销毁视野内NPC信息---------------------------
        if (gNpcTalkList != null)
        {
            gNpcTalkList.Clear();
            gNpcTalkList = null;
        }
        //----销毁寻路-----------------------------------
        if (mMoveAgent != null)
        {
            mMoveAgent.dispose();
            mMoveAgent = null;
        }

        //----释放剧情对象-------------------------------
        mBattleStory = null;
        //----释放角色----------------------
        if (mActor != null)
        {
            // All actor handlers are removed before mActor is cleared, because the HUD outlives
            // this battle and would keep the actor reachable. Assigning null to OnPositonChange
            // drops every subscriber at once.
            mActor.OnHPChangetoLua -= UpdateBlood;
            mActor.OnMPChangeLua -= updatePVPmp;
            mActor.GuardStatusChangeLua -= updataGuardStatusChange;
            mActor.OnHPChange -= HudManager.Instance.HeroInfo.SetUserHP;
            mActor.OnMPChange -= HudManager.Instance.HeroInfo.SetUserAnger;
            mActor.OnBuffAdd -= HudManager.Instance.HeroInfo.BuffAdd;
            mActor.OnBuffRemove -= HudManager.Instance.HeroInfo.BuffRemove;
            mActor.OnPositonChange = null;
            mActor = null;
        }
        //----释放英雄外的战斗对象----------------
        foreach (var i in mBattleObjects)
        {
            // Each battle cell is disposed before the dictionary is cleared, so no cell is left
            // undisposed.
            i.Value.Dispose();
        }
        mBattleObjects.Clear();

        BattleStoryManager.GetInstance().RemoveAllStoryObject();

        //----释放NPC----
        foreach (CGUnit i in mCGUnits.Values)
        {
            // NPC proximity is cleared before each CGUnit is disposed, so NearNpc still sees a
            // live unit.
            NearNpc(i, false);
            i.Dispose();
        }
        mCGUnits.Clear();

        foreach(RemovedObject i in mRemovedObjects)
        {
            // These are the cells queued by RemoveBattleObject during play; they are disposed only
            // at this point.
            i.removedObject.Dispose();
        }
        mRemovedObjects.Clear();

        if (mDecoMgr != null)
        {
            mDecoMgr.Clear();
            mDecoMgr = null;
        }

        DataMgr.Instance.RegionManager.Dispose();
        ItemDropUnitManager.Instance.Clear();
        //----释放3D标签文本----------------
        TextLabel.RemoveAll();

        //----释放摇杆----------------------
        GameGlobal.Instance.FGCtrl.RemoveFingerHandler(HudManager.Instance.Rocker);
        // Undoes the rocker, keyboard and skill-button hooks that Layer_ActorAdded installed.
        PowerSaving.Instance.removeFingerHandler();
        GameGlobal.Instance.FGCtrl.OnRespondChange -= HudManager.Instance.Rocker.OnRespondChanged;
        HudManager.Instance.Rocker.OnRockerMove -= DoAxis;
        HudManager.Instance.Rocker.OnRockerStop -= StopMove;
        HudManager.Instance.SkillBar.HideCDEff();
        HudManager.Instance.RollSkill.HideRollSkillCDEff();
        HudManager.Instance.SkillBar.OnSkillBtnClick -= OnSkillKeyTouch;
        HudManager.Instance.RollSkill.OnRollSkillBtnClick -= OnRollSkillTouch;

        //----释放地形点击事件处理----
        sceneTouchHandler.OnUnitSelected -= OnUnitSelected;
        sceneTouchHandler.OnMapTouch -= OnMapTouch;
        sceneTouchHandler.OnPinchMoveEvent -= OnPinchMoveEvent;
        sceneTouchHandler.OnPinchEndEvent -= OnPinchEndEvent;


        GameGlobal.Instance.FGCtrl.OnMoveKeyDown -= DoAxis;
        GameGlobal.Instance.FGCtrl.OnMoveKeyUp -= StopMove;
        GameGlobal.Instance.FGCtrl.OnKeyDown -= OnKeyboardEvent;

        GamePlayMgr.Instance.Clear();

        if (mSeekTip != null)
        {
            mSeekTip.Dispose();                  //释放游戏中搜索小箭头UI
            mSeekTip = null;
        }

        //销毁地面点击特效
        if (mClickTerrainEff != null)
        {
            // The click effect is handed back to the resource manager instead of being destroyed.
            ResourceManager.ResourceMgr.Instance.CollectUnitInstance(mClickTerrainEff);
            mClickTerrainEff = null;
        }
        if (isLoadingClickEff)
        {
			isLoadingClickEff = false;
        }

        ShowSeekAnim(false);
        // Resets the shared static speed-up flag so the next battle starts without speed-up.
        IsSpeedUp = SpeedUpType.NONE;
        ClearObserver();

        NoviceGuideClear();

        ClearNearNpc();
        HideAllSkillAnimation();
        CancelRecusing();

        CloseUpEffct();

        CheckClickPos();

        DisposeEvent();

        #region InBattleStory
        BattleStoryManager.GetInstance().RemoveAllStoryObject();
        #endregion
    }

    /// <summary>
    /// Takes an object parameter so it matches the single-argument callback shape that threads and
    /// thread pools use; the argument is cast back to AbstractBattle and disposed.
    /// </summary>
    private void ThreadDisposeAbstractBattle(object data)
    {
        AbstractBattle battle = data as AbstractBattle;
        battle.Dispose();
    }

    #region Path
    /// <summary>
    /// 虚寻路
    /// </summary>
    public virtual AstarManhattan.MWayPoint FindPath(float sx, float sy, float dx, float dy)
    {
        // Virtual so subclasses can replace the layer's own pathfinding.
        return mBattle.Layer.FindPath(sx, sy, dx, dy);
    }

    #endregion

    #region Get Object
    public TianyuAIActor GetActor ()
    {
        return mActor;
    }
    /// <summary>
    /// 获取战斗对象
    /// </summary>
    public TianyuAICell GetBattleObject(uint objectID)
    {
        TianyuAICell cell = null;
        // TryGetValue leaves cell null when the ID is absent, so a miss returns null.
        mBattleObjects.TryGetValue(objectID, out cell);
        return cell;
    }
    /// <summary>
    /// 获取第一个匹配templateID的战斗对象
    /// </summary>
    public TianyuAIUnit GetFirstBattleUnitByTemplate(uint templateID)
    {
        // Linear scan; when several units share the template, the first one in the collection's
        // enumeration order wins.
        foreach (KeyValuePair<uint, TianyuAICell> kv in mBattleObjects)
        {
            TianyuAIUnit o = kv.Value as TianyuAIUnit;
            if (o != null)
            {
                if (o.TemplateID == templateID)
                {
                    return o;
                }
            }
        }
        return null;
    }

    public TianyuAIUnit GetFirstBattleUnitByPlayerUUID(string playerUUID)
    {
        // A null or empty UUID returns null without scanning.
        if (string.IsNullOrEmpty(playerUUID))
        {
            return null;
        }
        foreach (KeyValuePair<uint, TianyuAICell> kv in mBattleObjects)
        {
            TianyuAIUnit o = kv.Value as TianyuAIUnit;
            if (o != null)
            {
                if (playerUUID.Equals(o.PlayerUUID))
                {
                    return o;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Each unit's PlayerUUID is parsed as an int. For u = 1001, a unit with "1001" matches, and a
    /// non-numeric UUID such as "abc" is skipped.
    /// </summary>
    public TianyuAIUnit GetFirstBattleUnitByPlayerUUID(int u)
    {
        foreach (KeyValuePair<uint, TianyuAICell> kv in mBattleObjects)
        {
            TianyuAIUnit o = kv.Value as TianyuAIUnit;
            if (o != null)
            {
                int playerid;
                if (int.TryParse(o.PlayerUUID, out playerid) && u == playerid )
                {
                    return o;
                }
            }
        }
        return null;
    }
    /// <summary>
    /// Appends only the local actor and other players, not NPCs or pets, and does not clear the
    /// caller's list first.
    /// </summary>
    public void GetAllUnit(List<TianyuAIUnit> unitlist)
    {
        foreach (KeyValuePair<uint, TianyuAICell> kv in mBattleObjects)
        {
            if (kv.Value is TianyuAIActor || kv.Value is TianyuAIPlayer)
            {
                unitlist.Add(kv.Value as TianyuAIUnit);
            }
        }
    }
    /// <summary>
    /// Despite the name, this returns every actor or player whose Force equals force, in a new list
    /// that is empty when nothing matches.
    /// </summary>
    public List<TianyuAIUnit> GetFirstBattleUnitByForce(int force)
    {
        List<TianyuAIUnit> unitlist = new List<TianyuAIUnit>();
        foreach (KeyValuePair<uint, TianyuAICell> kv in mBattleObjects)
        {
            if (kv.Value is TianyuAIActor || kv.Value is TianyuAIPlayer)
            {
                if ((kv.Value as TianyuAIUnit).Force == force)
                {
                    unitlist.Add(kv.Value as TianyuAIUnit);
                }
            }
        }

        return unitlist;
    }
    protected void LoopBattleObject(Func<TianyuAICell, bool> func)
    {
        if (func != null)
        {
            // Iterates over a snapshot of the values, so func may add or remove battle objects
            // without breaking enumeration. Returning false stops the loop.
            List<TianyuAICell> cells = new List<TianyuAICell>(mBattleObjects.Values);
            foreach (TianyuAICell i in cells)
            {
                if (func(i) == false)
                {
                    break;
                }
            }
        }
    }

    public TianyuAIUnit GetPlayerOrActorByPlayerUUID(int playerId)
    {
        TianyuAIUnit unit = GetFirstBattleUnitByPlayerUUID((int)playerId);
        // Narrows the numeric UUID lookup to players and the local actor; any other unit type
        // gives null.
        if (unit is TianyuAIPlayer || unit is TianyuAIActor)
        {
            return unit;
        }
        return null;
    }

    public AbstractBattle GetClient()
    {
        return this.Battle;
    }

    /// <summary>
    /// 获取地图信息，根据地图信息判断是什么模块的地图
    /// </summary>
    /// <returns>场景模块类型</returns>
    public TianyuSceneProperties.SceneType GetSceneType()
    {
        // Normal is the fallback for a disposed battle, an uninitialised layer, or scene
        // properties that are not TianyuSceneProperties.
        if (IsDisposed)
        {
            Debug.LogError("this.IsDisposed");
            return TianyuSceneProperties.SceneType.Normal;
        }
        if (!mLayerInited)
        {
            Debug.LogError("!this.mLayerInited");
            return TianyuSceneProperties.SceneType.Normal;
        }
        TianyuSceneProperties prop = mSceneData.Properties as TianyuSceneProperties;
        if (prop != null)
        {
            return prop.mSceneType;
        }
        return TianyuSceneProperties.SceneType.Normal;
    }
    #endregion
    //获取当前Ping的值
    public static int GetCurPingValue()
    {
        return CurPingValue;
    }

    private void OnRecvSeekPoint(EventManager.ResponseData res)
    {
        if (IsDisposed)
        {
            Debug.LogError("this.IsDisposed");
            return;
        }
        if (!mLayerInited)
        {
            Debug.LogError("!this.mLayerInited");
            return;
        }
        // Expects data[1] to be a string dictionary with a "point" key; a missing key throws
        // KeyNotFoundException.
        string evt = (string)res.data[0];
        Dictionary<string, string> data = (Dictionary<string, string>)res.data[1];
        string pointName = data["point"].Trim();

        List<PointData> points = mSceneData.Points;
        // Named points are searched before regions. Names are compared after trimming, and the
        // first match starts seeking and returns.
        foreach (PointData p in points)
        {
            if (p.Name.Trim() == pointName)
            {
                string[] para = p.Attributes;
                // mSeekNpcId changes only when the first attribute parses as an int; otherwise it
                // keeps its previous value.
                if (para != null && para.Length > 0 && !para[0].Equals(string.Empty))
                {
                    int npcid = 0;
                    if (int.TryParse(para[0], out npcid))
                    {
                        mSeekNpcId = npcid;
                    }
                }

                StartSeek(p.X, p.Y, true);
                return;
            }
        }

        List<RegionData> regions = mSceneData.Regions;
        foreach (RegionData r in regions)
        {
            if (r.Name.Trim() == pointName)
            {
                StartSeek(r.X, r.Y, true);
                return;
            }
        }

        // When neither a point nor a region matches, seek mode is turned off and pending arrival
        // callbacks are cleared.
        DataMgr.Instance.UserData.isSeek = false;
        DataMgr.Instance.UserData.ClearArriveCallBack();
    }

    public Vector2 GetTreasurePoint()
    {
        if (IsDisposed)
        {
            Debug.LogError("this.IsDisposed");
            return Vector2.zero;
        }
        if (!mLayerInited)
        {
            Debug.LogError("!this.mLayerInited");
            return Vector2.zero;
        }
        Vector2 target = new Vector2();

        string rPoint = DataMgr.Instance.UserData.TreasurePoint;
        List<PointData> points = mSceneData.Points;
        // The loop does not break, so when several points share the name, the last one wins; with
        // no match the result stays (0, 0).
        foreach (PointData p in points)
        {
            if (p.Name == rPoint)
            {
                target.x = p.X;
                target.y = p.Y;
            }
        }

        return target;
    }

    #endregion
}
