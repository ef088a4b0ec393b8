/*
 * Handles the local player's skill casting and targeting, wraps incoming zone objects in
 * client-side units, binds the HUD target panel to one unit, and runs the timed rescue of a downed
 * teammate. A skill-bar touch goes through DoSkillWithIndex, which checks MP, and then DoSkill,
 * which keeps or searches a target with LocalSelectTarget and checks distance with InSkillRange.
 * If the target is in range it turns the actor to face it and sends a launch action; if it is out
 * of range it sets the attack state to MOVE and stores the skill in mAutoSkillId. AddObject
 * registers actors, units, spells and items in mBattleObjects, and the talk, pet visibility, SOS
 * and position loops scan that collection. lastShowInfounit is the single unit whose HP, MP and
 * buff events feed the target panel, so its handlers must be removed before it is replaced or
 * cleared.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnitType = CommonAI.Zone.UnitInfo.UnitType;
using CastTarget = CommonAI.Zone.SkillTemplate.CastTarget;
using CommonAI.ZoneClient;
using FendeLix.Plugins;
using CommonAIClient.Client;
using CommonAI.Zone;
using CommonAI.Zone.ZoneEditor;
using pomelo.area;
using FendeLix.PlayerVisibleData;
using CommonLang;
using Pomelo.DotNetClient;
using pomelo.connector;

public partial class TianyuBattle
{
    /// <summary>
    /// DoSkill
    /// </summary>
    /// <param name="skillId"></param>
    private void DoSkill(int skillId)
    {
        // Without a battle or an actor nothing happens, not even the target search.
        if (Battle != null && Battle.Actor != null)
        {
            // No skill may start while a rescue cast is running; IsRecusingSb stays true until the
            // rescue timer reaches its total.
            if (IsRecusingSb())
            {
                return;
            }
            ZoneUnit.SkillState skill = Battle.Actor.GetSkillState(skillId);
            // A null skill state means the actor has no such skill, so the request is logged and
            // dropped.
            if (skill == null)
            {
                Debugger.Log("skillID=" + skillId + " is null");
                return;
            }

            // canDoskill refuses only when another skill action is running and this skill is on
            // cooldown.
            if (!canDoskill(skillId)) return;
            //播放是否需要指定目标 默认是指定目标 
            bool isExpectTarget = true;
            //设置指定目标的类型
            UnitType tempUnitType = UnitType.Monster;
            // The skill's expected target kind drives the search flags set in the switch below.
            CastTarget target = skill.Data.ExpectTarget;

            //选择目标类型相关属性
            TianyuSkillProperties Prop = skill.Data.Properties as TianyuSkillProperties;
            bool isForceSelect = false;
            bool isIgnoreType = false;
            bool isSelectToOther = false;
            // The property says whether buildings may be selected, so it is inverted here into an
            // ignore flag for the search.
            bool isIgnoreBuilding = !Prop.CanSelectToBuilding;//是否忽略建筑单位
            uint lastTargetId = 0;
            TianyuAIUnit lastTargetUnit = null;
            // ENEMY searches players with force and ignoreType, and it sets mCanChangeTarget so a
            // new search runs. ALLY uses the same flags but leaves mCanChangeTarget as it was.
            // SELF targets the actor directly with no search, and NONE casts with no target.
            // ONLYSELF and all other kinds keep Monster as the search type.
            switch (target)//选择目标
            {
                case CastTarget.ONLYSELF:
                    tempUnitType = UnitType.Monster;
                    isIgnoreType = true;
                    break;
                case CastTarget.ENEMY:
                case CastTarget.ENEMYCHECKBUILDING://选中的敌人对象
                    isIgnoreType = true;
                    tempUnitType = UnitType.Player;
                    isForceSelect = true;
                    // mCanChangeTarget is a field and is only set true here, so for the other
                    // target kinds it keeps whatever value it already had.
                    mCanChangeTarget = true;
                    break;
                case CastTarget.SELF://自己
                    isExpectTarget = false;
                    isSelectToOther = true;
                    Actor.Target.SetTarget(Actor.ObjectID, Actor);
                    break;
                case CastTarget.ALLY://选中的队友对象
                    isIgnoreType = true;
                    isForceSelect = true;
                    tempUnitType = UnitType.Player;
                    break;
                case CastTarget.NONE:
                    isExpectTarget = false;
                    break;
                case CastTarget.ALLYCHECKBUILDING:
                case CastTarget.ENEMYINNERHALL:
                case CastTarget.ALLYINNERHALL:
                default:
                    tempUnitType = UnitType.Monster;
                    break;
            }

            // Attack mode is entered before the target checks, so an out-of-range cast still
            // leaves the actor in attack mode while the MOVE state is pending.
            ActorMode = ACTIONMODE.ATTACKMODE;
            if (isExpectTarget)
            {
                if (mCanChangeTarget)
                {
                    // The current target is saved before the search replaces it, so it can be
                    // restored after the launch.
                    if (Actor.Target != null)
                    {
                        lastTargetId = Actor.Target.TargetId;
                        lastTargetUnit = Actor.Target.TargetUnit;
                    }
                    LocalSelectTarget(tempUnitType, isForceSelect, isIgnoreType, isSelectToOther, isIgnoreBuilding, Prop);
                }

                if (Actor.Target.HasTarget())
                {
                    TianyuAIUnit target_unit = Actor.Target.TargetUnit;
                    if (target_unit != null)
                    {
                        // When the target is out of range, the launch is not sent. The skill id
                        // waits in mAutoSkillId with the state set to MOVE, and the early return
                        // skips the cleanup at the end of the method.
                        if (!InSkillRange(skillId,target_unit))
                        {
                            mAtkModeState = ATKMODESTATE.MOVE;
                            mAutoSkillId = skillId;
                            return;
                        }
                        // The actor does not send a facing angle toward itself, for example after
                        // a SELF skill.
                        if (target_unit != null && target_unit != Actor)
                        {
                            // Atan2 takes the y difference first and gives radians. For example, a
                            // target 3 to the right and 3 above gives about 0.785, which is a
                            // quarter of pi.
                            float angle = Mathf.Atan2(target_unit.Y - Actor.Y, target_unit.X - Actor.X);
                            if (Battle != null) Battle.Actor.SendUnitFaceTo(angle);
                        }
                        mAtkModeState = ATKMODESTATE.ATTACK;
                    }
                }
                else
                {
                    // When no target is found, the skill's optional tip is shown, and the cast
                    // still goes ahead below with whatever target id is set.
                    if (Prop != null && !string.IsNullOrEmpty(Prop.NoTargetTip))
                        FloatingTipsU.Instance.ShowFloatingTips(Prop.NoTargetTip);
                }
            }
            // Reached on every path that did not return early, so skills without a target, or with
            // no target found, still go to the ATTACK state.
            mAtkModeState = ATKMODESTATE.ATTACK;
            // The default action faces the target. The first action in the queue overrides this
            // with its own face flag, and the flag is forced to false when there is no target
            // unit.
            UnitLaunchSkillAction data = new UnitLaunchSkillAction(Actor.ObjectID, skillId, true, Actor.Target.TargetId, null);
            if (skill.Data.ActionQueue[0] != null)
            {
                data = new UnitLaunchSkillAction(Actor.ObjectID, skillId, Actor.Target.TargetUnit == null ? false : skill.Data.ActionQueue[0].IsFaceToTarget, Actor.Target.TargetId, null);
            }
            mActor.SendUnitLaunchSkill(data);
            // Only searches of type Player can restore a target, which covers ENEMY,
            // ENEMYCHECKBUILDING and ALLY. After casting on the auto-picked unit, the earlier
            // selection comes back with its ring if it is still alive.
            if (tempUnitType == UnitType.Player && lastTargetUnit != null && lastTargetId != 0 && !lastTargetUnit.IsDead)
            {
                if (LastTarget != null)
                {
                    LastTarget.ShowCampCircle(false);
                }
                Actor.Target.SetTarget(lastTargetId, lastTargetUnit);
                lastTargetUnit.ShowCampCircle(true);
            }
            // A successful send clears any pending auto-skill left from an earlier out-of-range
            // attempt.
            mAutoSkillId = -1;
        }
    }
    /// <summary>
    /// LocalSelectTarget
    /// </summary>
    /// <param name="type"></param>
    /// <param name="force"></param>
    /// <param name="ignoreType"></param>
    /// <param name="toActor"></param>
    /// <param name="ignoreBuiding"></param>
    public void LocalSelectTarget(UnitInfo.UnitType type = UnitInfo.UnitType.Monster, bool force = false, bool ignoreType = true, bool toActor = false, bool ignoreBuiding = true, TianyuSkillProperties tsp = null)
    {

        // The ring on the previously picked unit is hidden before searching, so at most one unit
        // from this method shows it.
        if (LastTarget != null)
        {
            LastTarget.ShowCampCircle(false);
        }
        TianyuAIUnit targetUnit;
        // The first pass always searches within radius 7 with buildings skipped. Only when it
        // returns id 0 does a second pass run, with the other flag false and the caller's
        // ignoreBuiding setting.
        uint targetId = Actor.Target.SearchTarget(Actor, 7f, type, force, out targetUnit, ignoreType, true, toActor, true, tsp);
        if (targetId == 0)
        {
            targetId = Actor.Target.SearchTarget(Actor, 7f, type, force, out targetUnit, ignoreType, false, toActor, ignoreBuiding, tsp);
        }
        // LastTarget changes only when a unit is found. SetTarget runs in every case, so a failed
        // search leaves the actor with target id 0.
        if (targetUnit != null)
        {
            LastTarget = targetUnit;
            targetUnit.ShowCampCircle(true);
        }
        Actor.Target.SetTarget(targetId, targetUnit);
    }

    /// <summary>
    /// canDoskill
    /// </summary>
    /// <param name="skillId"></param>
    /// <returns></returns>
    private bool canDoskill(int skillId)
    {
        // A missing battle or an unknown skill counts as not castable.
        if (Battle == null) return false;
        ZoneUnit.SkillState skill = Battle.Actor.GetSkillState(skillId);
        if (skill == null) return false;
        // A skill on cooldown is still allowed when no skill action is running. With
        // CurrentSkillAction null and IsCD true, this returns true.
        if (Battle != null && Battle.Actor.CurrentSkillAction != null && skill.IsCD)
        {
            return false; //技能CD中
        }
        return true;
    }

    /// <summary>
    /// DoSkillWithIndex
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    private int DoSkillWithIndex(int index)
    {
        // Observer mode returns -1 and casts nothing.
        if (doObserver) return -1;
        int skillId = -1;
        skillId = HudManager.Instance.SkillBar.getSkillId(index);
        // Slot ids of 0 or below, or a missing battle, fall through to the error log and return 0.
        if (skillId > 0 && Battle != null)
        {
            ZoneUnit.SkillState skill = Battle.Actor.GetSkillState(skillId);
            // Returns 0 when the skill costs more MP than the actor has. For example, a cost of 30
            // with 20 MP shows the shortage tip. The tip text is chosen by the project's
            // battle-run setting.
            if (skill.Data.CostMP > Actor.MP)
            {
                if (Assets.Scripts.Setting.ProjectSetting.IsStartWithBattleRun)
                {
                    FloatingTipsU.Instance.ShowFloatingTips("怒气不足");
                }
                else
                {
                    FloatingTipsU.Instance.ShowFloatingTips(luaFunction.Instance.getLuaString("textConfig/AllText", "BATTLE_MP_LESS"));
                }
                return 0;
            }
            DoSkill(skillId);
            // On success the skill id is returned, even if DoSkill then moved toward the target
            // instead of casting.
            return skillId;
        }
        Debugger.Log("dooSkillWithIndex Error, index : " + index);
        return 0;
    }
    /// <summary>
    /// OnSkillKeyTouch
    /// </summary>
    /// <param name="index"></param>
    public void OnSkillKeyTouch(int index)
    {
        // The result code from DoSkillWithIndex is discarded here.
        DoSkillWithIndex(index);
    }

    public void OnRollSkillTouch(int skillid)
    {
        // Roll skills are blocked in observer mode like bar skills, but they skip the MP check.
        if (doObserver) return;
        DoRollSkill(skillid);
    }

    /// <summary>
    /// InSkillRange
    /// </summary>
    /// <param name="skillId"></param>
    /// <param name="unit"></param>
    /// <returns></returns>
    bool InSkillRange(int skillId, TianyuAIUnit unit)
    {
        // A null unit, a missing template or a range of 0 or less all give false.
        if (unit == null) return false;
        SkillTemplate skilltemplate = TianyuBattleManager.Templates.getSkill(skillId);
        if (skilltemplate != null)
        {
            // Distance is measured edge to edge, by subtracting both body sizes from the centre
            // distance. Actor at (0,0) with body 1 and unit at (6,8) with body 0.5 gives 10 - 0.5
            // - 1 = 8.5. That is in range for AttackRange 9 but not for AttackRange 8, since the
            // comparison is strict.
            float dis = UnityEngine.Vector2.Distance(new Vector2(Actor.X, Actor.Y), new Vector2(unit.X, unit.Y));
            dis -= unit.Info.BodySize;
            dis -= Actor.Info.BodySize;
            float range = skilltemplate.AttackRange;
            if (range > 0 && dis < range) return true;
        }
        return false;
    }


    /// <summary>
    /// Passed to TianyuAIActor as a callback. It adds the unit to both the large map and the small
    /// map, or removes it from both by ObjectID.
    /// </summary>
    public void ShowMapTeam(TianyuAIUnit unit, bool isShow)
    {
        if (isShow)
        {
            MapUI.GetInstance().AddUnit(unit);
            HudManager.Instance.SmallMap.AddUnit(unit);
        }
        else
        {
            MapUI.GetInstance().RemoveUnit(unit.ObjectID);
            HudManager.Instance.SmallMap.RemoveUnit(unit.ObjectID);
        }
    }

    #region CGUnit 动画控制

    /// <param name="oid"></param>
    /// <param name="info"></param>
    /// <param name="name"></param>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <param name="direction"></param>
    /// <param name="force"></param>
    /// <param name="isActor"></param>
    /// <returns></returns>
    public CGUnit AddCGUnit(uint oid, UnitInfo info, string name, float x, float y, float direction, byte force, bool isActor = false)
    {
        // Duplicate ids are logged and return null, and the existing unit stays. OnCreate runs
        // only after the unit is in mCGUnits.
        if (!mCGUnits.ContainsKey(oid))
        {
            CGUnit unit = new CGUnit(this, oid, info, name, x, y, direction, force, isActor);
            mCGUnits.Add(oid, unit);
            unit.OnCreate();
            return unit;
        }
        Debugger.LogError("AddCGUnit add same id=" + oid + " name=" + name);
        return null;
    }
    /// <param name="oid"></param>
    /// <param name="dirDispose"></param>
    /// <returns></returns>
    public CGUnit RemoveCGUnit(uint oid, bool dirDispose = false)
    {
        // The removed unit is disposed before it is returned, so callers receive a disposed
        // object, or null if the id was unknown.
        CGUnit temp = mCGUnits.RemoveByKey(oid);
        if (temp != null)
        {
            temp.Dispose();
        }
        return temp;
    }
    /// <param name="oid"></param>
    /// <returns></returns>
    public CGUnit GetCGUnit(uint oid)
    {
        CGUnit unit = null;
        // An unknown id leaves unit as null, which is returned.
        mCGUnits.TryGetValue(oid, out unit);
        return unit;
    }

    #endregion


    #region 初始化物件,隐藏红大刀,在AddCGUnit之后可以设置对象全局属性位置等
    /// <summary>
    /// 创建对象
    /// </summary>
    /// <param name="obj"></param>
    private void AddObject(ZoneObject obj)
    {
        // The actor branch is tested first so the local player's object is wrapped as
        // TianyuAIActor rather than as a generic unit.
        if (obj is ZoneActor)
        {
            DataMgr.Instance.RegionManager.BindActor(obj);
            ZoneActor actor = (obj as ZoneActor);
            // User data records the local player's object id, force and avatar file for use
            // elsewhere.
            DataMgr.Instance.UserData.ObjectId = actor.ObjectID;
            DataMgr.Instance.UserData.Force = actor.Force;
            DataMgr.Instance.UserData.Avt = actor.Info.FileName;
            mActor = new TianyuAIActor(this, obj as ZoneUnit, ShowMapTeam);
            mActor.OnCreate();
            // HP and MP changes of the actor are forwarded to the Lua-side handlers.
            mActor.OnHPChangetoLua += UpdateBlood;
            mActor.OnMPChangeLua += updatePVPmp;
            mBattleObjects.Add(obj.ObjectID, mActor);
            if (IsCity)
                SetCanOperate(true);
            // Only team battle clients also pass the actor through DoAddUnit; other modes register
            // it in mBattleObjects only.
            if (this is BattleClientLocal_Team || this is BattleClientNet_Team)
            {
                DoAddUnit(mActor);
            }

            Layer_ActorAdded(mBattle.Layer, obj as ZoneActor);

        }
        else if (obj is ZoneUnit)
        {
            ZoneUnit unit = (obj as ZoneUnit);
            TianyuAIUnit aiUnit = null;
            // The wrapper class is chosen by unit type; Witch and NPC share the NPC wrapper.
            // Unknown types are logged and not registered at all.
            switch (unit.Info.UType)
            {
                case UnitType.Building:
                    aiUnit = new TianyuAIBuilding(this, unit);
                    break;
                case UnitType.Pet:
                    aiUnit = new TianyuAIPet(this, unit);
                    break;
                case UnitType.Witch:
                case UnitType.NPC:
                    aiUnit = new TianyuAINPC(this, unit);
                    break;
                case UnitType.Monster:
                    aiUnit = new TianyuAIMonster(this, unit);
                    break;
                case UnitType.Summon:
                    aiUnit = new TianyuAISummon(this, unit);
                    break;
                case UnitType.Player:
                    {
                        // Player properties are cloned before the player wrapper is built from the
                        // unit.
                        CloneTianyuUnitProperity(unit);
                        aiUnit = new TianyuAIPlayer(this, unit, null);
                    }
                    break;
                case UnitType.Trigger:
                    aiUnit = new TianyuAITrigger(this, unit);
                    break;
                default:
                    Debugger.Log("BattleClientBase.AddObject:Unhandle Object Type" + unit.Info.UType);
                    break;
            }
            if (aiUnit != null)
            {
                // In ladder scenes, after loading, and only while no target panel is shown, the
                // new unit is also handed to AddTiantiUnit.
                if (GameSceneMgr.Instance.isLoadingComplate && lastShowInfounit == null && DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.LADDER)
                {
                    AddTiantiUnit(aiUnit);
                }
                AddMapUI(aiUnit);
                // The unit is registered before OnCreate, and DoAddUnit runs last, after creation.
                mBattleObjects.Add(obj.ObjectID, aiUnit);
                aiUnit.OnCreate();
                DoAddUnit(aiUnit);
            }
        }
        else if (obj is ZoneSpell)
        {
            ZoneSpell spell = (obj as ZoneSpell);
            TianyuAISpell aiSpell = new TianyuAISpell(this, spell);
            mBattleObjects.Add(obj.ObjectID, aiSpell);
            aiSpell.OnCreate();
        }
        else if (obj is ZoneItem)
        {
            // Items get FinishDropItem as a callback so they can remove themselves by id when
            // their drop ends.
            TianyuAIItem aiItem = new TianyuAIItem(this, obj as ZoneItem, FinishDropItem);
            mBattleObjects.Add(obj.ObjectID, aiItem);
            aiItem.OnCreate();
        }
    }
    #endregion

    #region 销毁对象,在销毁对象之前把相关属性置空，不要出现对是，以便系统可以回收
    /// <summary>
    /// 删除对象,检测以前对象是还存在
    /// </summary>
    /// <param name="obj"></param>
    protected virtual void AddRemovedObject(TianyuAICell obj)
    {
        // OnRemoved always runs first. Disposal then either happens now or is queued with the
        // delay converted to seconds, so 1500 ms becomes 1.5.
        obj.OnRemoved();
        if (obj.DisposeDelayMS > 0)
        {
            RemovedObject robj = new RemovedObject();
            robj.delayTime = obj.DisposeDelayMS / 1000f;
            robj.removedObject = obj;
            mRemovedObjects.Add(robj);
        }
        else
        {
            obj.Dispose();
        }
    }

    #endregion

    #region 设置宠物对话

    /// <summary>
    /// SetPetTalk
    /// </summary>
    /// <param name="cont"></param>
    public void SetPetTalk(string cont)
    {
        // Only the first pet whose master is the local player gets the bubble, and only outside
        // story playback, outside the first scene entry and after loading completes.
        foreach (TianyuAICell cell in mBattleObjects.Values)
        {
            if (cell is TianyuAIPet)
            {
                TianyuAIPet pet = cell as TianyuAIPet;
                PlayerVisibleDataB2C data = pet.VisibleInfo;
                if (Actor.PlayerUUID == data.BaseInfo.MasterUUId && !Assets.Scripts.Game.Story.StoryPlayer.GetInstance().GetStoryIsRunnting() && !isDoFirstEntryScene() && GameSceneMgr.Instance.isLoadingComplate)
                {
                    pet.AddBubbleTalkInfo(cont, "0", 0, 3000, true);
                    break;
                }
            }
        }
    }
    public void SetPlayerTalk(int id, string cont)
    {
        foreach (TianyuAICell cell in mBattleObjects.Values)
        {
            if (cell is TianyuAIPlayer)
            {
                TianyuAIPlayer player = cell as TianyuAIPlayer;
                // Player ids arrive as ints and are compared as strings with PlayerUUID. Both
                // other players and the local actor are checked, and the loop stops after the
                // first match.
                if (player.PlayerUUID == id.ToString()
                    && !Assets.Scripts.Game.Story.StoryPlayer.GetInstance().GetStoryIsRunnting()
                    && !isDoFirstEntryScene()
                    && GameSceneMgr.Instance.isLoadingComplate)
                {
                    player.AddBubbleTalkInfo(cont, "0", 0, 3000, false);
                    break;
                }
            }
            else if (cell is TianyuAIActor)
            {
                TianyuAIActor actor = cell as TianyuAIActor;
                if (actor.PlayerUUID == id.ToString() && !Assets.Scripts.Game.Story.StoryPlayer.GetInstance().GetStoryIsRunnting()
                    && !isDoFirstEntryScene()
                    && GameSceneMgr.Instance.isLoadingComplate)
                {
                    actor.AddBubbleTalkInfo(cont, "0", 0, 3000, false);
                    break;
                }
            }
        }
    }
    /// <summary>
    /// RemovePetTalk
    /// </summary>
    /// <param name="all"></param>
    public void RemovePetTalk(bool all = false)
    {
        foreach (TianyuAICell cell in mBattleObjects.Values)
        {
            if (cell is TianyuAIPet)
            {
                TianyuAIPet pet = cell as TianyuAIPet;
                PlayerVisibleDataB2C data = pet.VisibleInfo;
                // With all set, every pet's bubble is cleared. Otherwise only the local player's
                // pet is cleared, and the loop stops there.
                if (all)
                {
                    pet.RemoveBubbleTalkInfo();
                }
                else if (Actor.PlayerUUID == data.BaseInfo.MasterUUId)
                {
                    pet.RemoveBubbleTalkInfo();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 诱惑时把当前玩家的宠物隐藏
    /// </summary>
    public void setPetVisible(bool v)
    {
        foreach (TianyuAICell cell in mBattleObjects.Values)
        {
            if (cell is TianyuAIPet)
            {
                TianyuAIPet pet = cell as TianyuAIPet;
                PlayerVisibleDataB2C data = pet.VisibleInfo;
                // The local player's pet is switched to its story state whatever v is, while every
                // other pet's model and name follow v.
                if (Actor.PlayerUUID == data.BaseInfo.MasterUUId)
                {
                    pet.SetStoryPet();
                }
                else
                {
                    pet.ShowUnit(v);
                    pet.ShowName(v);
                }
            }
        }
    }

    public void SetAllPetVisible(bool v)
    {
        // Unlike setPetVisible, this applies v to every pet, including the local player's own.
        foreach (TianyuAICell cell in mBattleObjects.Values)
        {
            if (cell is TianyuAIPet)
            {
                TianyuAIPet pet = cell as TianyuAIPet;
                pet.ShowUnit(v);
                pet.ShowName(v);
            }
        }
    }


    #endregion
    #region 战乱相关

    #region 取相关内容

    /// <summary>
    /// ShowShiZhuang
    /// </summary>
    /// <param name="s"></param>
    public void ShowShiZhuang(bool s)
    {
        // Only units whose avatar has loaded reapply their avatar set.
        foreach (TianyuAICell cell in mBattleObjects.Values)
        {
            if (cell is TianyuAIUnit && (cell as TianyuAIUnit).IsLoadAvatar)
            {
                (cell as TianyuAIUnit).OnPlayAvatarSet();
            }
        }

    }
    #endregion
    #endregion

    #region 设置目标
    /// <summary>
    /// FinishDropItem
    /// </summary>
    /// <param name="id"></param>
    private void FinishDropItem(uint id)
    {
        // Called by the item wrapper when its drop finishes, so the item leaves the battle
        // objects.
        RemoveBattleObject(id);
    }
    /// <summary>
    /// AddMapUI
    /// </summary>
    /// <param name="u"></param>
    public virtual void AddMapUI(TianyuAIUnit u)
    {

    }

    /// <summary>
    /// Called through OnPositonChange of the viewed unit. The camera follows it, then every unit,
    /// item and decoration info bar is repositioned to match.
    /// </summary>
    public void PostionChange(UnityEngine.Vector3 pos)
    {
        if (mBattleCamera)
        {
            mBattleCamera.Move(pos);
        }
        foreach (var unit in mBattleObjects.Values)
        {
            if (unit is TianyuAIUnit)
            {
                (unit as TianyuAIUnit).updateInfoBarPos();
            }
            if(unit is TianyuAIItem)
            {
                (unit as TianyuAIItem).updateInfoBarPos();
            }
        }
        if (mDecoMgr != null)
        {
            mDecoMgr.UpdateInfoBarPos();
        }
    }
    /// <summary>
    /// 设置位置监听
    /// </summary>
    /// <param name="unit"></param>
    public void SetUnitPositionChange(IUnit unit)
    {
        // Only one unit drives the camera at a time. The old unit's callback is cleared before the
        // new one is set, and repeating the same unit changes nothing.
        if (mLastViewUnit != unit)
        {
            if (mLastViewUnit != null) mLastViewUnit.OnPositonChange = null;
            unit.OnPositonChange = PostionChange;
            this.mLastViewUnit = unit;
        }
    }
    /// <summary>
    /// 重置摄像机回到主角
    /// </summary>
    public void ResetCameraToActor()
    {
        if (Actor != null)
        {
            // With the death camera flag set, the view is placed through SetCameraByUUId instead
            // of rebinding position tracking.
            if (DataMgr.Instance.UserData.doDeathCamera)
            {
                SetCameraByUUId(Actor);
            }
            else
            {
                ClearPositionChange();
                SetUnitPositionChange(Actor);
            }
        }
    }
    public void ShowGrayScreen(bool isShow)
    {
        // Does nothing if there is no main camera or it has no GrayscaleEffect.
        if (Camera.main != null)
        {
            GrayscaleEffect scolor = Camera.main.GetComponent<GrayscaleEffect>();
            if (scolor != null)
            {
                scolor.enabled = isShow;
            }
        }
    }
    /// <summary>
    /// ShowUnitInfoUI
    /// </summary>
    /// <param name="unit"></param>
    public virtual void ShowTargetInfoUI(TianyuAIUnit unit)
    {
        // A disposed battle or an uninitialised layer is logged and ignored; dream mode and
        // re-showing the same unit return silently.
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
        if (isDoingDream) return;
        if (lastShowInfounit == unit) return;

        TianyuUnitProperties tianyuUnitProperity = unit.Properties;
        if (lastShowInfounit != null)
        {
            // The previous unit's handlers are detached before the new one is subscribed. The rest
            // goes through RemoveTargetInfo, so the scene-type rule there applies.
            lastShowInfounit.OnHPChange -= HudManager.Instance.TargetInfo.SetHP;
            lastShowInfounit.OnMPChange -= HudManager.Instance.TargetInfo.SetAnger;
            lastShowInfounit.OnBuffAdd -= HudManager.Instance.TargetInfo.BuffAdd;
            lastShowInfounit.OnBuffRemove -= HudManager.Instance.TargetInfo.BuffRemove;
            RemoveTargetInfo(lastShowInfounit);
        }
        lastShowInfounit = unit;

        lastShowInfounit.OnHPChange += HudManager.Instance.TargetInfo.SetHP;
        lastShowInfounit.OnMPChange += HudManager.Instance.TargetInfo.SetAnger;
        lastShowInfounit.OnBuffAdd += HudManager.Instance.TargetInfo.BuffAdd;
        lastShowInfounit.OnBuffRemove += HudManager.Instance.TargetInfo.BuffRemove;

        HudManager.Instance.TargetInfo.ViewPlayerUUID = unit.PlayerUUID;
        int JobSkillId = tianyuUnitProperity.ServerData.Prop.getPropValue(ExtraPropList.ExtraPropType.UNIT_RACE);
        // The displayed level is the scene's default unit level. When that is 0 and this is not a
        // replay, it falls back to the actor's scene level.
        int lv = mSceneData.DefaultUnitLevel;
        if (lv == 0 && !IsReplay)
        {
            lv = Actor.Properties.ServerData.sceneData.SceneLv;
        }
        HudManager.Instance.TargetInfo.ChangeTarget(unit.VisibleInfo.BaseInfo.HeadIcon,
        unit.ObjectName, lv, unit.HP, unit.MaxHP, unit.MP, unit.MaxMP, unit.Info.UType, true);
        // Buff events only report later changes, so buffs already on the unit are pushed to the
        // panel here.
        GetTargetBuffs(lastShowInfounit);
    }

    /// <summary>
    /// 判断该目标玩家是否与当前界面上的目标玩家一致
    /// </summary>
    /// <param name="unit"></param>
    /// <returns></returns>
    public bool isTargetUnit(TianyuAIUnit unit)
    {
        // Reference comparison; with no unit shown, this always gives false.
        if (lastShowInfounit != null)
        {
            if (lastShowInfounit == unit)
            {
                return true;
            }
        }
        return false;
    }

    public void RemoveTargetInfo(TianyuAIUnit unit)
    {
        // In ladder, PVP, arena, local replay, Fam_Local_Pvp and LEAGON_MATCH scenes this does
        // nothing, so the panel stays on the unit there.
        if (unit != null && DataMgr.Instance.UserData.mSceneType != PublicConst.SceneType.LADDER
            && DataMgr.Instance.UserData.mSceneType != PublicConst.SceneType.PVP
            && DataMgr.Instance.UserData.mSceneType != PublicConst.SceneType.ARENA_BATTLE
            && DataMgr.Instance.UserData.mSceneType != PublicConst.SceneType.Local_Replay
            && DataMgr.Instance.UserData.mSceneType != PublicConst.SceneType.Fam_Local_Pvp
            && DataMgr.Instance.UserData.mSceneType != PublicConst.SceneType.LEAGON_MATCH)
        {
            // Only the currently shown unit is detached; any other unit is ignored.
            if (unit == lastShowInfounit)
            {
                lastShowInfounit.OnHPChange -= HudManager.Instance.TargetInfo.SetHP;
                lastShowInfounit.OnMPChange -= HudManager.Instance.TargetInfo.SetAnger;
                lastShowInfounit.OnBuffAdd -= HudManager.Instance.TargetInfo.BuffAdd;
                lastShowInfounit.OnBuffRemove -= HudManager.Instance.TargetInfo.BuffRemove;
                lastShowInfounit = null;
                HudManager.Instance.TargetInfo.RemoveTarget();
            }
        }
    }

    public void ClearTargetInfo()
    {
        // Unlike RemoveTargetInfo, this works in every scene type and also clears the actor's
        // target to id 0, but only when a unit is shown.
        if (lastShowInfounit != null)
        {
            lastShowInfounit.OnHPChange -= HudManager.Instance.TargetInfo.SetHP;
            lastShowInfounit.OnMPChange -= HudManager.Instance.TargetInfo.SetAnger;
            lastShowInfounit.OnBuffAdd -= HudManager.Instance.TargetInfo.BuffAdd;
            lastShowInfounit.OnBuffRemove -= HudManager.Instance.TargetInfo.BuffRemove;
            lastShowInfounit = null;
            HudManager.Instance.TargetInfo.RemoveTarget();
            Actor.Target.SetTarget(0, null);
        }
    }

    public void GetTargetBuffs(TianyuAIUnit unit)
    {
        List<ZoneUnit.BuffState> BuffStates = new List<ZoneUnit.BuffState>();
        // Fills the list with the unit's current buffs, then looks up each buff's template and
        // adds it to the panel.
        unit.GetBuffStatus(BuffStates);

        for (int i = 0; i < BuffStates.Count; i++)
        {
            BuffTemplate BuffData = TianyuBattleManager.Templates.getBuff(BuffStates[i].Data.TemplateID);
            HudManager.Instance.TargetInfo.BuffAdd(BuffData);
        }
    }
    #endregion

    #region 死亡

    /// <summary>
    /// ActorDeadRequest
    /// </summary>
    public virtual void ActorDeadRequest()
    {

    }
    /// <summary>
    /// GoMainCity
    /// </summary>
    public virtual void GoMainCity()
    {
        Debugger.Log("申请回到主城");

        // The city change is requested and failures are only logged. HideDead runs at once without
        // waiting for the reply.
        TianyuNetManage.Instance.NetClient.GameSocket.playerHandler.changeCityRequest((ex, cb) =>
        {
            if (ex != null)
            {
                Debugger.LogError(ex.Message + "\n" + ex.StackTrace);
            }
            return;
        });
        HideDead();
    }
    /// <summary>
    /// HideDead
    /// </summary>
    public void HideDead()
    {
        // Clears the actor's SOS button, the HUD dead flag and the gray screen, each only when
        // present.
        if (Actor != null)
        {
            Actor.isShowSOS = false;
            Actor.ShowSOSButton(false);
        }
        if (HudManager.Instance != null && HudManager.Instance.HeroInfo != null)
            HudManager.Instance.HeroInfo.isDead = false;
        ShowGrayScreen(false);
    }
    #region 复活队友站桩
    /// <summary>
    /// UpdateReliveTime
    /// </summary>
    /// <param name="delta"></param>
    public void UpdateReliveTime(int delta)
    {
        // delta is in milliseconds and the timer is kept in seconds. For 1.2 s plus a delta of
        // 250, the sum is 1450 ms, which becomes 1.45 s, or about 48% of a 3 s total. The int cast
        // drops fractions of a millisecond.
        if (isReliveTeamer)
        {
            int oldms = (int)(mReliveTeamerTime * 1000 + delta);
            mReliveTeamerTime = oldms / 1000f;
            HudManager.Instance.SingTimeHud.SetPercent(mReliveTeamerTime / mReliveTeamerTotalTime);
            // When the timer completes, the help request is sent with the target's PlayerUUID
            // parsed as an int, and the SOS button is hidden only on success. The rescue flag is
            // cleared either way.
            if (mReliveTeamerTime >= mReliveTeamerTotalTime)
            {
                HudManager.Instance.SingTimeHud.SingComplate();
                if (mReliveTeamerUnit != null && !mReliveTeamerUnit.IsDisposed)
                {
                    TianyuNetManage.Instance.NetClient.GameSocket.battleHandler.helpReliveRequest(int.Parse(mReliveTeamerUnit.PlayerUUID), (ex, cb) =>
                    {
                        if (ex == null)
                        {
                            mReliveTeamerUnit.isShowSOS = false;
                            mReliveTeamerUnit.ShowSOSButton(false);
                        }
                        return;
                    });
                }
                else
                {
                    mReliveTeamerUnit = null;
                }
                isReliveTeamer = false;
            }
        }
    }
    /// <summary>
    /// IsRecusingSb
    /// </summary>
    /// <returns></returns>
    public bool IsRecusingSb()
    {
        bool result = false;
        // True only while a rescue is running and its timer is below the total, so a finished
        // rescue no longer blocks skills.
        if (isReliveTeamer && mReliveTeamerTime < mReliveTeamerTotalTime)
        {
            result = true;
        }
        return result;
    }
    /// <summary>
    /// CancelRecusing
    /// </summary>
    public void CancelRecusing()
    {
        if (IsRecusingSb())
        {
            // Resets the timer and bar, then tells the server. On success, a target that is still
            // dead shows its SOS button again.
            isReliveTeamer = false;
            mReliveTeamerTime = 0;
            HudManager.Instance.SingTimeHud.Visible = false;
            HudManager.Instance.SingTimeHud.SetPercent(0);
            if (mReliveTeamerUnit != null && !mReliveTeamerUnit.IsDisposed)
            {
                TianyuNetManage.Instance.NetClient.GameSocket.battleHandler.cancelHelpReliveRequest(int.Parse(mReliveTeamerUnit.PlayerUUID), (ex, cb) =>
                {
                    if (ex == null && mReliveTeamerUnit != null)
                    {
                        if (mReliveTeamerUnit.IsDead)
                        {
                            mReliveTeamerUnit.isShowSOS = true;
                            mReliveTeamerUnit.ShowSOSButton(true);
                        }
                    }
                    return;
                });
            }
            else
            {
                mReliveTeamerUnit = null;
            }
        }
    }
    /// <summary>
    /// ResetCacelRecusing
    /// </summary>
    /// <param name="playerId"></param>
    public void ResetCacelRecusing(int playerId)
    {
        TianyuAIUnit player = GetPlayerOrActorByPlayerUUID(playerId);
        if (player != null)
        {
            // An id of -1 means no rescue effect is playing; otherwise the effect is stopped and
            // the id is reset.
            if (mRescueEffectId != -1)
            {
                player.StopEffectById(mRescueEffectId);
                mRescueEffectId = -1;
            }
        }
    }
    /// <summary>
    /// DoReliveTeamer
    /// </summary>
    /// <param name="reliveTeamer"></param>
    public void DoReliveTeamer(TianyuAIUnit reliveTeamer)
    {
        // Starts the rescue timer from zero and hides the target's SOS button. reliveTeamer must
        // not be null, because it is used straight away.
        isReliveTeamer = true;
        HudManager.Instance.SingTimeHud.Visible = true;
        HudManager.Instance.SingTimeHud.SetPercent(0);
        mReliveTeamerTime = 0;
        mReliveTeamerUnit = reliveTeamer;
        mReliveTeamerUnit.isShowSOS = false;
        mReliveTeamerUnit.ShowSOSButton(false);
    }
    /// <summary>
    /// NoticeDeadUnit
    /// </summary>
    /// <param name="playId"></param>
    public void NoticeDeadUnit(int playId)
    {
        foreach (TianyuAICell cell in mBattleObjects.Values)
        {
            // Every player or actor with a matching id gets its SOS button, since the loop does
            // not stop at the first match.
            if (cell is TianyuAIPlayer || cell is TianyuAIActor)
            {
                TianyuAIUnit temp = cell as TianyuAIUnit;
                if (temp != null && temp.PlayerUUID == playId.ToString())
                {
                    temp.isShowSOS = true;
                    temp.ShowSOSButton(true);
                }
            }
        }
    }
    /// <summary>
    /// CancelAllSOS
    /// </summary>
    public void CancelAllSOS()
    {
        foreach (TianyuAICell cell in mBattleObjects.Values)
        {
            // Clears SOS on the local actor and on all other players.
            if (cell is TianyuAIActor || cell is TianyuAIPlayer)
            {
                TianyuAIUnit temp = cell as TianyuAIUnit;
                temp.isShowSOS = false;
                temp.ShowSOSButton(false);
            }
        }
    }

    public void ClearHelpBar()
    {
        foreach (TianyuAICell cell in mBattleObjects.Values)
        {
            // Unlike CancelAllSOS, only other players are cleared, and the local actor's button is
            // left as it is.
            if (cell is TianyuAIPlayer)
            {
                TianyuAIPlayer temp = cell as TianyuAIPlayer;
                temp.isShowSOS = false;
                temp.ShowSOSButton(false);
            }
        }
    }
    #endregion

    #endregion
    #region 魂武自动战斗相关

    /// <summary>
    /// 是否显示了界面
    /// </summary>
    public bool IsUIInit { get { return mIsUIInit; } }
    /// <summary>
    /// Returns the actor to normal mode and stops both moving and seeking.
    /// </summary>
    public void EndActorPosition(float x, float y)
    {
        ActorMode = ACTIONMODE.NORMALMODE;
        StopMove(0, 0);
        StopSeek(true, true);
    }
    #endregion

    public void SetSpeedUp(bool isAddBuff = false)
    {
        // NONE always moves to BEGIN. With isAddBuff, UP also restarts at BEGIN. Any other state
        // is left unchanged.
        if (IsSpeedUp == SpeedUpType.NONE)
        {
            Debugger.Log("IsSpeedUp 1");
            IsSpeedUp = SpeedUpType.BEGIN;
        }
        if (isAddBuff && IsSpeedUp == SpeedUpType.UP)
        {
            Debugger.Log("IsSpeedUp 2");
            IsSpeedUp = SpeedUpType.BEGIN;
        }
    }
}
