/*
 * Runs the client side of a battle zone: it reacts to zone layer callbacks and drives every
 * per-frame update. Layer_LayerInit stores the terrain and scene data, prepares the region manager
 * and a BattleLoader, then calls OnLayerInit to build decorations, maps, the move agent and drop
 * timings; OnUpdate polls the loader until it raises OnMapInited. Layer_MessageReceived sends zone
 * events through the type-keyed mZoneEvens table and object events to the matching TianyuAICell.
 * Update turns seconds into whole milliseconds for OnUpdate, which runs the loader, observer mode,
 * patrol speed-up, units, HUD bars and combo in a fixed order. Removed objects stay in
 * mRemovedObjects, still updating, until their delay runs out, and are then disposed.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;

using CommonLang;
using CommonLang.Protocol;

using CommonAI.Zone;
using CommonAI.ZoneClient;

using FendeLix.Message;
using FendeLix.Plugins;


using Message = CommonAI.Zone.Message;
using Mathf = UnityEngine.Mathf;
using TianyuSkillType = FendeLix.Plugins.GameSkill.ZaldaraSkillType;
using CommonAIClient.Client;
using Pomelo.DotNetClient;
using System.Security.Cryptography.X509Certificates;
using Battle;

#endregion

public partial class TianyuBattle
{
    #region Callbacks

    /// <summary>
    /// Raised by the layer once its data exists. Sets mLayerInited, keeps the terrain and scene
    /// data, and wires the BattleLoader's map-ready callback before OnLayerInit runs. OnMapInited
    /// is raised later, from the loader's updateInitMap call that OnUpdate makes each frame.
    /// </summary>
    private void Layer_LayerInit(ZoneLayer layer)
    {
        mLayerInited = true;
        mTerrain = layer.Terrain;
        mSceneData = layer.Data;

        // Must run before OnLayerInit, which hands this region manager to the small map and the
        // map UI in city scenes.
        DataMgr.Instance.RegionManager.Init(mSceneData);

        //创建关卡辅助结构
        mBattleLoader = new BattleLoader(UserDatas.SceneID, UserDatas.ActorTemplateID, mSceneData);

        //初始化信道OK回调
        mBattleLoader.OnMapInited += new BattleLoader.OnMapInitedCallback(OnMapInited);

        //初始化信道
        OnLayerInit(layer);
    }

    /// <summary>
    /// Runs when the BattleLoader reports the map loaded. Only the mCGUnits and decorations have
    /// their positions corrected here, not mBattleObjects, and then unused asset bundles are
    /// released.
    /// </summary>
    protected virtual void OnMapInited()
    {
        // The callback comes through the loader's update, so the disposed check keeps it from
        // touching units of a battle that is already torn down.
        if (IsDisposed)
            return;

        foreach (var unit in mCGUnits)
        {
            unit.Value.CorrectPosition();
        }
        if (mDecoMgr != null)
        {
            mDecoMgr.CorrectPos();
        }
        CommonUnity3D.MFUnity.LoadUtil.MFUnityAssetBundleManager.GetInstance().UnloadUnusedAssets();
    }

    /// <summary>
    /// Second half of layer setup, called at the end of Layer_LayerInit. It relies on mSceneData
    /// and the region manager already being set there.
    /// </summary>
    protected virtual void OnLayerInit(ZoneLayer layer)
    {
        mDecoMgr = new DecorationMgr(mBattle.Layer.Data);

        TianyuSceneProperties sceneProperties = mSceneData.Properties as TianyuSceneProperties;
        ShowHitCount = sceneProperties.ShowHitCount;

        Debugger.Log("[OnLayerInit]");

        // Only city scenes build the small map and the full map UI; battle scenes skip both.
        if (IsCity)
        {
            float time = UnityEngine.Time.realtimeSinceStartup;
            HudManager.Instance.SmallMap.InitSmallMap(mSceneData, DataMgr.Instance.RegionManager);
            MapUI.GetInstance().InitMap(mSceneData,DataMgr.Instance.RegionManager);
        }

        // EndActorPosition is given to the move agent as its update action, so the agent reports
        // back through that method.
        mMoveAgent = new MoveAgent(mSceneData.TemplateID, new MoveAgent.UpdateAction(EndActorPosition));
        
        //进入主城要把战斗环节关闭，不然客户端会卡住
        OverBattle(false);

        // Drop display times and pickup distances come from every drop config entry whose scene
        // type matches this scene. If several entries match, each overwrites the last, so the
        // final match in the list wins. When the scene properties are not TianyuSceneProperties or
        // the list is null, the manager keeps its earlier values.
        var battleCfg = TianyuBattleSystem.Instance.Templates.Templates.ExtConfig as TianyuConfig;
        var sceneTypeProperties = mSceneData.Properties as TianyuSceneProperties;
        //根据掉落配置初始化一下 客户端表现时间参数
        if (sceneTypeProperties != null && battleCfg.SceneDropConfigList != null)
        {
            foreach (FendeLix.Plugins.ZaldaRaSceneDropCfg sceneDropCfg in battleCfg.SceneDropConfigList)
            {
                if (sceneTypeProperties.mSceneType == sceneDropCfg.mSceneType)
                {
                    ItemDropUnitManager.Instance.SceneItemDropDuration = sceneDropCfg.mSceneItemDropDuration;
                    ItemDropUnitManager.Instance.SceneMoneyDropDuration = sceneDropCfg.mSceneMoneyDropDuration;
                    ItemDropUnitManager.Instance.SceneItemAdsorptionDistance = sceneDropCfg.mSceneItemAdsorptionDistance;
                    ItemDropUnitManager.Instance.SceneMoneyAdsorptionDistance = sceneDropCfg.mSceneMoneyAdsorptionDistance;
                }
            }
        }

        // Starts the first countdown check and clears leftover effects from the previous scene
        // before the loading cover is shown.
        DoJudgeFirstCountDown();
        EffectMgr.Instance.ClearEffect();
        // the loading cover (where the UI holds one) stays until the actor is in, then completes the scene's load
        if (WaterLoading.Instance != null) WaterLoading.Instance.ShowWaterLoading();
    }

    /// <summary>
    /// Raised when the layer ends, with the result and a message. Hit markers, the close tip and
    /// pets are cleared and the actor's guard is turned off before OverBattle(true) ends the
    /// battle.
    /// </summary>
    protected virtual void OnLayerOver(ZoneLayer layer,bool win, string msg)
    {
        Debugger.Log("[OnLayerOver]");

        BattleHongPingMgr.Instance.Clear();

        // no close button when the game starts straight into battle (HudManager.InitHud)
        if (HudManager.Instance.CloseHud != null) HudManager.Instance.CloseHud.ClearTip();

        ShowAllPet(false);

        if(Actor != null)
            Actor.SendUnitGuard(false);

        OverBattle(true);
    }

    /// <summary>
    /// Once mIsOver is set, objects that enter are ignored and no client cell is created for them.
    /// </summary>
    protected virtual void OnObjectEnter(ZoneLayer layer, ZoneObject obj)
    {
        if (!mIsOver)
        {
            AddObject(obj);
        }
    }

    /// <summary>
    /// Leaving objects are removed whether or not the battle is over, so cells created earlier are
    /// still cleaned up.
    /// </summary>
    protected virtual void OnObjectLeave(ZoneLayer layer, ZoneObject obj)
    {
        RemoveBattleObject(obj.ObjectID);
    }

    /// <summary>
    /// Entry point for every message from the layer. Messages are dropped when the battle is
    /// disposed or over, and anything that is not an Event is ignored.
    /// </summary>
    protected virtual void Layer_MessageReceived(ZoneLayer layer, CommonLang.Protocol.IMessage msg)
    {
        if (mBattle.IsDisposed)
        {
            UnityEngine.Debug.LogError("mBattle.IsDisposed!");
            return;
        }

        if (mIsOver)
            return;

        if(msg is Event)
        {
            if(msg is ZoneEvent)
            {
                Action<ZoneEvent> handler;
                // The lookup uses the exact runtime type, so a subclass of a registered event type
                // with no entry of its own is not handled.
                if (mZoneEvens.TryGetValue(msg.GetType(), out handler))
                {
                    handler(msg as ZoneEvent);
                }
            }
            else if(msg is ObjectEvent)
            {   
                var objEvent = msg as ObjectEvent;

                // Every object event first goes through the shared handler. Only events whose
                // object_id is a known battle object then also reach that object's own
                // DoObjectEvent.
                DoObjectEvent_unitary(msg as ObjectEvent);

                TianyuAICell obj;
                if (mBattleObjects.TryGetValue(objEvent.object_id, out obj))
                {
                    obj.DoObjectEvent(msg as ObjectEvent);
                }
            }
        }
    }

    /// <summary>
    /// Decoration changes are applied through DoDecorationChanged before being logged.
    /// </summary>
    protected void Layer_DecorationChanged(ZoneLayer layer, ZoneEditorDecoration ed)
    {
        DoDecorationChanged(ed);
        Debugger.Log("Layer_DecorationChanged");
    }

    #region UIMethods

    /// <summary>
    /// Empty hooks below let subclasses add UI, scoring, rebirth and network behaviour.
    /// </summary>
    public virtual void InitUI()
    {

    }

    public virtual void HideUI(bool hide)
    {

    }

	/// <summary>
	/// The base version only hides the countdown.
	/// </summary>
	public virtual void ClearUI()
	{
		CountDownMgr.Instance.HideCountDown ();
	}


    public virtual void RequestScore(bool over = false,int winforce = 0) 
    { }

    public virtual void Rebirth(int type)
    { }

    public virtual void NetUpdate()
    { }
    #endregion

    #endregion

    #region Update

    /// <summary>
    /// Pause-time tick, taking seconds. After disposal it only logs an error and does nothing.
    /// </summary>
    public void PauseUpdate(float deltaTime)
    {
        if (!mDisposed)
        {
            OnPauseUpdate(deltaTime);
        }
        else
        {
            UnityEngine.Debug.LogError("this.Disposed!");
        }
    }

    /// <summary>
    /// While paused, live objects and CG units get PauseUpdate instead of Update, but removed
    /// objects still run their normal Update so their exit plays out and their delay keeps counting
    /// down.
    /// </summary>
    protected virtual void OnPauseUpdate(float deltaTime)
    {
        foreach (var obj in mBattleObjects)
        {
            obj.Value.PauseUpdate(deltaTime);
        }

        foreach (var obj in mCGUnits)
        {
            obj.Value.PauseUpdate(deltaTime);
        }

        // Walks backwards so RemoveAt does not shift an entry that has not been visited yet. Each
        // cell is taken out of the list before it is disposed.
        for (int i = mRemovedObjects.Count - 1; i >=0 ; i--)
        {
            RemovedObject cell = mRemovedObjects[i];
            cell.removedObject.Update(deltaTime);
            cell.delayTime -= deltaTime;
            if (cell.delayTime <= 0f)
            {
                mRemovedObjects.RemoveAt(i);
                cell.removedObject.Dispose();
            }
        }
    }

    /// <summary>
    /// Converts seconds to whole milliseconds by truncation, so 0.0339 s becomes 33 ms. The
    /// fraction lost each frame is never carried over.
    /// </summary>
    public void Update(float deltaTime)
    {
        if (!mDisposed)
        {
            OnUpdate((int)(deltaTime * 1000));
        }
        else
        {
            UnityEngine.Debug.LogError("this.Disposed!");
        }
    }

    /// <summary>
    /// Per-frame driver; the order below matters. The loader, observer setup, target search,
    /// observer updates and patrol speed checks run even while paused. Only the actor advances
    /// during a pause, and UpdateClient and UpdateActor run later only when not observing.
    /// </summary>
    protected virtual void OnUpdate(int delta)
    {
        // the scene's map loads once the loader can start it; its end corrects the units' positions (OnMapInited)
        if (mBattleLoader != null)
        {
            mBattleLoader.updateInitMap();
        }
        //-------观战选择默认可用的视野
        if (GameSceneMgr.Instance.isLoadingComplate && doSearchObserver)
        {
            SetObserverView();
        }
        if (GameSceneMgr.Instance.isLoadingComplate && doSerchTagert)
        {
            // TagertId -1 adds the ladder target, -2 does nothing, and any other value searches
            // for TagertId together with TagertId2.
            if (TagertId == -1)
            {
                AddTiantiTarget();
            }
            else if (TagertId == -2)
            {

            }
            else
            {
                serchTarget(TagertId, TagertId2);
            }
        }
        // In observer mode the client update runs here, before the pause check, so it keeps
        // running while paused. Outside observer mode it runs only on unpaused frames further
        // down.
        if (doObserver)
        {
            UpdateClient(delta);
            updateGuanZhanSkillCd();
        }


        //-------巡逻减速判定
        if (TianyuBattle.IsSpeedUp == SpeedUpType.BEGIN && Battle != null && Actor != null)
        {
            UnityEngine.Vector2 curpos = new UnityEngine.Vector2(Actor.X, Actor.Y);
            if (SeekOrgPoint != UnityEngine.Vector2.zero && UnityEngine.Vector2.Distance(curpos, SeekOrgPoint) >= SpeedUpDis)
            {
                Debugger.Log("AutoMoveSpeedUp");
                Battle.Actor.SendAction(new AutoMoveSpeedUp(Actor.ObjectID, AutoMoveSpeedUp.MoveSpeedState.Add));
                TianyuBattle.IsSpeedUp = SpeedUpType.UP;
            }
        }
        // Checked in the same frame, so a speed-up started just above can already end if the actor
        // is within SpeedDownDis of SeekPoint. A zero SeekPoint counts as unset.
        if (TianyuBattle.IsSpeedUp == SpeedUpType.UP && Battle != null && Battle.Actor != null)
        {
            UnityEngine.Vector2 curpos = new UnityEngine.Vector2(Actor.X, Actor.Y);
            if (SeekPoint != UnityEngine.Vector2.zero && UnityEngine.Vector2.Distance(curpos, SeekPoint) <= SpeedDownDis)
            {
                SpeedUpover();
            }
        }

        // Rebuilt from the truncated milliseconds, so 16 ms gives 0.016 s, slightly less than the
        // frame's real time.
        float deltaTime = delta / 1000f;

        // A paused frame updates only the actor and returns, so units, effects and HUD bars
        // freeze.
        if (mIsPause)
        {
            if (Actor != null)
                Actor.Update(deltaTime);

            return;
        }

        if (!doObserver)
        {
            UpdateClient(delta);
            UpdateActor(delta);
        }

        // Units update even when mBattle is null; everything after the null check needs a live
        // battle.
        UpdateUnits(deltaTime);

        if (mBattle == null)
            return;

        DataMgr.Instance.RegionManager.Update();
        

        EffectMgr.Instance.Update();
        CheckDropItem(delta);

        //战斗中按钮持续接受事件
        if (HudManager.Instance.SkillBar != null)
        {
            HudManager.Instance.SkillBar.keepClick();
        }

        if (!Assets.Scripts.Setting.ProjectSetting.IsStartWithBattleRun && HudManager.Instance.JinDuHud != null)
        {
            HudManager.Instance.JinDuHud.Update(delta);
        }
        UpdateHP(delta);
        
        UpdateCombo(delta);

        UpdateReliveTime(delta);
        // In replay, the buff row follows ViewUnitLeft when it is set; otherwise it follows the
        // player's actor.
        if (IsReplay && ViewUnitLeft != null)
        {
            if (HudManager.Instance.HeroInfo != null)
                HudManager.Instance.HeroInfo.BuffUpdate(ViewUnitLeft);
        }
        else
        {
            if (HudManager.Instance.HeroInfo != null)
                HudManager.Instance.HeroInfo.BuffUpdate(Actor);
        }
        if (HudManager.Instance.HeroInfo != null)
            HudManager.Instance.HeroInfo.Update(delta / 1000f);

        if (HudManager.Instance.MainMenuInfo != null)
            HudManager.Instance.MainMenuInfo.Update(delta / 1000f);
        
        //目标DEBUFF显示，客户端抄的角色dbuff显示的另一份代码
        if (HudManager.Instance.TargetInfo != null)
        {
            HudManager.Instance.TargetInfo.BuffUpdate(lastShowInfounit);
            HudManager.Instance.TargetInfo.UpdateHpEff(delta);
        }
        if (IsCity)
        {
            if (HudManager.Instance.SmallMap != null)
                HudManager.Instance.SmallMap.Update(delta / 1000f);

            MapUI.GetInstance().Update(delta / 1000f);
        }

        updateDream(delta / 1000f);
        UpdateFirstEntrySceneCamera(deltaTime);
        UpdateTalkBtnClickTime(delta);
        UpdateDelayRocker(delta);
        UpdateChange();
        // the quit countdown InitQuit set, then the way back to the city
        ShowTip(delta, !(mBattle is BattleLocal));

        UpdateEditorUIEff(delta);

    }

    /// <summary>
    /// mComboTime counts milliseconds since the last hit while it is at most mComboFaultTime. On
    /// the frame it passes that limit, the best combo is kept and the combo resets. After that the
    /// block is skipped until something else lowers mComboTime. Example: limit 2000, time 1990,
    /// delta 16 gives 2006, which passes the limit, so the combo resets; DoComb has already shown
    /// the old count on that frame.
    /// </summary>
    public void UpdateCombo(int delta)
    {
        if (ComboInfo.mComboTime <= ComboInfo.mComboFaultTime)
        {
            ComboInfo.instance.UpdateAlpha(delta);
            ComboInfo.mComboTime += delta;
            BattleClientTarget.Instance.DoComb(UserDatas.Combo, UserDatas.MaxCombo);
            if (ComboInfo.mComboTime > ComboInfo.mComboFaultTime)
            {
                UserDatas.MaxCombo = Math.Max(UserDatas.MaxCombo, UserDatas.Combo);
                UserDatas.Combo = 0;
            }
        }
    }

    /// <summary>
    /// targetHP and targetAnger hold a pending change that is eased into the shown value over
    /// several frames. The hero is handled first and the target after; a missing TargetInfo stops
    /// only the target part. The delta argument does not set the step size.
    /// </summary>
    public void UpdateHP(int delta)
    {
        if (HudManager.Instance.HeroInfo == null)
            return;
        int deltaHp = delta;
        //刷新血量
        if (HudManager.Instance.HeroInfo.targetHP != 0)
        {
            int sourceHp = HudManager.Instance.HeroInfo.targetHP;
            // The HP step is a fifth of what remains, rounded toward zero, but at least 10 in size
            // and clamped so it never overshoots. Example: 100 pending moves 20, leaving 80. With
            // 30 pending the step is 10. With -7 pending, -7/5 is -1, raised in size to -10, then
            // clamped to -7, which empties it.
            if (sourceHp < 0)
            {
                deltaHp = Mathf.Min((int)(sourceHp / 5), -10);
                if (deltaHp < HudManager.Instance.HeroInfo.targetHP)
                    deltaHp = HudManager.Instance.HeroInfo.targetHP;
            }
            else if (sourceHp > 0)
            {
                deltaHp = Mathf.Max((int)(sourceHp / 5), 10);
                if (deltaHp > HudManager.Instance.HeroInfo.targetHP)
                    deltaHp = HudManager.Instance.HeroInfo.targetHP;
            }
            // Whatever is taken from the pending amount is added to the shown value, so the two
            // together keep the final total.
            HudManager.Instance.HeroInfo.targetHP -= deltaHp;
            HudManager.Instance.HeroInfo.mNewHP += deltaHp;

            int value = Mathf.Abs(sourceHp + HudManager.Instance.HeroInfo.targetHP);
            if (Mathf.Abs(sourceHp) > value && (0 - Mathf.Abs(sourceHp)) < value)
            {
                HudManager.Instance.HeroInfo.targetHP = 0;
            }
            
            HudManager.Instance.HeroInfo.SetHP(HudManager.Instance.HeroInfo.mNewHP, HudManager.Instance.HeroInfo.mMaxHP);
        }
        
        if (HudManager.Instance.HeroInfo.targetAnger != 0)
        {
            // Anger uses the same one-fifth easing with a minimum step of 1. Since max(n/5, 1)
            // never exceeds n for n ≥ 1, no clamp is needed: 12 pending moves 2, then 2, 1, 1 and
            // so on.
            int sourceHp = HudManager.Instance.HeroInfo.targetAnger;
            if (sourceHp < 0)
            {
                deltaHp = Mathf.Min((int)(sourceHp / 5), -1);
            }
            else if (sourceHp > 0)
            {
                deltaHp = Mathf.Max((int)(sourceHp / 5), 1);
            }
            HudManager.Instance.HeroInfo.targetAnger -= deltaHp;
            HudManager.Instance.HeroInfo.mNewAnger += deltaHp;
            int value = Mathf.Abs(sourceHp + HudManager.Instance.HeroInfo.targetAnger);
            if (Mathf.Abs(sourceHp) > value && (0 - Mathf.Abs(sourceHp)) < value)
            {
                HudManager.Instance.HeroInfo.targetAnger = 0;
            }
            HudManager.Instance.HeroInfo.SetAnger(HudManager.Instance.HeroInfo.mNewAnger, HudManager.Instance.HeroInfo.mMaxAnger);
        }

        if (HudManager.Instance.TargetInfo == null)
            return;

        // Same easing as the hero's HP, applied to the selected target's bar.
        if (HudManager.Instance.TargetInfo.targetHP != 0)
        {
            int sourceHp = HudManager.Instance.TargetInfo.targetHP;
            if (sourceHp < 0)
            {
                deltaHp = Mathf.Min((int)(sourceHp / 5), -10);
                if (deltaHp < HudManager.Instance.TargetInfo.targetHP)
                    deltaHp = HudManager.Instance.TargetInfo.targetHP;
            }
            else if (sourceHp > 0)
            {
                deltaHp = Mathf.Max((int)(sourceHp / 5), 10);
                if (deltaHp > HudManager.Instance.TargetInfo.targetHP)
                    deltaHp = HudManager.Instance.TargetInfo.targetHP;
            }
            HudManager.Instance.TargetInfo.targetHP -= deltaHp;
            HudManager.Instance.TargetInfo.mNewHP += deltaHp;

            int value = Mathf.Abs(sourceHp + HudManager.Instance.TargetInfo.targetHP);
            if (Mathf.Abs(sourceHp) > value && (0 - Mathf.Abs(sourceHp)) < value)
            {
                HudManager.Instance.TargetInfo.targetHP = 0;
            }
            
            HudManager.Instance.TargetInfo.SetTargetHP(HudManager.Instance.TargetInfo.mNewHP, HudManager.Instance.TargetInfo.mMaxHP);
        }


        // Same anger easing for the target, again with a minimum step of 1.
        if (HudManager.Instance.TargetInfo.targetAnger != 0)
        {
            int sourceHp = HudManager.Instance.TargetInfo.targetAnger;
            if (sourceHp < 0)
            {
                deltaHp = Mathf.Min((int)(sourceHp / 5), -1);
            }
            else if (sourceHp > 0)
            {
                deltaHp = Mathf.Max((int)(sourceHp / 5), 1);
            }
            HudManager.Instance.TargetInfo.targetAnger -= deltaHp;
            HudManager.Instance.TargetInfo.mNewAnger += deltaHp;

            int value = Mathf.Abs(sourceHp + HudManager.Instance.TargetInfo.targetAnger);
            if (Mathf.Abs(sourceHp) > value && (0 - Mathf.Abs(sourceHp)) < value)
            {
                HudManager.Instance.TargetInfo.targetAnger = 0;
            }

            HudManager.Instance.TargetInfo.SetTargetAnger(HudManager.Instance.TargetInfo.mNewAnger, HudManager.Instance.TargetInfo.mMaxAnger);
        }
    }

    /// <summary>
    /// Records the battle's current ping and advances the layer by the frame's milliseconds. Does
    /// nothing before the battle exists.
    /// </summary>
    protected virtual void UpdateClient(int delta)
    {
        if (mBattle != null)
        {
            CurPingValue = mBattle.CurrentPing;
            EnvironmentUpDateLayer(mBattle.Layer, delta);
        }
    }
    
    /// <summary>
    /// Runs the auto-attack state machine, refreshes skill buttons outside the city, and advances
    /// the actor's transport. Returns at once when there is no actor.
    /// </summary>
    private void UpdateActor(int delta)
    {
        if(Actor == null)
            return;

        // Attack mode lasts only while the actor has a target; losing it switches back to normal
        // mode on this frame.
        if(ActorMode == ACTIONMODE.ATTACKMODE)
        {
            //如果角色有目标，说明角色正在执行逻辑
            if(Actor.Target.HasTarget())
            {
                switch (mAtkModeState)
                {
                    case ATKMODESTATE.IDLE:
                        break;
                    // MOVE steers toward the target until the chosen skill reaches it, then stops
                    // and switches to ATTACK. The skill is the last auto skill, or the base skill
                    // when mAutoSkillId is -1. The axis is the raw offset to the target, not a
                    // unit vector.
                    case ATKMODESTATE.MOVE:
                        TianyuAICell targetObj = GetBattleObject(Actor.Target.TargetId);
                        if (targetObj != null && Battle != null)
                        {
                            //最佳使用技能是前一个技能，如果没有前一个技能，则是角色能通过摇杆按键来使用的技能
                            int skillId = mAutoSkillId != -1 ? mAutoSkillId : Battle.Actor.Info.BaseSkillID.SkillID;
                            //如果已经是最佳射程了
                            if (InSkillRange(skillId, targetObj as TianyuAIUnit))
                            {
                                StopMove(0, 0);
                                mAtkModeState = ATKMODESTATE.ATTACK;
                            }
                            else
                            {
                                float deltaX = targetObj.X - Actor.X;
                                float deltaY = targetObj.Y - Actor.Y;
                                if (mActor != null)
                                    mActor.SendUnitAxis(deltaX, deltaY, false);
                            }
                        }
                        break;
                    case ATKMODESTATE.ATTACK:
                        // A cached skill always goes first. Otherwise the auto skill fires only
                        // when the actor is idle, so it does not cut into an action already
                        // running.
                        if(Actor.CacheSkillID != -1)
                        {
                            DoSkill(Actor.CacheSkillID);
                        }
                        else if (Actor.UnitState == CommonAI.Zone.Helper.UnitActionStatus.Idle && mAutoSkillId != -1)
                        {
                            DoSkill(mAutoSkillId);
                        }
                        break;
                }
            }
            else
            {
                ActorMode = ACTIONMODE.NORMALMODE;
            }
        }

        // Outside the city, slot 0 follows the silence state. Each skill button is then disabled
        // while silenced or when its MP cost is higher than the actor's MP, and shows its cooldown
        // or has it cleared.
        if(!IsCity)
        {
            //禁言禁止技能使用
            if (Actor.isSlient)
            {
                HudManager.Instance.SkillBar.ClearKeep();
                HudManager.Instance.SkillBar.OnEnableSkill(0,false);
            }
            else
            {
                HudManager.Instance.SkillBar.OnEnableSkill(0, true);
            }

            List<ZoneUnit.SkillState> skillStates = new List<ZoneUnit.SkillState>();
            if(Battle != null)
                Battle.Actor.GetSkillStatus(skillStates);
            if(skillStates.Count > 0)
            {
                foreach (var state in skillStates)
                {
                    var cfg = state.Data.Properties as TianyuSkillProperties;
                    // Roll skills drive the separate roll button, and only when they do not cool
                    // down with the action. All other skills are placed by getSkillIndex, which
                    // can return -1 for a skill it cannot place.
                    if (cfg.SkillType == TianyuSkillType.roll)
                    {

                        if (!state.Data.IsCoolDownWithAction)
                        {
                            if(Actor.isSlient || state.Data.CostMP > Actor.MP)
                                HudManager.Instance.RollSkill.OnEnableSkill(false);
                            else
                                HudManager.Instance.RollSkill.OnEnableSkill(true);

                            if (state.IsCD)
                            {
                                HudManager.Instance.RollSkill.UpdateCD(state.FullCDTimeMS, state.CDPercent);
                            }
                            else
                            {
                                HudManager.Instance.RollSkill.ClearCD();
                            }
                        }
                    }else{
                        if(Actor.isSlient || state.Data.CostMP > Actor.MP)
                            HudManager.Instance.SkillBar.OnEnableSkill(getSkillIndex(state.Data.TemplateID), false);
                        else
                            HudManager.Instance.SkillBar.OnEnableSkill(getSkillIndex(state.Data.TemplateID), true);

                        if (state.IsCD)
                        {
                            HudManager.Instance.SkillBar.UpdateCD(getSkillIndex(state.Data.TemplateID), state.FullCDTimeMS, state.CDPercent);
                        }
                        else
                        {
                            HudManager.Instance.SkillBar.ClearCD(getSkillIndex(state.Data.TemplateID));
                        }
                    }
                }
            }
        }
            
        // Transport updates run in the city too, after all skill handling.
        Actor.updateTransport(delta);
    }
    
    /// <summary>
    /// Skipped when there is no actor outside replay, or while unit sync is interrupted. In that
    /// case removed objects also stop counting down.
    /// </summary>
    private void UpdateUnits(float deltaTime)
    {
        if ((!IsReplay && Actor == null) || GetInterruptUnitSynchronization())
            return;

        foreach (var unit in mBattleObjects.Values)
        {
            unit.Update(deltaTime);
        }

        foreach (var obj in mCGUnits.Values)
        {
            obj.Update(deltaTime);
        }

        // Same backward expiry as during a pause: each removed object updates, loses deltaTime
        // from its delay, and is removed then disposed once the delay is at or below zero.
        for (int i = mRemovedObjects.Count - 1; i >= 0; i--)
        {
            RemovedObject cell = mRemovedObjects[i];
            cell.removedObject.Update(deltaTime);
            cell.delayTime -= deltaTime;
            if (cell.delayTime <= 0f)
            {
                mRemovedObjects.RemoveAt(i);
                cell.removedObject.Dispose();
            }
        }
    }

    #endregion
    #region 观战方法
    /// <summary>
    /// Mirrors the observed player's cooldowns onto the HUD. Here the slot is simply the skill's
    /// position in the status list, and roll skills also use up a position. Every button is enabled
    /// because the observer cannot run out of MP or be silenced.
    /// </summary>
    public void updateGuanZhanSkillCd()
    {
        var actor = GetObserver(mObserverPlayerId);
        if (actor != null)
        {
            List<ZoneUnit.SkillState> skillStates = new List<ZoneUnit.SkillState>();
            actor.GetSkillStatus(skillStates);
            if (skillStates.Count > 0 && skillStates != null)
            {
                int index = 0;
                foreach (var state in skillStates)
                {
                    var cfg = state.Data.Properties as TianyuSkillProperties;
                    if (cfg.SkillType == TianyuSkillType.roll)
                    {
                        HudManager.Instance.RollSkill.OnEnableSkill(true);
                        if (state.IsCD)
                        {
                            HudManager.Instance.RollSkill.UpdateCD(state.FullCDTimeMS, state.CDPercent);
                        }
                        else
                        {
                            HudManager.Instance.RollSkill.ClearCD();
                        }
                    }
                    else
                    {
                        HudManager.Instance.SkillBar.OnEnableSkill(index, true);
                        if (state.IsCD)
                        {
                            HudManager.Instance.SkillBar.UpdateCD(index, state.FullCDTimeMS, state.CDPercent);
                        }
                        else
                        {
                            HudManager.Instance.SkillBar.ClearCD(index);
                        }
                    }
                    index++;
                }
            }
        }
    }

    /// <summary>
    /// Rebuilds the observer skill bar only when observing and the changed unit is the one last
    /// viewed.
    /// </summary>
    public void RefreshGuanzhanSkill(TianyuAIUnit actor)
    {
        if (doObserver && mLastViewUnit != null && actor.ObjectID == mLastViewUnit.ObjectID)
        {
            initGuanzhanSkill(actor);
        }
    }

    /// <summary>
    /// Lays out the observed unit's skill buttons. Actors use getGuanZhanSkillIndex. Other units
    /// put template 31001 in slot 5 and fill the rest in order from 0, skipping 5. Example: six
    /// ordinary skills land in slots 0, 1, 2, 3, 4 and 6.
    /// </summary>
    public void initGuanzhanSkill(TianyuAIUnit actor = null)
    {
        HudManager.Instance.SkillBar.HideSkills();
        List<ZoneUnit.SkillState> skillStates = new List<ZoneUnit.SkillState>();
        actor.GetSkillStatus(skillStates);
        HudManager.Instance.RollSkill.hideRollSkillBtn();
        if (skillStates.Count > 0)
        {
            int skillindex = 0;
            foreach (var state in skillStates)
            {
                var cfg = state.Data.Properties as TianyuSkillProperties;
                if (state != null)
                {
                    if (cfg.SkillType == TianyuSkillType.roll)
                    {
                        HudManager.Instance.RollSkill.initRollSkillBtn(state.Data.TemplateID, cfg.AtlasId);
                    }
                    else
                    {
                        if (actor is TianyuAIActor)
                        {
                            HudManager.Instance.SkillBar.InitSkill(getGuanZhanSkillIndex(actor as TianyuAIActor, state.Data.TemplateID), state.Data.TemplateID, cfg.AtlasId);
                        }
                        else
                        {
                            if (state.Data.TemplateID == 31001)
                            {
                                HudManager.Instance.SkillBar.InitSkill(5, state.Data.TemplateID, cfg.AtlasId);
                            }
                            else
                            {
                                int ind = skillindex++;
                                if (ind == 5)
                                {
                                    ind = skillindex++;
                                }
                                HudManager.Instance.SkillBar.InitSkill(ind, state.Data.TemplateID, cfg.AtlasId);
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Finds the bar slot for a skill of an observed actor. The server skill list wins when it
    /// contains the ID. If that list is null or empty the result is -1 with no further search.
    /// </summary>
    public int getGuanZhanSkillIndex(TianyuAIActor Actor, int skillid)
    {
        var skillInfo = Actor.Properties.ServerData.Skills;
        if (skillInfo == null || skillInfo.UnitSkills.Count == 0) return -1;

        var unitSkillList = skillInfo.UnitSkills;
        foreach (var gameSkill in unitSkillList)
        {
            if (gameSkill.SkillID == skillid) return gameSkill.SkillIndex;
        }

        // Fallback: counts from 1 through the actor's skills, and only active ones advance the
        // counter. Example: [passive P, active A, active B] gives P 1, A 1, B 2. The base skill
        // maps to slot 0, and anything else to -1.
        var skills = Actor.Info.Skills;
        int i = 1;
        foreach (var launchSkill in skills)
        {
            var skillTemp = Actor.Templates.getSkill(launchSkill.SkillID);
            if (launchSkill.SkillID == skillid)
            {
                return i;
            }
            if ((skillTemp.Properties as TianyuSkillProperties).SkillType == TianyuSkillType.active)
            {
                i++;
            }
        }
        if (Actor.BaseSkillId == skillid)
        {
            return 0;
        }

        return -1;
    }
    /// <summary>
    /// Same lookup as getGuanZhanSkillIndex but for the player's own actor, and without the
    /// base-skill check. A base skill missing from both lists therefore gives -1.
    /// </summary>
    public int getSkillIndex(int skillid)
    {
        var skillInfo = Actor.Properties.ServerData.Skills;
        if (skillInfo == null || skillInfo.UnitSkills.Count == 0) return -1;

        var unitSkillList = skillInfo.UnitSkills;
        foreach (var gameSkill in unitSkillList)
        {
            if (gameSkill.SkillID == skillid) return gameSkill.SkillIndex;
        }

        var skills = Actor.Info.Skills;
        int i = 1;
        foreach (var launchSkill in skills)
        {
            var skillTemp = Actor.Templates.getSkill(launchSkill.SkillID);
            if (launchSkill.SkillID == skillid)
            {
                return i;
            }
            if ((skillTemp.Properties as TianyuSkillProperties).SkillType == TianyuSkillType.active)
            {
                i++;
            }
        }
       
        return -1;
    }


    /// <summary>
    /// Hides every button, then fills the bar from the unit's skill states. When actor is null the
    /// player's actor is used. Nothing is filled in the city or when server skills or weapon skills
    /// are missing.
    /// </summary>
    public void InitSkillBar(TianyuUnitProperties props, TianyuAIUnit actor = null)
    {
        HudManager.Instance.SkillBar.HideSkills();
        HudManager.Instance.RollSkill.hideRollSkillBtn();
        if (props.ServerData.Skills == null || props.ServerData.Skills.WeaponSkills == null || IsCity)
            return;

        int skillCount = props.ServerData.Skills.WeaponSkills.Count;

        TianyuAIUnit tempActor = actor;
        if (tempActor == null)
            tempActor = Actor;

        List<ZoneUnit.SkillState> skillStates = new List<ZoneUnit.SkillState>();
        tempActor.GetSkillStatus(skillStates);

        //记录一下角色身上的技能
        foreach (var state in skillStates)
        {
            var cfg = state.Data.Properties as TianyuSkillProperties;
            // Roll skills go to the roll button. Weapon passives get no button. Every other skill
            // takes the slot from getSkillIndex, which looks at the player's Actor even when
            // another unit was passed in.
            if (cfg.SkillType == TianyuSkillType.roll)
            {
                HudManager.Instance.RollSkill.initRollSkillBtn(state.Data.TemplateID, cfg.AtlasId);
            }
            else if (cfg.SkillType != TianyuSkillType.wspassive) //暂时去掉武器被动技能
            {
                HudManager.Instance.SkillBar.InitSkill(getSkillIndex(state.Data.TemplateID), state.Data.TemplateID, cfg.AtlasId);
            }
        }
    }



    /// <summary>
    /// Follows the user's weapon setting. When it is on and a weapon list exists, the weapon is
    /// changed with LoadWeaponCallBack as the load callback; when it is off, the weapon is hidden.
    /// </summary>
    public void ShowWeapon()
    {
        if (DataMgr.Instance.UserData.IsShowWeapon)
        {
            if (weaponList != null && Actor != null)
            {
                Actor.changeWeapon(weaponList, new Action<UnityEngine.GameObject>(LoadWeaponCallBack));
            }
        }
        else
        {
            if (Actor != null)
            {
                Actor.HideWeapon();
            }
        }
    }
    /// <summary>
    /// Turns actor rendering on after the weapon loads, but only during the first entry into the
    /// scene.
    /// </summary>
    public void LoadWeaponCallBack(UnityEngine.GameObject obj)
    {
        if (isDoFirstEntryScene())
        {
            Actor.EnableRender(true);
        }
    }


    #endregion

    #region PublicMethods
    /// <summary>
    /// Handles stick input. Non-zero input is first turned into a zone-space direction. It is then
    /// sent to the actor, which also breaks any transport, closes dungeon notices when the game
    /// does not start straight into battle, and stops auto seeking. Attack mode ends whenever a
    /// battle exists, even with no mActor.
    /// </summary>
    public void DoAxis(float dx, float dy)
    {
		if (Battle != null)
		{
            // Zero input skips projection, so (0, 0) still reaches the actor unchanged as a
            // released stick.
            if (dx != 0 || dy != 0) //判断下当前坐标是否是为初始化坐标，如果是则不派发，否则摇杆方向会错乱
            {
                GetYaoGanPos(ref dx, ref dy);
            }
            
            if (mActor != null)
            {
                mActor.SendUnitAxis(dx, dy, false);

                if(UserDatas.TransPortMode != UserDatas.TransPortType.TransPortNone)
                {
                    UserDatas.breakTransPort();
                }

                if(!Assets.Scripts.Setting.ProjectSetting.IsStartWithBattleRun)
                {
                    luaFunction.Instance.doLuaFunction("SetOpenDungeonId", 0);
                    luaFunction.Instance.doLuaFunction("CloseEventItemNotice");
                }
                //为了防止玩家操作时和自动任务的冲突，当玩家操作时关闭自动任务
                StopSeek(true, true);
            }
                
            ActorMode = ACTIONMODE.NORMALMODE;
        }
    }

    /// <summary>
    /// The dx and dy arguments are ignored; it only sends a stop-move order when a battle and actor
    /// exist.
    /// </summary>
    public void StopMove(float dx, float dy)
    {
        if (Battle != null && mActor != null)
        {
            mActor.SendUnitStopMove();
        }
    }

    /// <summary>
    /// Turns a screen-space stick direction into zone space. The direction is scaled by 1000 pixels
    /// from the actor's screen point and projected back at the actor's depth, since the added
    /// vector has zero z. Both points are converted with TotalHeight and subtracted. If the larger
    /// component is above 1 the result is scaled down, so (3, -1.5) becomes (1, -0.5). Without a
    /// main camera or actor, x and y stay as given.
    /// </summary>
    public void GetYaoGanPos(ref float x,ref float y)
    {
        if (UnityEngine.Camera.main != null && Actor != null)
        {
            UnityEngine.Vector3 actorpos = Actor.Position;
            UnityEngine.Vector3 actorScreenPos = UnityEngine.Camera.main.WorldToScreenPoint(actorpos);
            UnityEngine.Vector3 screenPos = actorScreenPos + new UnityEngine.Vector3(x, y, 0)*1000;
            UnityEngine.Vector3 wordPos = UnityEngine.Camera.main.ScreenToWorldPoint(screenPos);
            UnityEngine.Vector2 zonePos = CommonAIClient.Unity.Utils.Extensions.UnityPos2ZonePos(TotalHeight, actorpos);
            UnityEngine.Vector2 tempzonePos = CommonAIClient.Unity.Utils.Extensions.UnityPos2ZonePos(TotalHeight, wordPos);
            x = (tempzonePos.x - zonePos.x);
            y = (tempzonePos.y - zonePos.y);
            var value = Math.Max(Math.Abs(x), Math.Abs(y));
            if (value > 1)
            {
                x /= value;
                y /= value;
            }
        }
    }
    #endregion

    /// <summary>
    /// Builds a launch action for the actor's own object ID and sends it through mActor.
    /// </summary>
    private void DoRollSkill(int skillId)
    {
        UnitLaunchSkillAction action = new UnitLaunchSkillAction(Actor.ObjectID, skillId, false, 0, null);
        mActor.SendUnitLaunchSkill(action);
    }
}
