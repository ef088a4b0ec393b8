/*
 * Drives the local player's path-seeking, the stories, NPC proximity and HUD state for the battle
 * client. StartSeek and StopSeek work through mMoveAgent, the seek line, the seek tip marker and
 * the IsSpeedUp state, which SpeedUpover resets and reports to the server. Lua story names reach
 * DoScriptEvent; names containing "@" are held in mCacheLuaList until DoCacheScript sets
 * mBattleInitd and replays one of them. Only one mBattleStory runs at a time, and onStory_event
 * pauses the battle while it plays and resumes it afterwards. NearNpc keeps mNearNpcList, which
 * drives the talk button, Lua notifications, auto-opened dialogs and the nearest-NPC lookups.
 */
using UnityEngine;
using CommonLang;
using FendeLix.Message;
using CommonAIClient.Unity.AI;
using CommonAI.Zone;
using CommonAIClient.Unity.Game;
using CommonAIClient.Unity.Logic.Unit;
using System.Collections.Generic;
using CommonAIClient.Unity.Assets;
using CommonAI.ZoneClient;
using CommonAIClient.Unity.Utils;
using CommonAI;
using FendeLix.Plugins;
using System;
using Assets.Scripts.Setting;
using System.Linq;

public partial class TianyuBattle
{

    #region 怪物寻路移动控制

    /// <summary>
    /// 外部寻路入口
    /// </summary>
    public void StartSeek(float x, float y, bool showSeekAnim = true)
    {
        // While the main menu's fly-icon flag is set, any current seek is stopped and no new path
        // is requested.
        if (HudManager.Instance.MainMenuInfo != null && HudManager.Instance.MainMenuInfo.isFlyIcon)
        {
            StopSeek();
            return;
        }

        if (Actor == null)
        {
            return;
        }

        // The agent returns the waypoints from the actor's current zone position to (x, y). A null
        // or empty list means there is no path, and the else branch then only resets the speed-up
        // state.
        var seekPositions = mMoveAgent.StartSeek(
            Actor.X, 
            Actor.Y, 
            x,
            y,
            Actor.MoveSpeedSEC);

        if (seekPositions != null && seekPositions.Count > 0)
        {
            // The seek line is drawn only outside battle-run mode.
            if (!ProjectSetting.IsStartWithBattleRun)
            {
                MapUI.GetInstance().DrawSeekLine(seekPositions);   //移动必须画线
            }

            // The clicked-terrain marker appears only when the agent reports that the seek came
            // from a clicked position.
            if (mMoveAgent.isClickPos)
                ShowClickTerrain(true);


            // 计算总的寻路距离
            float fTotalDistance = 0f;
            // Adds up the segment lengths between consecutive waypoints after converting them to
            // navigation space. Three waypoints give two segments, and a single waypoint gives a
            // total of 0.
            for (int i = 0; i < seekPositions.Count - 1; ++i)
            {
                UnityEngine.Vector3 start = Extensions.ZonePos2NavPos(TotalHeight, seekPositions[i].x, seekPositions[i].y, 0f);
                UnityEngine.Vector3 end = Extensions.ZonePos2NavPos(TotalHeight, seekPositions[i + 1].x, seekPositions[i + 1].y, 0f);
                fTotalDistance += UnityEngine.Vector3.Distance(start, end);
            }

            TianyuConfig config = TianyuBattleSystem.Instance.Templates.Templates.ExtConfig as TianyuConfig;
            // A path no longer than SPEEDUP_TASKDISTANCE cancels the speed-up. If the actor
            // carries buff 81010, the server is told to remove it, and IsSpeedUp becomes NONE
            // either way. A single-waypoint path (distance 0) always lands here when the config
            // exists.
            if (config != null && fTotalDistance <= config.SPEEDUP_TASKDISTANCE)
            {
				if (Battle != null &&
					Battle.Actor.GetBuff(81010) != null)//计算移动速度加成
			    {
                   SpeedUpover();
			    }

				IsSpeedUp = SpeedUpType.NONE;
            }

            if (IsSpeedUp != SpeedUpType.NONE)
            {
                // When the speed-up stays active, the target and starting position are stored. A
                // target of exactly (0, 0) leaves the previous SeekPoint and SeekOrgPoint in
                // place.
                if (x != 0 || y != 0)
                {
                    SeekPoint.x = x;
                    SeekPoint.y = y;

					SeekOrgPoint.x = Actor.X;
					SeekOrgPoint.y = Actor.Y;
                }
            }

            ShowSeekAnim(showSeekAnim);

            // Seek mode is entered only after a non-empty path has been set up.
            ActorMode = ACTIONMODE.SEEKMODE;
        }
        else
        {
            IsSpeedUp = SpeedUpType.NONE;
        }
    }

    /// <summary>
    /// 外部调用中断寻路
    /// </summary>
    public void StopSeek(bool stopAutoSeek = true, bool isRemoveSpeedUp = true)
    {
        // Runs before the agent check, so the region distance check happens even when no seek is
        // active.
        DataMgr.Instance.RegionManager.JudgeDis(true);

        // The agent is stopped only if it exists and is active; stopAutoSeek is passed through to
        // it.
        if (mMoveAgent != null && mMoveAgent.IsActive)
        {
            mMoveAgent.StopSeek(stopAutoSeek);
        }

        // The speed-up is removed only when the caller asks for it, the player is in the city and
        // the battle actor exists. Otherwise IsSpeedUp keeps its value.
        if (IsSpeedUp != SpeedUpType.NONE && isRemoveSpeedUp)
        {
            if (IsCity == true && Battle != null && Battle.Actor != null)
            {
                SpeedUpover();
            }
            
        }
    }

    //停止加速
    private void SpeedUpover()
    {
        // Clears the recorded start point, sends a Remove speed-state message for the actor's
        // object id through the battle actor, then marks the speed-up as NONE.
        SeekOrgPoint = Vector2.zero;
        if (Battle != null)
        {
            Battle.Actor.SendAction(new FendeLix.Message.AutoMoveSpeedUp(Actor.ObjectID, FendeLix.Message.AutoMoveSpeedUp.MoveSpeedState.Remove));
        }

        IsSpeedUp = SpeedUpType.NONE;
    }

    //初始化寻路光圈
    public void InitSeekTip(float height)
    {
        // The tip is created once, and the height applies only on creation; later calls with
        // another height change nothing.
        if (mSeekTip == null)
        {
            mSeekTip = new SeekTip();
            mSeekTip.SetTipHeight(height);
        }
    }

    public void ShowSeekAnim(bool isShow)
    {
        // During a wedding seek the tip is always hidden, whatever isShow is.
        if (DataMgr.Instance.UserData.isWeddingSeek)
        {
            if (mSeekTip != null)
            {
                mSeekTip.Show(false);
            }
            return;
        }

        if (mSeekTip != null)
        {
            if (isShow)
            {
                // The tip is shown only while the agent is active and the actor exists. It stays
                // hidden while the actor's bubble talk is playing. Requests to hide are always
                // applied.
                if (mMoveAgent != null && Actor != null && mMoveAgent.IsActive)
                {
                    if (Actor.GetBubbleTalkInfo() != null && Actor.GetBubbleTalkInfo().isPlaying == true)
                    {
                        mSeekTip.Show(false);
                    }
                    else
                    {
                        mSeekTip.Show(isShow);
                    }
                }
                else
                {
                    mSeekTip.Show(false);
                }
            }
            else
            {
                mSeekTip.Show(isShow);
            }

          
        }
    }


    public void ShowSeekGenAnim(bool isShow)
    {
        // Uses the static Instance's actor and shows the marker only while that actor is
        // following.
        if (mSeekTip != null && Instance.Actor.isFollow)
        {
            mSeekTip.ShowGen(isShow);
        }
    }

    public void ShowGenAnim(int rid, bool isShow)
    {
        if (mSeekTip != null)
        {
            // The numeric rid is compared as a string with the actor's PlayerUUID. The marker
            // shows only on a match in the city; any other case hides it.
            if (rid.ToString() == Actor.PlayerUUID && IsCity)
            {
                mSeekTip.ShowGen(isShow);
            }
            else
            {
                mSeekTip.ShowGen(false);
            }
        }
    }
    #endregion

    public void AddBubbleTalk(BubbleTalkEvent.TalkInfo info)
    {
        TianyuAICell unit;
        // Looks the talking unit up among all battle objects. Only TianyuAIUnit instances whose
        // ObjectID matches TalkUnit receive the bubble.
        if (GetAllUnits().TryGetValue(info.TalkUnit,out unit))
        {
            if (unit is TianyuAIUnit && info.TalkUnit == unit.ObjectID)
            {
                (unit as TianyuAIUnit).AddBubbleTalkInfo(info.TalkContent, info.TalkActionType, info.TalkDelayTimeMS, info.TalkKeepTimeMS, false);
            }
        }
    }

    private void GetItem(UnitGotInstanceItemEvent e)
    {
        TianyuAICell item;
        // Both the item and the collecting unit must still be present; if either lookup fails,
        // nothing happens.
        mBattleObjects.TryGetValue(e.ItemObjectID, out item);
        TianyuAICell unit;
        mBattleObjects.TryGetValue(e.ObjectID, out unit);

        if (item != null && unit != null)
        {
            (item as TianyuAIItem).DoFly(unit as TianyuAIUnit);
        }
    }

    /// <summary>
    /// 播放特效
    /// </summary>
    /// <param name="effect"></param>
    /// <param name="priority"></param>
    /// <param name="renderunit"></param>
    /// <param name="vec2"></param>
    /// <param name="randompos">创建特效时的位置进行随机偏移，用于法印</param>
    public void playEffect(LaunchEffect effect, EffectPriority priority, AssetCellUnit renderunit, Vector2 vec2, bool randompos = false)
    {
        // Converts the 2D zone position to a 3D navigation position using the terrain's total
        // height from the battle layer. randompos is passed on to the player unchanged.
        Vector3 pos = Extensions.ZonePos2NavPos((float)mBattle.Layer.Terrain.TotalHeight, vec2.x, vec2.y, 0f);
        EffectPlayer.PlayEffect(effect, priority, renderunit, pos, randompos);
    }

    /// <summary>
    /// 播放带旋转的特效
    /// </summary>
    /// <param name="effect"></param>
    /// <param name="priority"></param>
    /// <param name="vec2"></param>
    public void PlayEffectByDirection(LaunchEffect effect, EffectPriority priority, Vector2 vec2, float direction)
    {
        // Turns the direction from radians to degrees and adds 90 to form a Y rotation. For
        // example, direction 0 gives 90 degrees and π/2 gives 180 degrees. No render unit is
        // attached.
        float dir = direction * Mathf.Rad2Deg + 90;
        Vector3 pos = Extensions.ZonePos2NavPos((float)TotalHeight, vec2.x, vec2.y, 0f);
        Vector3 eularAngle = new Vector3(0f, dir, 0f);
        EffectPlayer.PlayEffect(effect, priority, null, pos, eularAngle, false);
    }


    /// <summary>
    /// 装饰物改变回调
    /// </summary>
    /// <param name="ed"></param>
    private void DoDecorationChanged(ZoneEditorDecoration ed)
    {
        // The region manager is told first, then the decoration manager updates the decoration's
        // state.
        DataMgr.Instance.RegionManager.OnDecorationChanged(ed);
        mDecoMgr.OnStateChange(ed);
    }

    public void DoScriptEvent(string scriptName)
    {
        //runwithbattle专用
        if (ProjectSetting.IsStartWithBattleRun || IsReplay)
        {
            if (Instance != null && Instance.Actor != null)
            {
                FendeLix.Message.FinishStoryC2B storyc2b = new FendeLix.Message.FinishStoryC2B();
                Instance.Actor.SendAction(storyc2b);
            }
            return;
        }

        //引导的lua剧情特殊处理，不提示剧情进入黑边和不暂停战斗
        if (scriptName.Contains("guide"))
        {
            DoBattleNoviceGuide(scriptName);
            return;
        }

        //检测战场是否初始化完毕如果没有则暂时保存到cache 等战场创建完毕之后再执行
        if (!mBattleInitd && scriptName.IndexOf("@") >= 0)
        {
            mCacheLuaList.Add(scriptName);
            return;
        }

        // While a battle story is running, further script names are dropped, not queued.
        if (mBattleStory == null)
        {
            string tempScriptName = scriptName;
            // Removes every "start@" occurrence, so "start@intro" becomes "intro".
            if (scriptName.Contains("start@"))
            {
                tempScriptName = scriptName.Replace("start@", string.Empty);
            }
            if (!Assets.Scripts.Game.Story.StoryPlayer.GetInstance().isDoingStory(tempScriptName))//战斗内剧情正在执行时,暂停执行任务剧情
            {
                mBattleStory = new BattleLuaStory(tempScriptName);
                // onStory_event disposes and clears mBattleStory when the story ends, which lets
                // the next script start.
                mBattleStory.onStory_event += new StoryManager.OnStoryHandler(onStory_event);
                mBattleStory.StartStory(null);
            }
        }
    }

    private void onStory_event(bool entered)
    {
        // The player model is hidden while a story is entered and shown again when it ends.
        if (Actor != null)
        {
            Actor.PlayerShow(!entered);
        }

        // Entering a story switches auto battle off, clears held skill keys, sends a break action
        // for the actor, forces idle, clears effects, sets the pause flag and hides drops.
        if (entered)
        {
            if (canAutoBattle())
            {
                AutoBattle(false);
            }
            if (HudManager.Instance.SkillBar != null)
            {
                HudManager.Instance.SkillBar.ClearKeep();
            }

            if (Battle != null)
            {
                Battle.Actor.SendAction(new FendeLix.Message.BreakActionC2B(Actor.ObjectID));
            }

            PlayIdle();
            Actor.ClearEf();
            _battlePause = true;
            ItemDropUnitManager.Instance.DropItemVisible(false);
        }
        else
        {
            ItemDropUnitManager.Instance.DropItemVisible(true);
            _battlePause = false;
            // On exit the story is disposed and nulled, so DoScriptEvent can start another. Auto
            // battle resumes only outside battle-run mode.
            if (mBattleStory != null)
            {
                mBattleStory.Dispose();
                mBattleStory = null;
            }

            if (!ProjectSetting.IsStartWithBattleRun && canAutoBattle())
            {
                AutoBattle(true);
            }
        }
    }

    public void DoBattleNoviceGuide(string fileName)
    {
        // Must be checked before "guide@", because every "endguide@" name also contains "guide@".
        // The current guide is ended through Lua whatever character follows the "@".
        if (fileName.Contains("endguide@"))
        {
            string[] tempCharacter = fileName.Split('@');
            string characterName = tempCharacter[1];

            luaFunction.Instance.doLuaFunction("EndCurNoviceGuide");
        }
        else
        {
            //对指定角色进行引导
            string finalScriptName = fileName;
            // The form "guide@<uuid>@<script>" targets one player: any other PlayerUUID returns at
            // once, and the name must have at least three "@" parts.
            if (fileName.Contains("guide@"))
            {
                string[] tempCharacter = fileName.Split('@');
                string characterName = tempCharacter[1];
                if (!Actor.PlayerUUID.Equals(characterName))
                {
                    return;
                }
                finalScriptName = tempCharacter[2];
            }

            // Drops the first five characters of the script name, so the name needs at least five.
            // For example, "guide01" becomes "01".
            string guidScriptName = finalScriptName.Substring(5);

            luaFunction.Instance.doLuaFunction("DoBattleNoviceGuide", guidScriptName);
        }
    }

    /// <summary>
    /// 强制关闭当前剧情
    /// </summary>
    public virtual void CleanStory()
    {
        // Disposes the story player, then runs the same exit handling as a story that ended
        // normally.
        Assets.Scripts.Game.Story.StoryPlayer.GetInstance().Dispose();
        onStory_event(false);
    }

    public virtual bool DoCacheScript(string prefix)
    {
        bool ranScript = false;
        // In battle-run mode nothing is replayed and false is returned.
        if (!ProjectSetting.IsStartWithBattleRun)
        {
            // Marks the battle as initialized, so later DoScriptEvent calls no longer cache names.
            mBattleInitd = true;
            string cachedName = string.Empty;
            int i = 0;
            // Scans the whole list, and the last entry containing the prefix wins. Only one cached
            // script runs per call; other entries with the same prefix stay cached.
            for (; i < mCacheLuaList.Count; ++i)
            {
                int index = mCacheLuaList[i].IndexOf(prefix);
                if (index >= 0)
                {
                    cachedName = mCacheLuaList[i];
                }
            }
            if (!string.IsNullOrEmpty(cachedName))
            {
                ranScript = true;
                // The prefix is removed before dispatch. For example, cached "enter@story1" with
                // prefix "enter@" dispatches "story1". The entry is removed afterwards.
                DoScriptEvent(cachedName.Replace(prefix, string.Empty));
                mCacheLuaList.Remove(cachedName);
            }

            // In the city, the item notices and achievement notices held by Lua are shown.
            if (IsCity)
            {
                luaFunction.Instance.doLuaFunction("ShowItemNoticeCache");
                luaFunction.Instance.doLuaFunction("ShowAchieveComplateCache");
            }
        }
        return ranScript;
    }

    /// <summary>
    /// 单机模式克隆玩家属性
    /// </summary>
    /// <param name="props"></param>
    protected void CloneTianyuUnitProperity(TianyuUnitProperties props)
    {
        // In battle-run mode the name and level come from the server data; otherwise they come
        // from the local user data.
        if (ProjectSetting.IsStartWithBattleRun)
        {
            Actor.SyncInfo.Name = props.ServerData.BaseInfo.name;
            Actor.SyncInfo.Level = props.ServerData.BaseInfo.UnitLv;
        }
        else
        {
            Actor.SyncInfo.Name = DataMgr.Instance.UserData.Name;
            Actor.SyncInfo.Level = (int)DataMgr.Instance.UserData.GetAttribute(UserDatas.NotiFyStatus.LEVEL);
        }

        // Each SetAttribute call is passed false and returns a long value. These values are
        // OR-combined, so a single Notify call carries all four HP and anger changes.
        long result = 0L;
        //血量
        result |= DataMgr.Instance.UserData.SetAttribute(UserDatas.NotiFyStatus.HP, props.ServerData.Prop.mCurHp, false);
        result |= DataMgr.Instance.UserData.SetAttribute(UserDatas.NotiFyStatus.MAXHP, props.ServerData.Prop.mMaxHp, false);
        //怒气
        result |= DataMgr.Instance.UserData.SetAttribute(UserDatas.NotiFyStatus.MP, props.ServerData.Prop.mCurAnger, false);
        result |= DataMgr.Instance.UserData.SetAttribute(UserDatas.NotiFyStatus.MAXMP, props.ServerData.Prop.mMaxAnger, false);
        //统一刷新
        DataMgr.Instance.UserData.Notify(result);
    }

    protected void CloneTianyuUnitProperity(ZoneUnit u)
    {
    }

    /// <summary>
    /// 处理服务端下发的玩家实体数据
    /// </summary>
    /// <param name="evt"></param>
    protected void OnLockActorEvent(LockActorEvent evt)
    {
        // Shows the panel and stores the server properties on the actor. These are copied into
        // user data before the skill bar is built from the event's skills.
        ShowPanel(true);
        Actor.Info.Properties = evt.GameServerProp;
        TianyuUnitProperties prop = evt.GameServerProp as TianyuUnitProperties;
        CloneTianyuUnitProperity(prop);
        Actor.initSkillbar(evt.Skills);
    }

    protected virtual void OnUnitDead(UnitDeadEvent e)
    {
    }

    public static HashMap<uint, TianyuAICell> GetAllUnits()
    {
        // Returns the Instance's live object map directly, so callers see and iterate the current
        // objects.
        return Instance.mBattleObjects;
    }

    private void OnKeyboardEvent(KeyCode key)
    {
        // J, K, L, semicolon and H map to skill slots 0 to 4, and F maps to slot 5. Tab is taken
        // with no action.
        switch (key)
        {
            case KeyCode.J:
                OnSkillKeyTouch(0);
                break;

            case KeyCode.K:
                OnSkillKeyTouch(1);
                break;

            case KeyCode.L:
                OnSkillKeyTouch(2);
                break;

            case KeyCode.Semicolon:
                OnSkillKeyTouch(3);
                break;

            case KeyCode.H:
                OnSkillKeyTouch(4);
                break;

            case KeyCode.Tab:
                break;

            case KeyCode.F:
                OnSkillKeyTouch(5);
                break;

        }
    }

    protected void CheckDropItem(int delta)
    {
        // Drop checks run only while an actor exists; delta is passed through.
        if (Actor != null)
        {
            ItemDropUnitManager.Instance.CheckDropItem(delta);
        }
    }

    /// <summary>
    /// 分别对应武器节点的两个预制体
    /// </summary>
    public static List<WeaponChangeList> getWeaponResourceList(TianyuUnitBaseInfo.SexType sex, TianyuUnitData.WeaponType weaponType)
    {
        List<WeaponChangeList> ret = null;
        // FEMALE uses the female table, and any other sex uses the male table. A missing weapon
        // type logs an error and returns null, so callers must handle null.
        if (sex == TianyuUnitBaseInfo.SexType.FEMALE)
        {
            if (!FemaleWeaponList.TryGetValue(weaponType, out ret))
            {
                Debugger.Log("Error:FemaleWeaponListInitData is Error");
            }
        }
        else
        {
            if (!MaleWeaponList.TryGetValue(weaponType, out ret))
            {
                Debugger.Log("Error:MaleWeaponList is Error");
            }
        }
        return ret;
    }

    public void ChangeCityOrBattle()
    {
        if (HudManager.Instance.HeroInfo != null)
        {
            HudManager.Instance.HeroInfo.ChangeHeadCanvas(IsCity);
        }

        if (HudManager.Instance.expManager)
        {
            // The experience bar is hidden in PVP, arena, trying and league-match scenes and in
            // battle-run mode; otherwise it is shown.
            if (DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.PVP
                || DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.ARENA_BATTLE
                || DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.TRYING
                || DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.LEAGON_MATCH
                || ProjectSetting.IsStartWithBattleRun)
            {
                HudManager.Instance.expManager.Visible = false;
            }
            else
            {
                HudManager.Instance.expManager.Visible = true;
            }
            HudManager.Instance.expManager.deleteUpAction(IsCity);
        }

        if (HudManager.Instance.SkillBar)
        {
            // The skill bar, target switch and roll skill are visible only outside the city.
            HudManager.Instance.SkillBar.Visible = !IsCity;
        }

        if (HudManager.Instance.ChangeTarget)
        {
            HudManager.Instance.ChangeTarget.Visible = !IsCity;
        }
        if (HudManager.Instance.RollSkill)
        {
            var autoSeekHide = !IsCity || GetSceneType() == TianyuSceneProperties.SceneType.COUNTRYPLUNDER;
            HudManager.Instance.RollSkill.Visible = !IsCity;
        }
        if (HudManager.Instance.MainMenuInfo != null)
        {
            // The main menu shows only in the city and not in country-plunder scenes. Battle type
            // Net_GongHui_AnQuan always hides it.
            var autoSeekHide = IsCity && GetSceneType() != TianyuSceneProperties.SceneType.COUNTRYPLUNDER;
            HudManager.Instance.MainMenuInfo.Visible = autoSeekHide;

            if (BattleClientData.Instance.BattleType == BattleClientType.Net_GongHui_AnQuan)
            {
                HudManager.Instance.MainMenuInfo.Visible = false;
            }
        }
        if (!ProjectSetting.IsStartWithBattleRun)
        {
            luaFunction.Instance.doLuaFunction("ChangeCityOrBattle", IsCity);
        }

        if (HudManager.Instance.SmallMap != null)
        {
            // The small map is visible only in the city.
            HudManager.Instance.SmallMap.Visible = IsCity;
        }
    }

    public virtual void DoWin(bool win, int unit)
    {
    }

    public virtual void DoLose()
    {
        // Losing runs the same cleanup as winning.
        WinClear();
    }

    public static void ShowPanel(bool isShow)
    {
        if (mPanel != null)
            mPanel.SetActive(isShow);
    }

    public void WinClear()
    {
        // Restores normal time scale before hiding the panel and HUD and clearing drops, alerts,
        // combo display and effects.
        Time.timeScale = 1;
        ShowPanel(false);

        HudManager.Instance.SingTimeHud.Visible = false;


        if (ItemDropUnitManager.Instance != null)
        {
            ItemDropUnitManager.Instance.Clear();
        }

        BattleAlertManager.Instance.Dispose();
        HudManager.Instance.SmallMap.Visible = false;
        HudManager.Instance.HideAllHud(true);
        ComboInfo.getInstance().ShowCombo(false);
        if (Actor != null)
        {
            Actor.ClearBuffEffect();
            Actor.ClearCustormEf();
            Actor.ClearEf();
        }
        EffectPlayer.ClearEffect();
        EffectPlayer.ClearBuffEffect();
        // The callback returns true for each object. Only monsters, spells, buildings and triggers
        // are removed; objects of any other type remain.
        LoopBattleObject(obj =>
        {
            if (obj is TianyuAIMonster ||
                obj is TianyuAISpell ||
                obj is TianyuAIBuilding ||
                obj is TianyuAITrigger)
            {
                RemoveBattleObject(obj.ObjectID);
            }
            return true;
        });
    }

    public virtual void Clear()
    {
    }

    /** NPC相关的寻路处理，放这里做NPC的缓存处理 **/
    public void NearNpc(IUnit npcUnit, bool isNear)
    {
        // NPC proximity is ignored in battle-run mode.
        if (ProjectSetting.IsStartWithBattleRun)
        {
            return;
        }

        if (isNear)
        {
            // The NPC show animation plays every time the NPC is reported near, even if it is
            // already listed.
            if (npcUnit is TianyuAINPC)
            {
                (npcUnit as TianyuAINPC).PlayNpcShowAnim();
            }

            // Lua is notified and the list updated only on the first report; duplicate reports are
            // ignored.
            if (!mNearNpcList.Contains(npcUnit))
            {
                luaFunction.Instance.doLuaFunction("AddNearNpc", npcUnit.Info.Name, npcUnit.Info.TemplateID, npcUnit.ObjectID);
                mNearNpcList.Add(npcUnit);
                // The talk button is shown unless the NPC's template is in the no-talk set.
                if (!CheckNoTalkNpc(npcUnit.Info.TemplateID))
                    HudManager.Instance.MainMenuInfo.ShowNPCTalkBtn(true);//最佳显示NPC的对话按钮
                // Story, auto-open and task delivery run only once scene loading is complete. A
                // pending NPC story takes precedence over auto-opening the UI.
                if (GameSceneMgr.Instance.isLoadingComplate == true)
                {
                    if (CheckNpcTalk(npcUnit.Info.ID.ToString()))
                    {
                        ShowStory(npcUnit.Info.ID.ToString());
                    }
                    else if (CheckNeedAutoOpenUI(npcUnit))
                    {
                        bool isOpenUi = (bool)luaFunction.Instance.doLuaFunction("GetIsAutoOpenUI");
                        // Seeking and its speed-up are stopped before the talk dialog opens.
                        StopSeek(true, true);
                        NpcTalkNew(npcUnit, isOpenUi);
                    }
                    luaFunction.Instance.doLuaFunction("NearNpcDeliverTask", npcUnit.Info.Name, npcUnit.Info.TemplateID.ToString());
                }
            }
        }
        else
        {
            if (mNearNpcList.Contains(npcUnit))
            {
                mNearNpcList.Remove(npcUnit);

                // The talk button is hidden only when no remaining listed unit is a live, talkable
                // TianyuAIUnit.
                bool canShowTalkBtn = false;
                foreach (var unit in mNearNpcList)
                {
                    var aiUnit = unit as TianyuAIUnit;
                    if (aiUnit != null && !aiUnit.IsDisposed && !CheckNoTalkNpc(unit.Info.TemplateID))
                    {
                        canShowTalkBtn = true;
                        break;
                    }
                }
                if (!canShowTalkBtn)
                    HudManager.Instance.MainMenuInfo.ShowNPCTalkBtn(false);


                // Pending play events for the NPC are removed, and Lua drops it from its near
                // list.
                GamePlayMgr.Instance.RemoveEvent(npcUnit);
                luaFunction.Instance.doLuaFunction("RemoveNearNpc", npcUnit.ObjectID);
            }
        }
    }


    /// <summary>
    /// npc请求临近NPC的逻辑
    /// </summary>
    public void ClearNearNpc()
    {
        if (!ProjectSetting.IsStartWithBattleRun)
        {
            luaFunction.Instance.doLuaFunction("ClearNearNpc");
        }

        // Resets each unit's NoticeNear flag before emptying the list. Lua is cleared with one
        // ClearNearNpc call, with no per-unit RemoveNearNpc calls.
        foreach (IUnit unit in mNearNpcList)
            unit.NoticeNear = false;

        mNearNpcList.Clear();
        HudManager.Instance.MainMenuInfo.ShowNPCTalkBtn(false);
    }

    /// <summary>
    /// 通过模板Id寻找NPC并且设置为NearBy
    /// </summary>
    /// <param name="tempId"></param>
    public void SetNpcToNearByTempId(int tempId)
    {
        // Battle objects are searched first, then CG units. In each collection only the first
        // match is updated, so a match in both collections updates both. NoticeNear is reset
        // before SetNpcNear.
        foreach (TianyuAICell unit in mBattleObjects.Values)
        {
            if (unit is TianyuAINPC)
            {
                TianyuAINPC u = unit as TianyuAINPC;
                if (u.TemplateID == tempId)
                {
                    u.NoticeNear = false;
                    u.SetNpcNear();
                    break;
                }
            }
        }

        foreach (var unit in mCGUnits.Values)
        {
            if (unit.Info.TemplateID == tempId)
            {
                unit.NoticeNear = false;
                unit.SetNpcNear();
                break;
            }
        }
    }

    /// <summary>
    /// 通过ObjectId寻找NPC并且设置为NearBy
    /// </summary>
    /// <param name="objectId"></param>
    public void SetNpcToNear(uint objectId)
    {
        // Same search as SetNpcToNearByTempId, matching by object id.
        foreach (TianyuAICell unit in mBattleObjects.Values)
        {
            if (unit is TianyuAINPC)
            {
                TianyuAINPC u = unit as TianyuAINPC;
                if (u.ObjectID == objectId)
                {
                    u.NoticeNear = false;
                    u.SetNpcNear();
                    break;
                }
            }
        }

        foreach (var unit in mCGUnits.Values)
        {
            if (unit.ObjectID == objectId)
            {
                unit.NoticeNear = false;
                unit.SetNpcNear();
                break;
            }
        }
    }

    public bool CheckNeedAutoOpenUI(IUnit npcUnit)
    {
        //情缘相关Npc对话时自动打开对话界面
        if (GamePlayMgr.Instance.JudgeQuick(npcUnit))
            return true;

        bool isNeedAutoOpenUi = false;
        {
            //检查寻路目标NPC
            if (mSeekNpcId != 0)
            {
                TianyuUnitProperties tagInfo = npcUnit.Info.Properties as TianyuUnitProperties;
                if (npcUnit.Info.TemplateID == mSeekNpcId)
                {
                    isNeedAutoOpenUi = true;
                }
            }
            //检查是否为寻路到的任务目标UnitId和任务目标模板Id
            if (DataMgr.Instance.UserData.mTaskUnitId != 0)
            {
                // The task target id is compared with both the object id and the template id. It
                // is reset to 0 on a match, even if the Lua option later makes the result false.
                if (npcUnit.ObjectID == DataMgr.Instance.UserData.mTaskUnitId || npcUnit.Info.TemplateID == DataMgr.Instance.UserData.mTaskUnitId)
                {
                    isNeedAutoOpenUi = true;
                    DataMgr.Instance.UserData.mTaskUnitId = 0;
                }
            }
        }

        bool isAutoOpenUiOption = false;
        if (!ProjectSetting.IsStartWithBattleRun)
        {
            isAutoOpenUiOption = (bool)luaFunction.Instance.doLuaFunction("GetIsAutoOpenMenu");
        }

        // Both a target match and the Lua option are required. In battle-run mode the option stays
        // false, so only the JudgeQuick path can return true.
        return isNeedAutoOpenUi && isAutoOpenUiOption;
    }

    public void ShowStory(string NpcName)
    {
        if (ProjectSetting.IsStartWithBattleRun)
        {
            return;
        }

        // Seeking is stopped before the NPC story starts.
        StopSeek();
        DoShowStory(NpcName);
    }

    public bool CheckNpcTalk(string NpcId)
    {
        if (ProjectSetting.IsStartWithBattleRun)
        {
            return false;
        }
        bool check = (bool)luaFunction.Instance.doLuaFunction("CheckNpcTalk", NpcId);
        return check;
    }

    public void DoShowStory(string NpcId)
    {
        // Lua returns an array whose first element is the story name and whose second is the task
        // id, converted to int.
        object[] objs = (object[])luaFunction.Instance.doLuaFunction("GetStoryNpc", NpcId);
        string ShowStory = objs[0].ToString();
        int task = Convert.ToInt32(objs[1]);
        // Nothing happens for an empty story name or a story already running.
        if (ShowStory != string.Empty && !ImportLuaFunction.GetInstance().isDoingStory(ShowStory))
        {
            luaFunction.Instance.doLuaFunction("ShowHUD", false);
            TaskLuaStory task_story = new TaskLuaStory(ShowStory);
            // NpcId is parsed as a template id and must be an integer string. The nearest talkable
            // NPC with that template and the actor turn to face each other.
            IUnit selectedUnit = GetNearestNpcByTempId(int.Parse(NpcId));
            if (selectedUnit != null && selectedUnit is TianyuAIUnit)
            {
                TianyuAIUnit u = selectedUnit as TianyuAIUnit;
                UnitFaceToActor(u);
                ActorFaceToUnit(u);
            }

            // When the story ends (flag false), the task is delivered, the HUD and non-story mode
            // are restored, and the facing NPC gets its direction sync back.
            task_story.onStory_event += delegate (bool flag)
            {
                if (flag == false)
                {
                    //为了解决在剧情中传送到断链的地图 不恢复hud显示问题
                    luaFunction.Instance.doLuaFunction("DeliverTaskById", task);
                    luaFunction.Instance.doLuaFunction("ShowHUD", true);
                    luaFunction.Instance.doLuaFunction("SetIsStoryMode", false);
                    ClearFaceUnit();
                }
            };
            task_story.StartStory(null);
        }
    }

    public void UnitFaceToActor(TianyuAIUnit unit)
    {
        if (unit == null)
        {
            return;
        }
        TianyuUnitProperties p = unit.Properties;
        // Peripheral monsters and non-turnable units keep their facing.
        if (p.UMonsterType == TianyuUnitProperties.MonsterType.Peripheral || unit.Info.IsTurnable == false)
        {
            return;
        }
        // Only one unit is held as the facing unit: the previous one gets direction sync back
        // before the new one is stored.
        if (mFaceUnit != null)
        {
            mFaceUnit.isSyncDirection = true;
        }
        mFaceUnit = unit;
        // Direction sync stays off on this unit until ClearFaceUnit turns it back on. The vector
        // is flattened to the horizontal plane.
        unit.isSyncDirection = false;
        Vector3 direction = Actor.Position - unit.Position;
        direction.y = 0;
        unit.Forward = direction;
    }

    public void ClearFaceUnit()
    {
        if (mFaceUnit != null)
        {
            mFaceUnit.isSyncDirection = true;
            mFaceUnit = null;
        }
    }


    public void ActorFaceToUnit(TianyuAIUnit unit)
    {
        if (unit == null)
        {
            return;
        }
        // The angle computed here equals Atan2(unit.Y − Actor.Y, unit.X − Actor.X), up to a full
        // turn. A unit at actor + (1, 1) gives dir (1, −1), −45 degrees, and SetDirection(0.785).
        // A unit at actor + (−1, 0) gives 0 + 180 degrees, and SetDirection(−π). Identical
        // positions fall to −90 degrees, giving SetDirection(π/2).
        Vector2 dir = new Vector2(unit.X - Actor.X, Actor.Y - unit.Y);
        float angle = 0;
        if (dir.x != 0)
        {
            angle = Mathf.Atan(dir.y / dir.x);
            angle = angle * 57.29578f;
            if (dir.x < 0)
            {
                angle += 180;
            }
        }
        else
        {
            if (dir.y > 0)
            {
                angle = 90;
            }
            else
            {
                angle = -90;
            }
        }
        angle = angle * 0.017453292f;
        Actor.SetDirection(-angle, false);
    }

    public void CloseUIDoStory()
    {
        if (!ProjectSetting.IsStartWithBattleRun)
        {
            luaFunction.Instance.doLuaFunction("CloseUIDoStory");
        }
    }
    #region 战斗控制

    public void FBStart()
    {
        // The UI is built on the first call only.
        if (!mIsUIInit)
        {
            InitUI();
            mIsUIInit = true;
        }

        // In a local non-Moba battle outside the city and outside weimian, auto battle also starts
        // if allowed. Every other case only enables operation.
        if (!IsCity && this is BattleClientLocal && !(this is BattleClientLocal_Moba) && !GameSceneMgr.Instance.isWeiMian)
        {
            SetCanOperate(true);
            if (canAutoBattle())
            {
                AutoBattle(true);
            }
        }
        else
        {
            SetCanOperate(true);
        }
    }


    /// <summary>
    /// 播放动画效果，前提是BattleClient内已经自动监听动画效果资源，虽然代码相同，但因为resname不同，所以不能同时监听
    /// </summary>
    /// <param name="res"></param>
    public void PlayEffectAnimation(string res, System.Action<AnimationInfo> callback, bool body = false, string str = "foot_buff")
    {
        // The effect is bound to the named part, "foot_buff" by default, and played on the actor.
        LaunchEffect ef = new LaunchEffect();
        ef.Name = res;
        ef.BindBody = body;
        ef.BindPartName = str;
        Actor.PlayCustomEffect(ef);
    }

    public int PlayEffectAnimation(string res, TianyuAIUnit unit, System.Action<AnimationInfo> callback, bool body = false, string str = "foot_buff")
    {
        int index = 0;
        LaunchEffect ef = new LaunchEffect();
        ef.Name = res;
        ef.BindBody = body;
        ef.BindPartName = str;
        // A null unit returns 0; otherwise the id from PlayCustomEffectReturnId is returned.
        if (unit == null)
        {
            return 0;
        }
        index = unit.PlayCustomEffectReturnId(ef);
        return index;
    }

    /// <summary>
    /// 播放动作的时候玩家能立即看到动作的结束动画
    /// </summary>
    public void PlayIdle()
    {
        if (Actor != null && !Actor.IsDead)
        {
            Actor.PlayIdle();
        }
    }

    /// <summary>
    /// 控制战场是否可以操作
    /// </summary>
    public void SetCanOperate(bool can)
    {
        mCanOperate = can;
        // Disabling operation also clears any held skill keys.
        if (!can && HudManager.Instance != null && HudManager.Instance.SkillBar != null)
        {
            HudManager.Instance.SkillBar.ClearKeep();
        }
    }

    /// <summary>
    /// 获取战场是否能操作
    /// </summary>
    public bool GetCanOperate()
    {
        // Replays are never operable; otherwise the battle must be ready and the flag set.
        if (IsReplay)
        {
            return false;
        }
        return IsReady() && mCanOperate;
    }

    /// <summary>
    /// 是否能显示AUTO按钮，有需求强制不显示
    /// </summary>
    public virtual bool GetCanAuto()
    {
        return true;
    }

    /// <summary>
    /// 根据不同战斗内refresh 预处理AUTO按钮
    /// </summary>
    public virtual string GetAutoTip()
    {
        return string.Empty;
    }

    public void SetInterruptUnitSynchronization(bool v)
    {
        mInterruptUnitSynchronization = v;
    }

    public bool GetInterruptUnitSynchronization()
    {
        return mInterruptUnitSynchronization;
    }

    #endregion

    public void ShowAllBar(bool isShow)
    {
        ShowAllUnitInfoBar(isShow);
    }

    private void UpdateTalkBtnClickTime(int delta)
    {
        // While clicks are blocked, delta accumulates until it reaches mCacheSkillTimeMax, then
        // the timer resets and clicks are allowed again. With a maximum of 500 and a delta of 200,
        // the button unlocks on the third call (600).
        if (!mCanClickTalkBtn)
        {
            mTalkBtnClickTime += delta;
            if (mTalkBtnClickTime >= mCacheSkillTimeMax)
            {
                mTalkBtnClickTime = 0;
                mCanClickTalkBtn = true;
            }
        }
    }

    public IUnit GetNearestNpc()
    {
        // Measures edge-to-edge distance, which is the center distance minus both body sizes.
        // Centers 3 apart with sizes 0.5 and 0.8 give 1.7, within the 2 limit. Overlapping units
        // go negative. Ties go to the later list entry, and null means no talkable NPC is in
        // range.
        float npcDist = 2f;
        Vector2 actorPos = new Vector2(Actor.X, Actor.Y);

        Vector2 oldPos = Vector2.zero;
        IUnit targetNpc = null;

        foreach (IUnit unit in mNearNpcList)
        {
            if (CheckNoTalkNpc(unit.Info.TemplateID))
            {
                continue;
            }
            oldPos.Set(unit.X, unit.Y);
            float dist = Vector2.Distance(actorPos, oldPos) - (Actor.Info.BodySize + unit.Info.BodySize);
            if (dist <= npcDist)
            {
                targetNpc = unit;
                npcDist = dist;
            }
        }
        return targetNpc;
    }

    public IUnit GetNearestNpcByTempId(int templateId)
    {
        // Same distance rule as GetNearestNpc, but with a 9999 limit and only units of the given
        // template.
        float npcDist = 9999f;
        Vector2 actorPos = new Vector2(Actor.X, Actor.Y);

        Vector2 oldPos = Vector2.zero;
        IUnit targetNpc = null;

        foreach (IUnit unit in mNearNpcList)
        {
            if (unit.Info.TemplateID != templateId)
            {
                continue;
            }
            if (CheckNoTalkNpc(unit.Info.TemplateID))
            {
                continue;
            }
            oldPos.Set(unit.X, unit.Y);
            float dist = Vector2.Distance(actorPos, oldPos) - (Actor.Info.BodySize + unit.Info.BodySize);
            if (dist <= npcDist)
            {
                targetNpc = unit;
                npcDist = dist;
            }
        }
        return targetNpc;
    }

    public IUnit GetNearestNpcByObjId(uint objId)
    {
        // Same distance rule with a 9999 limit, considering only the unit with the given object
        // id, so it returns that unit or null.
        float npcDist = 9999f;
        Vector2 actorPos = new Vector2(Actor.X, Actor.Y);
        Vector2 oldPos = Vector2.zero;
        IUnit targetNpc = null;

        foreach (IUnit unit in mNearNpcList)
        {
            if (unit.ObjectID != objId)
            {
                continue;
            }
            if (CheckNoTalkNpc(unit.Info.TemplateID))
            {
                continue;
            }
            oldPos.Set(unit.X, unit.Y);
            float dist = Vector2.Distance(actorPos, oldPos) - (Actor.Info.BodySize + unit.Info.BodySize);
            if (dist <= npcDist)
            {
                targetNpc = unit;
                npcDist = dist;
            }
        }
        return targetNpc;
    }
}
