/*
 * Drives a monster's combat AI on top of InstanceGuard. It picks targets, delays its first attack
 * with a StateYuDi wind-up, and chooses skills either through the base random logic or through a
 * fixed rotation set by initLoopSkill. The constructor copies the configured skills aimed at self
 * or allies into a separate list, and onUpdate tries that list each tick while no rotation is
 * active. A subscription to the zone's OnUnitAdded links monsters of ShareTemplateID into one HP
 * pool through OnUnitDamage handlers, which death hooks and Disposing remove. Nested states handle
 * the walk home, guarding a point and timed idling, and doSomething also runs a queued next
 * target.
 */
using System;
using System.Collections.Generic;
using System.Text;

using CommonLang;
using CommonLang.Log;
using CommonLang.Vector;
using CommonAI.Zone;
using CommonAI.Zone.Helper;
using CommonAI.Zone.Instance;
using CommonAI.Zone.Instance.Helper;
using CommonAI.Zone.Formula;
using CommonAI.Zone.Instance.Triggers;
using CommonAI.RTS.Property;
using CommonAI.RTS.SpaceDivision;
using CommonAI.Zone.ZoneEditor;
using CommonAI.ZoneClient;
using FendeLix.Message;
using FendeLix.XLS;
using FendeLix.XLS.Data;

namespace FendeLix.Plugins.Units
{
    public class ZaldaraInstanceMonster : InstanceGuard, IZaldaraInstanceUnit
    {
        /// <summary>
        /// Prefix of the script command built by ShowState. The full text is this prefix, the show
        /// type as a number, the unit ID and t, separated by commas. For example, type 3, ID 12 and
        /// t 0 give aishowstate@3,12,0.
        /// </summary>
        public const string AISHOWSTATE = "aishowstate@";

        /// <summary>
        /// Starts true. While it is true, onAddEnemy and followAndAttack run the wind-up path
        /// instead of attacking at once. It is cleared when the first enemy is accepted, and
        /// nothing in this class sets it back.
        /// </summary>
        protected bool isFristAddEnemy = true;
        /// <summary>
        /// Skills whose ExpectTarget is Self, Hero, Friends or ExcludeSelf. The constructor fills
        /// it once, and DoSkillToAlies tries each entry.
        /// </summary>
        private List<LaunchSkill> mToAliesSkills = new List<LaunchSkill>();
        /// <summary>
        /// Every damage handler added to the zone for HP sharing, kept so that Disposing can detach
        /// all of them.
        /// </summary>
        private List<InstanceZone.UnitDamageHandler> mShareHandlers = new List<InstanceZone.UnitDamageHandler>();
        /// <summary>
        /// Slot in mLoopSkillList of the next rotation skill. getLoopSkill advances it and wraps it
        /// to 0 after LoopSkillListCount - 1.
        /// </summary>
        private int curSkillIndex = 0;
        /// <summary>
        /// Count of the rotation list taken by initLoopSkill. It is not refreshed if the list
        /// itself changes later.
        /// </summary>
        private int LoopSkillListCount = 0;
        /// <summary>
        /// True only after initLoopSkill receives a non-empty list. It routes skill choice to
        /// getLoopSkill, blocks random skill swaps, and stops onUpdate from calling DoSkillToAlies.
        /// </summary>
        private bool mIsLoopSkill = false;
        /// <summary>
        /// Parent cast to EditorScene in the constructor. It is null when the zone is some other
        /// type, and then IsAddEnemy skips every scene rule.
        /// </summary>
        private EditorScene mSceneData;
        /// <summary>
        /// Monster this unit last chose to step around in updateTracingTarget. Other monsters read
        /// it, so that two monsters do not each pick the other as the one to avoid.
        /// </summary>
        public InstanceUnit mBlock;
        private InstanceUnit mForceTarget;
        /// <summary>
        /// Assigning an active unit replaces the chase state with a new follow-and-attack state on
        /// that unit and switches to it. Assigning an inactive unit only stores it. Assigning null
        /// disposes the chase through clearTarget. findGuardTarget also prefers this unit whenever
        /// it is active and of another force.
        /// </summary>
        public InstanceUnit ForceTarget
        {
            get
            {
                return mForceTarget;
            }
            set
            {
                mForceTarget = value;
                if (mForceTarget != null)
                {
                    if (mForceTarget.IsActive)
                    {
                        if (mTracingTarget != null)
                        {
                            mTracingTarget.Dispose();
                        }
                        mTracingTarget = new InstanceUnit.StateFollowAndAttack(this, mForceTarget, SkillTemplate.CastTarget.Other);
                        changeState(mTracingTarget);
                    }
                }
                else
                {
                    clearTarget();
                }
            }
        }
        private List<LaunchSkill> mLoopSkillList;
        /// <summary>
        /// Sets or clears the fixed skill rotation and always restarts it at the first entry. A
        /// null or empty list turns rotation mode off, so the base random skill choice and the ally
        /// skills apply again.
        /// </summary>
        public void initLoopSkill(List<LaunchSkill> skilllist)
        {
            mLoopSkillList = skilllist;
            curSkillIndex = 0;
            if (skilllist != null && skilllist.Count > 0)
            {
                LoopSkillListCount = skilllist.Count;
                mIsLoopSkill = true;
            }
            else
            {
                mIsLoopSkill = false;
            }
        }
        public void SetForce(byte force)
        {
            // 设置阵营
            Force = force;
        }

        /// <summary>
        /// A monster whose MonsterType is Player reports itself as a player; any other type falls
        /// back to the base answer.
        /// </summary>
        public override bool IsPlayer
        {
            get
            {
                if ((Info.Properties as ZaldaraUnitProperties).UMonsterType == ZaldaraUnitProperties.MonsterType.Player)
                {
                    return true;
                }
                return base.IsPlayer;
            }
        }
        protected override IUnitStatistic CreateUnitStatistic()
        {
            return new ZaldaraUnitStatistic(this);
        }

        public ZaldaraInstanceMonster(InstanceZone zone, AddUnit add)
            : base(zone, add)
        {
            mSceneData = Parent as EditorScene;
            // 配置技能
            List<LaunchSkill> list = add.info.Skills;
            foreach (LaunchSkill skill in list)
            {
                SkillTemplate ff = Templates.GetSkill(skill.SkillID);
                if (ff.ExpectTarget == SkillTemplate.CastTarget.Self ||
                    ff.ExpectTarget == SkillTemplate.CastTarget.Hero ||
                    ff.ExpectTarget == SkillTemplate.CastTarget.Friends ||
                    ff.ExpectTarget == SkillTemplate.CastTarget.ExcludeSelf)
                {
                    mToAliesSkills.Add(skill);
                }
            }
            // 触发器追加
            zone.OnUnitAdded += new InstanceZone.UnitAddedHandler(UnitAdded);
        }
        /// <summary>
        /// Runs for every unit the zone adds while this monster is subscribed. A link is made only
        /// when the new unit is a ZaldaraInstanceMonster and its template ID equals this monster's
        /// ShareTemplateID. Each such unit gets its own handler, so several linked units can share
        /// this monster's pool.
        /// </summary>
        public void UnitAdded(InstanceZone zone, InstanceUnit obj)
        {
            if (obj is ZaldaraInstanceMonster)
            {
                ZaldaraInstanceMonster mone = obj as ZaldaraInstanceMonster;
                ZaldaraUnitProperties prop = this.Info.Properties as ZaldaraUnitProperties;
                if (prop.ServerData.ShareTemplateID == obj.Info.TemplateID)
                {
                    // Every linked monster adds its own handler, and it is detached when either
                    // unit dies or this monster is disposed.
                    InstanceZone.UnitDamageHandler handler = (z, u, attacker, reduceHP, source) =>
                    {
                        // Damage to the linked unit is taken from this monster's HP, and the
                        // result is copied back. Example: this monster has CurrentHP 1000 and
                        // MaxHP 1200, and the linked unit takes 150. The linked unit's MaxHP
                        // becomes 1200, this monster drops to 850, and the linked unit is set to
                        // 850 whatever its own HP was.
                        if (u == obj)
                        {
                            u.MaxHP = this.MaxHP;
                            this.CurrentHP = this.CurrentHP - reduceHP;
                            u.CurrentHP = this.CurrentHP;
                        }
                        else if (this.Info.TemplateID == u.Info.TemplateID)
                        {
                            // Damage to any unit of this monster's own template, this monster
                            // included, copies this monster's HP and MaxHP onto the linked unit as
                            // they stand when the event fires.
                            obj.MaxHP = this.MaxHP;
                            obj.CurrentHP = this.CurrentHP;
                        }
                    };
                    zone.OnUnitDamage += handler;
                    mShareHandlers.Add(handler);
                    // Two death hooks remove the handler on whichever death comes first. Removing
                    // a delegate that is no longer attached to a C# event has no effect, so the
                    // second removal is harmless.
                    mone.OnDead += (unit, attacker) =>
                    {
                        zone.OnUnitDamage -= handler;
                    };
                    this.OnDead += (unit, attacker) =>
                    {
                        zone.OnUnitDamage -= handler;
                    };
                }
            }
        }
        /// <summary>
        /// After base setup, clears invincibility and records the spawn facing. The back-home and
        /// guard states turn the unit to that facing when they arrive.
        /// </summary>
        protected override void onAdded()
        {
            base.onAdded();
            ClearInvincible();
            StartDirection = Direction;
        }

        /// <summary>
        /// Set once in onAdded, in the same units as Direction.
        /// </summary>
        public float StartDirection;
        /// <summary>
        /// Unhooks UnitAdded and every stored share handler before base disposal. A new delegate
        /// for the same method on the same instance compares equal to the one subscribed, so the
        /// unsubscribe matches. The handler list is cleared even when Parent is null.
        /// </summary>
        protected override void Disposing()
        {
            if (Parent != null) Parent.OnUnitAdded -= new InstanceZone.UnitAddedHandler(UnitAdded);
            if (Parent != null)
            {
                foreach (InstanceZone.UnitDamageHandler h in mShareHandlers)
                {
                    Parent.OnUnitDamage -= h;
                }
            }
            mShareHandlers.Clear();
            base.Disposing();
        }


        /// <summary>
        /// Target and reason stored by AddNextTarget. DoNextTarget consumes them when doSomething
        /// reaches its default branch.
        /// </summary>
        private InstanceUnit mNextTarget;
        private AttackReason mNextReason;

        /// <summary>
        /// On first contact, a rejected target returns before the base call. An accepted target
        /// with NormalAttack joins the hate list, may show the GongJi sign, and starts StateYuDi
        /// instead of attacking. When the wind-up ends, YuDiCallBack calls this method again, and
        /// the cleared flag sends it to the base handling. Other reasons on first contact go to the
        /// base call while the flag stays set.
        /// </summary>
        protected override void onAddEnemy(InstanceUnit target, bool group, AttackReason reason)
        {
            if (isFristAddEnemy)// 执行第一次的随机攻击
            {
                if (!IsAddEnemy(target, reason))
                {
                    return;
                }
                // 先播放警戒前摇 
                if (reason == AttackReason.NormalAttack)
                {
                    isFristAddEnemy = false;
                    if (!mHateSystem.Contains(target))
                    {
                        mHateSystem.Add(target);
                    }
                    if ((Properties as ZaldaraUnitProperties).CanShowSign)
                    {
                        ShowState(AIShowType.GongJi);
                    }
                    changeState(new StateYuDi(this, target, group, reason, new StateYuDi.OnFinishHandler(YuDiCallBack)));
                    return;
                }
            }
            base.onAddEnemy(target, group, reason);
        }
        /// <summary>
        /// Finish callback given to StateYuDi. It does not start a second wind-up, because the flag
        /// was cleared before the state began.
        /// </summary>
        public void YuDiCallBack(InstanceUnit target, bool group, AttackReason reason)
        {
            onAddEnemy(target, group, reason);
        }

        /// <summary>
        /// The follow-order counterpart of onAddEnemy. On first contact, an active ForceTarget
        /// replaces src, and NormalAttack or librate starts a wind-up that ends in
        /// FollowAndAttackCallBack; false is returned while it waits. A null src skips the filter
        /// and goes to the base call. Once the flag is cleared, every call goes straight to the
        /// base.
        /// </summary>
        public override bool followAndAttack(InstanceUnit src, AttackReason reason)
        {


            if (isFristAddEnemy)// 执行第一次的随机攻击
            {
                if (ForceTarget != null && ForceTarget.IsActive)
                {
                    src = ForceTarget;
                }

                // 先播放警戒前摇 
                if ((src != null && !IsAddEnemy(src, reason)))
                {
                    return false;
                }
                if (src != null && (reason == AttackReason.NormalAttack || reason == AttackReason.librate))
                {
                    isFristAddEnemy = false;
                    if ((Properties as ZaldaraUnitProperties).CanShowSign)
                    {
                        ShowState(AIShowType.GongJi);
                    }
                    if (!mHateSystem.Contains(src))
                    {
                        mHateSystem.Add(src);
                    }

                    changeState(new StateYuDi(this, src, reason, new StateYuDi.OnFollowAttackHandle(FollowAndAttackCallBack)));
                    return false;
                }
            }
            return base.followAndAttack(src, reason);
        }
        /// <summary>
        /// This decides whether src may become an enemy. Pets never can. In Guard scenes, only
        /// templates listed in the scene's ZaldaraTemplatelist are accepted, and this method may
        /// start the chase itself. In any other scene the answer is always true.
        /// </summary>
        private bool IsAddEnemy(InstanceUnit src, AttackReason reason)
        {

            // Pets, and units whose properties disable CanSelectTarget, are refused in every
            // scene. Outside a Guard scene, or when the zone is not an EditorScene, every other
            // source is accepted.
            if (src != null && src is ZaldaraInstancePet)
            {
                return false;
            }
            if (!(src.Properties as ZaldaraUnitProperties).CanSelectTarget)
            {
                return false;
            }

            if (mSceneData != null)
            {
                ZaldaraSceneProperties p = mSceneData.Data.Properties as ZaldaraSceneProperties;
                if (p.mSceneType == ZaldaraSceneProperties.SceneType.Guard)
                {
                    // 守卫型副本 不检查层级
                    bool iscon = false;
                    // 如果副本对象不为空 且副本守护者列表也不为空
                    if (p.ZaldaraTemplatelist != null && src != null && p.ZaldaraTemplatelist.Count > 0)
                    {
                        // With reason librate, a source whose template is listed is taken off the
                        // hate list, and iscon stays false.
                        if (reason == AttackReason.librate)
                        {
                            foreach (ZaldaraTemplateList tt in p.ZaldaraTemplatelist)
                            {
                                if (tt.UnitTemplateID == src.Info.TemplateID)
                                {
                                    if (mHateSystem.Contains(src))
                                    {
                                        mHateSystem.Remove(src);
                                    }
                                }
                            }
                        }
                        else// 如果是任意门仇恨的触发者
                        {
                            // 且 被守护的单位id必须在副本单位id列表之内 才会判定为可以攻击
                            foreach (ZaldaraTemplateList tt in p.ZaldaraTemplatelist)
                            {
                                // A listed template is put on the hate list and sets iscon, which
                                // lets any reason pass the check that follows.
                                if (tt.UnitTemplateID == src.Info.TemplateID)
                                {
                                    if (!mHateSystem.Contains(src))
                                    {
                                        mHateSystem.Add(src);
                                    }
                                    iscon = true;
                                    break;
                                }
                            }
                        }
                    }
                    // For an unlisted source, NormalAttack is refused outright and Revenge is
                    // forced onto the hate list. Other reasons keep whatever hate entry already
                    // exists. Example: an unlisted unit that hits this monster joins hate and can
                    // become the chase target, but the same unit only seen is refused.
                    if (!iscon)// 判断是否被设置为 优先攻击对象
                    {
                        if (reason == AttackReason.NormalAttack)
                        {
                            return false;
                        }
                        else if (reason == AttackReason.Revenge)
                        {
                            if (!mHateSystem.Contains(src))
                            {
                                mHateSystem.Add(src);
                            }
                        }
                    }
                    // IsNoneSkill refuses the target in a Guard scene, even one just added to the
                    // hate list above.
                    if (IsNoneSkill)
                        return false;
                    // 已经执行过判断了
                    if (src != null)
                    {
                        // 如果仇恨目标中包含的话  则服从仇恨判定
                        if (mHateSystem.Contains(src))
                        {
                            // When src can be attacked, the view trigger is switched off and the
                            // unit enters a chase on src, reusing mTracingTarget if it already
                            // follows src. Callers go on after a true result, so a wind-up or the
                            // base handling then runs on top of this change.
                            if (Parent.IsAttackable(this, src, SkillTemplate.CastTarget.Other, reason, Info))
                            {
                                if (mViewTrigger != null)
                                {
                                    mViewTrigger.Enable = false;
                                }
                                if (TracingTarget != src)
                                {
                                    mTracingTarget = new InstanceUnit.StateFollowAndAttack(this, src, SkillTemplate.CastTarget.Other);
                                }

                                changeState(mTracingTarget);
                                return true;
                            }
                            // A hated unit that cannot be attacked is removed from the hate list
                            // before refusing it.
                            mHateSystem.Remove(src);
                            return false;
                        }
                        return false;
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Disposes and forgets the chase state. The current FSM state is left as it is.
        /// </summary>
        public void clearTarget()
        {
            if (mTracingTarget != null)
            {
                mTracingTarget.Dispose();
                mTracingTarget = null;
            }
        }
        /// <summary>
        /// Finish callback for the follow wind-up. The flag is clear by then, so followAndAttack
        /// goes straight to its base call.
        /// </summary>
        public void FollowAndAttackCallBack(InstanceUnit src, AttackReason reason)
        {
            followAndAttack(src, reason);
        }
        #region FSM 状态机运算
        /// <summary>
        /// After the base update, a living monster turns a fan-shaped view trigger to its synced
        /// facing so the cone points where it looks; round and rect triggers are left alone. Ally
        /// skills are then tried, but only outside rotation mode.
        /// </summary>
        protected override void onUpdate()
        {
            base.onUpdate();
            // 如果自己被打死
            if (!IsDead)
            {
                // 触发器
                if (mViewTrigger != null)
                {
                    if (mViewTrigger is ViewTriggerFanCenter)
                    {
                        ViewTriggerFanCenter vtrc = mViewTrigger as ViewTriggerFanCenter;
                        vtrc.Direction = this.mSyncInfo.direction;
                    }
                    else if (mViewTrigger is ViewTriggerFanBody)
                    {
                        ViewTriggerFanBody vtrc = mViewTrigger as ViewTriggerFanBody;
                        vtrc.Direction = this.mSyncInfo.direction;
                    }
                }
                if (!mIsLoopSkill)
                    // 辅助技能判定
                    DoSkillToAlies();
            }
        }
        /// <summary>
        /// True only for a living unit whose properties set isTouch and whose Dummy_3 is not 1;
        /// null properties give false. Such a unit skips its own sidestep in updateTracingTarget,
        /// and other monsters never pick it as the one to step around.
        /// </summary>
        public override bool IntersectObj
        {
            get
            {
                // 是否可以帮助阻挡玩家
                ZaldaraUnitProperties up = Info.Properties as ZaldaraUnitProperties;
                if (up != null)
                {
                    if (up.isTouch && Dummy_3 != 1 && !IsDead)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// The template's body size serves as the blocking radius. It sets the sidestep distance in
        /// updateTracingTarget and the crowd check radius in doSomething.
        /// </summary>
        public override float BodyBlockSize
        {
            get { return Info.BodySize; }
        }
        /// <summary>
        /// 设置AI参数
        /// </summary>
        /// <param name="info"></param>
        public virtual void InitAIParameter(MonsterAIInfo info)
        {

        }
        /// <summary>
        /// 浮动函数
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool RandomValue(float value)
        {
            // Compares one NextDouble draw with value. For example, with value 0.25 the result is
            // true only when the draw is below 0.25.
            return (RandomN.NextDouble()) < value;
        }
        /// <summary>
        /// Tests whether the target's position lies in a circle around this unit whose radius is
        /// the skill's AttackRange plus the target's BodyHitSize. For example, range 3 and hit size
        /// 0.5 give radius 3.5. A null skill or unit gives false.
        /// </summary>
        public bool JudgeInSkillRange(SkillTemplate skill, InstanceUnit unit)
        {
            if (skill != null && unit != null)
            {
                return Collider.Object_Pos_IncludeInRound(unit, X, Y, skill.AttackRange + unit.BodyHitSize);
            }
            return false;
        }
        /// <summary>
        /// Queues a ZaldaraMonsterStateChangeB2C event of type BackToOrgin for this unit's ID.
        /// backToOrgin calls it after switching state.
        /// </summary>
        protected override void OnBackToOrgin()
        {
            ZaldaraMonsterStateChangeB2C resultEvent = new ZaldaraMonsterStateChangeB2C(this.ID, ZaldaraMonsterStateChangeB2C.ChangeStateType.BackToOrgin);
            queueEvent(resultEvent);
        }
        // 临时
        public override bool tryLaunchRandomSkillAndCancelCurrentSkill(InstanceUnit target, bool autoFocusNearTarget = false)
        {
            // In rotation mode, random launching is off and false is returned. updateTracingTarget
            // therefore cannot swap a running skill for a random one.
            if (!mIsLoopSkill)
            {
                return base.tryLaunchRandomSkillAndCancelCurrentSkill(target, autoFocusNearTarget);
            }
            return false;
        }
        /// <summary>
        /// In rotation mode, target, expectTarget, reason and checkRange are all ignored, and the
        /// next rotation skill is returned instead.
        /// </summary>
        public override InstanceUnit.SkillState getRandomLaunchableExpectSkill(InstanceUnit target, SkillTemplate.CastTarget expectTarget, AttackReason reason = AttackReason.BeDamaged, bool checkRange = false)
        {
            if (!mIsLoopSkill)
            {
                return base.getRandomLaunchableExpectSkill(target, expectTarget, reason, checkRange);
            }
            return getLoopSkill();
        }
        /// <summary>
        /// Reached only while mIsLoopSkill is true, which initLoopSkill sets only for a non-empty
        /// list. If the current skill can launch and the target lies within its range, the index
        /// advances and the skill is returned; with 3 skills the order is 0, 1, 2, 0. If the target
        /// is out of range, the unit starts chasing it and null is returned with the index
        /// unchanged, so the same skill is tried next time.
        /// </summary>
        private InstanceUnit.SkillState getLoopSkill()
        {
            InstanceUnit.SkillState skillState = getSkillState(mLoopSkillList[curSkillIndex].SkillID);
            if (skillState != null && skillState.TryLaunch())
            {
                // The caller's target is not used here. The nearest valid unit for the skill's
                // expected target kind is searched instead, so an active ForceTarget of another
                // force wins for CastTarget.Other.
                InstanceUnit target = findGuardTarget(skillState.Data.ExpectTarget, AttackReason.None);
                if (target != null)
                {
                    if (skillState.checkTargetRange(target))
                    {
                        // 辅助技能在攻击中发动
                        curSkillIndex++;
                        if (curSkillIndex > LoopSkillListCount - 1)
                        {
                            curSkillIndex = 0;
                        }
                        return skillState;
                    }
                    else
                    {
                        // 打怪器有自己的专属技能释放循环方式
                        changeState(new InstanceUnit.StateFollowAndAttack(this, target, skillState.Data.ExpectTarget));
                    }
                }
            }
            else
            {
                // 日志打印
                if (skillState == null)
                {
                    if (curSkillIndex <= LoopSkillListCount - 1)
                    {
                        LoggerFactory.GetLogger("monster").Warn(mLoopSkillList[curSkillIndex].SkillID + " is not exist");
                    }
                    else
                    {
                        LoggerFactory.GetLogger("monster").Warn("LoopSkillList is not exist");
                    }
                }
                // 不满足循环技能的释放条件 如果有默认技能 就发默认技能
                if (DefaultSkill != null)
                {
                    // When the rotation skill cannot launch, the default skill's state is returned
                    // without a TryLaunch check, and the rotation index does not move.
                    skillState = getSkillState(DefaultSkill.ID);
                    return skillState;
                }
            }
            return null;
        }
        /// <summary>
        /// The same rotation-mode override, for the overload that takes only a target kind.
        /// </summary>
        public override InstanceUnit.SkillState getRandomLaunchableExpectSkill(SkillTemplate.CastTarget expectTarget)
        {
            if (!mIsLoopSkill)
            {
                return base.getRandomLaunchableExpectSkill(expectTarget);
            }
            return getLoopSkill();
        }
        /// <summary>
        /// Per-tick upkeep of the chase. While the target can still be attacked, a skill in
        /// progress may be swapped for a random one, and a following or idle unit that is not an
        /// IntersectObj may sidestep a monster it touches. If the target can no longer be attacked,
        /// the chase is dropped. Afterwards, a skill whose move action matches runs a dash toward
        /// the target.
        /// </summary>
        protected override void updateTracingTarget()
        {
            if (mTracingTarget != null)
            {
                if (Parent.IsAttackable(this, mTracingTarget.TargetUnit, SkillTemplate.CastTarget.Other, AttackReason.BeDamaged, Info))
                {
                    if (CurrentState is InstanceUnit.StateSkill)// 攻击中的目标
                    {
                        tryLaunchRandomSkillAndCancelCurrentSkill(TracingTarget);
                    }
                    else if (CurrentState is InstanceUnit.StateFollowAndAttack || CurrentState is InstanceUnit.StateIdle)
                    {
                        if (!IntersectObj)
                        {
                            // The sidestep is considered only on ticks that pass this percentage
                            // roll from AI_NPC_ATTACK_IDLE_SCATTER_PCT.
                            if (Parent.RandomN.RandomPercent(Templates.CFG.AI_NPC_ATTACK_IDLE_SCATTER_PCT))
                            {
                                // 如果自己是怪物   
                                // 目标需要被自己取消掉
                                InstanceUnit block = null;
                                // mBlock is reset before each search and set again only when one
                                // is found. The scan stops at the first other monster that is not
                                // an IntersectObj, touches this unit and has not already chosen
                                // this unit as its own mBlock.
                                mBlock = null;
                                // 在自己的查找范围之内查找是否出现必须快速闪开的单位
                                Parent.ForEachNearObjects<InstanceZoneObject>(X, Y, delegate(InstanceZoneObject o, ref bool cancel)
                                {
                                    // 如果找到了 就停止查找 front
                                    if (o != this && !o.IntersectObj)
                                    {// 如果还是自己 则略过
                                        if (o is ZaldaraInstanceMonster)
                                        {
                                            if (Parent.TouchObject2(this, o))
                                            {
                                                if ((o as ZaldaraInstanceMonster).mBlock != this)
                                                {
                                                    block = o as InstanceUnit;
                                                    cancel = true;
                                                    mBlock = block;
                                                }
                                            }
                                        }
                                    }
                                });

                                // Two candidate points are placed lcd away from this unit, at the
                                // target direction turned either way by the same fixed amount. lcd
                                // is the sum of both blocking sizes; for example, sizes 1.5 and 1
                                // give 2.5. The point nearer the target wins, compared by squared
                                // distance, which keeps the same order.
                                if (block != null)
                                {
                                    // 其次判定夹角 否则各走开
                                    // 然后判定检查这两个方向的瞄点
                                    float degree = MathVector.getDegree(X, Y, mTracingTarget.TargetUnit.X, mTracingTarget.TargetUnit.Y);
                                    float lcd = (BodyBlockSize + block.BodyBlockSize);
                                    Vector2 moveV = new Vector2(X, Y);
                                    Vector2 nM = new Vector2(X, Y);
                                    // 左侧圆心夹角 //右侧圆心
                                    MathVector.movePolar(moveV, degree + (0.7854f), lcd);
                                    MathVector.movePolar(nM, degree - (0.7854f), lcd);
                                    // 逆时针运动
                                    float nearest = MathVector.getDistanceSquare(moveV.x, moveV.y, mTracingTarget.TargetUnit.X, mTracingTarget.TargetUnit.Y);
                                    float far = MathVector.getDistanceSquare(nM.x, nM.y, mTracingTarget.TargetUnit.X, mTracingTarget.TargetUnit.Y);
                                    // 距离圆弧上的纯色
                                    if (nearest < far)
                                    {
                                        startMoveTo(moveV.x, moveV.y);
                                    }
                                    else
                                    {
                                        startMoveTo(nM.X, nM.y);
                                    }
                                    // 确定最近的瞄点
                                }
                            }
                        }
                    }
                }
                else
                {
                    // The lost target leaves the hate list. doSomething runs only when the chase
                    // state is the current state, and then the chase reference is cleared.
                    mHateSystem.Remove(mTracingTarget.TargetUnit);
                    if (mTracingTarget == CurrentState)
                    {
                        doSomething();
                    }
                    mTracingTarget = null;
                }
            }
            // Dash during a skill. A SkillMoveActionIndex of k fires while CurrentActionIndex is k
            // - 1, and 0 or less never fires. The unit then moves each tick toward the chase
            // target at that action's MoveToTargetSpeedSEC.
            if (mTracingTarget != null && CurrentState is InstanceUnit.StateSkill)
            {
                int actionindex = ((CurrentState as InstanceUnit.StateSkill).SkillData.Properties as ZaldaraSkillProperties).SkillMoveActionIndex;
                if (actionindex > 0 && actionindex == (CurrentState as InstanceUnit.StateSkill).CurrentActionIndex + 1)
                {
                    if ((CurrentState as InstanceUnit.StateSkill).SkillData.ActionQueue != null)
                    {
                        // This bounds check keeps the ActionQueue lookup inside the list.
                        if ((CurrentState as InstanceUnit.StateSkill).SkillData.ActionQueue.Count > (CurrentState as InstanceUnit.StateSkill).CurrentActionIndex)
                        {
                            float loops = (CurrentState as InstanceUnit.StateSkill).SkillData.ActionQueue[(CurrentState as InstanceUnit.StateSkill).CurrentActionIndex].MoveToTargetSpeedSEC;
                            moveBlockTo(TracingTarget.X, TracingTarget.Y, loops, Parent.UpdateIntervalMS);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Decision point for the next action. When walking home, HP is refilled first if
        /// ReturnToFullHP is set. On a waypoint march, a unit that overlaps another object jumps to
        /// a random nearby spot. Otherwise a queued next target takes priority over the base
        /// decision.
        /// </summary>
        public override void doSomething()
        {
            if (CurrentState is StateBackToPosition)
            {
                if ((Info.Properties as ZaldaraUnitProperties).ReturnToFullHP)
                {
                    CurrentHP = MaxHP;
                }
                base.doSomething();
            }
            else if (CurrentState is StateAttackToZoneWayPoint)
            {
                bool isMove = false;
                Parent.ForEachNearObjects<InstanceZoneObject>(X, Y, BodyBlockSize, delegate(InstanceZoneObject u, ref bool cancel)
                {
                                if (this.ID != u.ID)
                                {
                                    float distance = MathVector.getDistanceSquare(u.X, u.Y, this.X, this.Y);
                                    if (distance < this.BodyBlockSize)
                                    {
                                        cancel = true;
                                        isMove = true;
                                    }
                                }
                });
                if (isMove)
                {
                    // Each offset is a draw times 20 minus 10, times BodyBlockSize. For example, a
                    // draw of 0.75 with size 0.5 gives (15 - 10) * 0.5 = 2.5. The origin moves to
                    // the same spot, so a later return home goes there.
                    float rendomLen = (float)(RandomN.NextDouble() * 20 - 10) * BodyBlockSize;
                    float rendomLen2 = (float)(RandomN.NextDouble() * 20 - 10) * BodyBlockSize;
                    startMoveTo(X + rendomLen, Y + rendomLen2);
                    setOrginPosition(X + rendomLen, Y + rendomLen2);
                }
            }
            else
            {
                if (!DoNextTarget())
                {
                    base.doSomething();
                }
            }
        }

        /// <summary>
        /// Sends the show type, ID and t to the zone as one comma-separated script command.
        /// onAddEnemy and followAndAttack use it for the GongJi sign when CanShowSign is set.
        /// </summary>
        public void ShowState(AIShowType s, int t = 0)
        {
            StringBuilder script = new StringBuilder();
            script.Append(AISHOWSTATE);
            script.Append((int)s);
            script.Append(",");
            script.Append(ID);
            script.Append(",");
            script.Append(t);
            Parent.SendScriptCommand(script.ToString());
        }
        /// <summary>
        /// On death, notifies pack units of the same force within GuardRangeGroup. Each
        /// ZaldaraInstanceMonster_QunJu is told to TaoPao. Each
        /// ZaldaraInstanceMonster_QunJuShouLing receives, through AddDead, an AddUnitEvent carrying
        /// this monster's template, force, level, position, facing and name.
        /// </summary>
        protected override void onDead(InstanceUnit killer)
        {
            Parent.ForEachNearObjects<InstanceZoneObject>(X, Y, Info.GuardRangeGroup, delegate(InstanceZoneObject u, ref bool cancel)
            {
                if (u != this)
                {
                    // 如果是群居怪物 就投跑
                    if (u is ZaldaraInstanceMonster_QunJu)
                    {
                        ZaldaraInstanceMonster_QunJu ff = u as ZaldaraInstanceMonster_QunJu;
                        if (ff.Force == Force)
                            ff.TaoPao();
                    }
                    else if (u is ZaldaraInstanceMonster_QunJuShouLing)
                    {
                        ZaldaraInstanceMonster_QunJuShouLing ff = u as ZaldaraInstanceMonster_QunJuShouLing;
                        if (ff.Force == Force)
                        {
                            AddUnitEvent r = new AddUnitEvent();
                            r.Sync = new SyncUnitInfo();
                            r.Sync.TemplateID = Info.TemplateID;
                            r.Sync.Force = Force;
                            r.Sync.Level = Level;
                            r.Sync.x = X;
                            r.Sync.y = Y;
                            r.Sync.direction = Direction;
                            r.Sync.Name = Name;
                            ff.AddDead(r);
                        }
                    }
                }
            });
        }
        #endregion
        #region AI状态
        /// <summary>
        /// 得到视野触发器
        /// </summary>
        /// <param name="zone"></param>
        /// <returns></returns>
        protected override ViewTrigger CreateViewTrigger(InstanceZone zone)
        {
            // Builds the sight area from UGuardType, using GuardRange as its size; RectCenter uses
            // it for both sides, and both fan types pass a fixed 1.4 as well. Any other GuardType
            // yields null, and onUpdate and IsAddEnemy both check for null before using the
            // trigger.
            ZaldaraUnitProperties prop = Info.Properties as ZaldaraUnitProperties;
            ViewTrigger tt = null;
            switch (prop.UGuardType)
            {
                case ZaldaraUnitProperties.GuardType.RoundBody:
                    {
                        tt = new ViewTriggerRoundBody(zone, Info.GuardRange);
                        break;
                    }
                case ZaldaraUnitProperties.GuardType.RoundCenter:
                    {
                        tt = new ViewTriggerRoundCenter(zone, Info.GuardRange);
                        break;
                    }
                case ZaldaraUnitProperties.GuardType.RectCenter:
                    {
                        tt = new ViewTriggerRectCenter(zone, Info.GuardRange, Info.GuardRange);
                        break;
                    }
                case ZaldaraUnitProperties.GuardType.FanBody:
                    {
                        tt = new ViewTriggerFanBody(zone, Info.GuardRange, 1.4f);
                        break;
                    }
                case ZaldaraUnitProperties.GuardType.FanCenter:
                    {
                        tt = new ViewTriggerFanCenter(zone, Info.GuardRange, 1.4f);
                        break;
                    }
            }
            return tt;
        }
        /// <summary>
        /// 执行AI协同
        /// </summary>
        public void DoSkillToAlies()
        {
            // Works only while a chase target exists. Each ally skill that can launch and is
            // marked AutoLaunch looks for the nearest valid unit of its expected kind within
            // GuardRange. It fires after facing that unit when the straight-line distance is
            // within AttackRange. Example: this unit at (0,0) and the target at (3,4) are 5 apart,
            // so AttackRange 5 fires and 4.9 does not. Several skills may be tried in one call.
            if (TracingTarget != null)
            {
                if (mToAliesSkills.Count <= 0)
                    return;
                if (IsDead)
                    return;
                foreach (LaunchSkill ls in mToAliesSkills)
                {
                    InstanceUnit.SkillState skillState = getSkillState(ls.SkillID);
                    if (skillState != null)
                    {
                        if (skillState.TryLaunch())
                        {
                            if (ls.AutoLaunch)
                            {
                                InstanceUnit target = findGuardTarget(skillState.Data.ExpectTarget, AttackReason.None);
                                if (target != null)
                                {
                                    // 检查距离
                                    InstanceUnit.LaunchSkillParam lsp = new InstanceUnit.LaunchSkillParam(target.ID, null, false);
                                    // 开始释放技能
                                    double dis = Math.Sqrt((X - target.X) * (X - target.X) + (Y - target.Y) * (Y - target.Y));
                                    if (dis <= skillState.Data.AttackRange)
                                    {
                                        // 临时  面向
                                        faceTo(target.X, target.Y);
                                        InstanceUnit.StateSkill state = launchSkill(skillState.Data.ID, lsp);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns the nearest unit within GuardRange that is not a pet, not paused, selectable and
        /// attackable for the given target kind, compared by squared distance, or null when none
        /// qualifies. For CastTarget.Other, an active ForceTarget of a different force is returned
        /// first, with no range or attackability check.
        /// </summary>
        public virtual InstanceUnit findGuardTarget(SkillTemplate.CastTarget expect = SkillTemplate.CastTarget.Other, AttackReason reason = AttackReason.NormalAttack)
        {
            float min_len = float.MaxValue;
            InstanceUnit min = null;
            // 强制标记 用作AI工具时候测试使用
            if (expect == SkillTemplate.CastTarget.Other)
            {
                if (mForceTarget != null)
                {
                    if (mForceTarget.IsActive)
                    {
                        if (!(mForceTarget.Force == Force))
                            return mForceTarget;
                    }
                }
            }


            Parent.ForEachNearObjects<InstanceUnit>(X, Y, Info.GuardRange, delegate(InstanceUnit u, ref bool cancel)
             {
                 // 如果此单位可以攻击
                 if (!(u is ZaldaraInstancePet))
                 {
                     if (!u.IsPaused)
                     {
                         if ((u.Properties as ZaldaraUnitProperties).CanSelectTarget)
                         {
                             if (Parent.IsAttackable(this, u, expect, reason, this.Info))
                             {
                                 float len = MathVector.getDistanceSquare(u.X, u.Y, X, Y);
                                 if (min_len > len)
                                 {
                                     min_len = len;
                                     min = u;
                                 }
                             }
                         }
                     }
                 }
             });
            return min;
        }
        /// <summary>
        /// Clears hate and the chase. It then resumes the guard target state if that is still
        /// active, and otherwise walks home with ZaldaraStateBackToPosition. The client event is
        /// queued in both cases.
        /// </summary>
        public override void backToOrgin()
        {
            mHateSystem.Clear();
            mTracingTarget = null;
            if ((mGuardTarget != null) && (mGuardTarget.IsActive))
            {
                changeState(mGuardTarget);
            }
            else
            {
                mBackToPosition = new ZaldaraStateBackToPosition(this, mOrginPosition);
                changeState(mBackToPosition);
            }
            OnBackToOrgin();
        }
        /// <summary>
        /// Replaces the base guard move with ZaldaraStateGuardInPosition.
        /// </summary>
        public override void guardInPosition(Vector2 pos)
        {
            changeState(new ZaldaraStateGuardInPosition(this, pos));
        }
        /// <summary>
        /// Walks home with MoveAI, set to idle from the start when no path exists. onBlock answers
        /// true for damage and death states, and for any other state only after isDone is set.
        /// </summary>
        public class ZaldaraStateBackToPosition : InstanceUnit.StateBackToPosition
        {
            private MoveBlockResult mLastMovingResult;

            private Vector2 target;
            private MoveAI moveAI;
            private bool isDone = false;

            public ZaldaraStateBackToPosition(InstanceUnit unit, Vector2 target)
                : base(unit, target)
            {
                this.target = target;
                moveAI = new MoveAI(unit, true, -1);
            }
            /// <summary>
            /// 可以无条件被其他移动状态阻塞
            /// </summary>
            /// <param name="new_state"></param>
            /// <returns></returns>
            public override bool onBlock(InstanceUnit.State new_state)
            {
                if (new_state is InstanceUnit.StateDamage)// 被打中  阻止
                    return true;
                if (new_state is InstanceUnit.StateDead)// 死亡  阻止
                    return true;
                return isDone;
            }
            protected override void onStart()
            {
                moveAI.FindPath(target.x, target.y);
                if (moveAI.IsNoWay)
                {
                    unit.SetActionStatus(UnitActionStatus.Idle);
                }
                else
                {
                    unit.SetActionStatus(UnitActionStatus.Move);
                }
            }

            protected override void onUpdate()
            {
                mLastMovingResult = moveAI.Update();
                // When movement is blocked or has no way, being within GuardRange of home counts
                // as arrival: the unit turns to StartDirection and asks for its next action. When
                // it is farther away, a new path is searched on every such tick. Example: with
                // GuardRange 5, a unit 4 from home is done and one 6 away repaths.
                if ((mLastMovingResult.result & (EMoveBlock.BLOCK_FULL | EMoveBlock.BLOCK_MASK | EMoveBlock.NO_WAY)) != 0)
                {
                    if (CMath.includeRoundPoint(unit.X, unit.Y, unit.Info.GuardRange, target.x, target.y))
                    {
                        isDone = true;
                        unit.faceTo((unit as ZaldaraInstanceMonster).StartDirection);
                        unit.doSomething();
                    }
                    else
                    {
                        moveAI.FindPath(target.x, target.y);
                    }
                }
            }

            protected override void onStop()
            {
            }
        }
        /// <summary>
        /// Moves to a guard point. Unlike the walk home, it never calls doSomething; it only pauses
        /// and idles, and onBlock always answers true.
        /// </summary>
        public class ZaldaraStateGuardInPosition : InstanceUnit.StateGuardInPosition
        {
            private MoveBlockResult mLastMovingResult;

            private Vector2 target;
            private MoveAI moveAI;
            public ZaldaraStateGuardInPosition(InstanceUnit unit, Vector2 target)
                : base(unit, target)
            {
                this.target = target;
                moveAI = new MoveAI(unit, true, -1);
            }
            /// <summary>
            /// 可以无条件被其他移动状态阻塞
            /// </summary>
            /// <param name="new_state"></param>
            /// <returns></returns>
            public override bool onBlock(InstanceUnit.State new_state)
            {
                return true;
            }
            protected override void onStart()
            {
                moveAI.FindPath(target.x, target.y);
                if (moveAI.IsNoWay)
                {
                    unit.SetActionStatus(UnitActionStatus.Idle);
                }
                else
                {
                    unit.SetActionStatus(UnitActionStatus.Move);
                }
            }

            protected override void onUpdate()
            {
                mLastMovingResult = moveAI.Update();
                if ((mLastMovingResult.result & (EMoveBlock.BLOCK_FULL | EMoveBlock.BLOCK_MASK | EMoveBlock.NO_WAY)) != 0)
                {
                    // With no way, the unit stops and idles where it stands. Blocked but within
                    // GuardRange of the point, it stops, faces StartDirection and idles. Blocked
                    // and farther away, nothing is done here, so MoveAI keeps updating.
                    if ((mLastMovingResult.result & EMoveBlock.NO_WAY) != 0)
                    {
                        moveAI.Pause();
                        unit.SetActionStatus(UnitActionStatus.Idle);
                    }
                    else if (CMath.includeRoundPoint(unit.X, unit.Y, unit.Info.GuardRange, target.x, target.y))
                    {
                        moveAI.Pause();
                        unit.faceTo((unit as ZaldaraInstanceMonster).StartDirection);
                        unit.SetActionStatus(UnitActionStatus.Idle);
                    }
                }
            }

            protected override void onStop()
            {
            }
        }
        #endregion

        /// <summary>
        /// Stores one target for the next doSomething that is not handling a walk home or a
        /// waypoint march. A later call overwrites an earlier one.
        /// </summary>
        public void AddNextTarget(InstanceUnit t, AttackReason a)
        {
            mNextTarget = t;
            mNextReason = a;
        }
        /// <summary>
        /// Consumes the stored target through followAndAttack and sets mIsAttackNext, so the next
        /// onDamaged skips the base reaction once. With nothing stored, the flag is cleared and
        /// false is returned.
        /// </summary>
        public bool DoNextTarget()
        {
            if (mNextTarget != null)
            {
                followAndAttack(mNextTarget, mNextReason);
                mNextTarget = null;
                mIsAttackNext = true;
                return true;
            }
            else
            {
                mIsAttackNext = false;
                return false;
            }
        }
        private bool mIsAttackNext = false;
        protected override void onDamaged(InstanceUnit attacker, AttackSource attack, int reduceHP)
        {
            // A set flag suppresses one base damage reaction and is then reset, so only the first
            // hit after a queued attack is affected.
            if (!mIsAttackNext)
            {
                base.onDamaged(attacker, attack, reduceHP);
            }
            mIsAttackNext = false;
        }
        /// <summary>
        /// Timed wind-up before a first attack. It lasts SpecialAnimation_Birth when that is above
        /// 0, otherwise the configured SignTime when CanShowSign is set, otherwise 0. Each tick it
        /// faces the target unless a birth animation is set.
        /// </summary>
        public class StateYuDi : InstanceUnit.State
        {
            private TimeExpire<int> timer;
            private InstanceUnit mTarget;
            private bool mGroup;
            private AttackReason mReason;
            public StateYuDi(InstanceUnit unit, InstanceUnit src, AttackReason reason, OnFollowAttackHandle _FollowCallBack)
                : base(unit)
            {
                mTarget = src;
                mReason = reason;
                this.mFollowCallBack = _FollowCallBack;
                ZaldaraUnitProperties tup = unit.Info.Properties as ZaldaraUnitProperties;

                if (tup.SpecialAnimation_Birth > 0)
                {
                    timer = new TimeExpire<int>(tup.SpecialAnimation_Birth);
                }
                else
                {
                    if ((unit.Properties as ZaldaraUnitProperties).CanShowSign)
                    {
                        timer = new TimeExpire<int>((unit.Templates.ExtConfig as ZaldaraConfig).SignTime);
                    }
                    else
                    {
                        timer = new TimeExpire<int>(0);
                    }
                }
            }
            /// <summary>
            /// Variant used by onAddEnemy, which also carries the group flag through to the finish
            /// callback.
            /// </summary>
            public StateYuDi(InstanceUnit unit, InstanceUnit target, bool group, AttackReason reason, OnFinishHandler _finishCallBack)
                : base(unit)
            {
                mTarget = target;
                mGroup = group;
                mReason = reason;
                this.mFinishCallBack = _finishCallBack;

                if ((unit.Info.Properties as ZaldaraUnitProperties).SpecialAnimation_Birth > 0)
                {
                    timer = new TimeExpire<int>((unit.Info.Properties as ZaldaraUnitProperties).SpecialAnimation_Birth);
                }
                else
                {
                    if ((unit.Properties as ZaldaraUnitProperties).CanShowSign)
                    {
                        timer = new TimeExpire<int>((unit.Templates.ExtConfig as ZaldaraConfig).SignTime);
                    }
                    else
                    {
                        timer = new TimeExpire<int>(0);
                    }

                }
            }
            private OnFinishHandler mFinishCallBack = null;
            private OnFollowAttackHandle mFollowCallBack = null;
            public override bool onBlock(InstanceUnit.State new_state)
            {
                return true;
            }
            protected override void onStart()
            {
                // 吧单位的状态改变为不能移动状态
                unit.SetActionStatus(UnitActionStatus.Idle);
            }
            protected override void onUpdate()
            {
                if ((unit.Info.Properties as ZaldaraUnitProperties).SpecialAnimation_Birth == 0)
                {
                    if (mTarget != null && !unit.IsDead)
                    {
                        unit.faceTo(mTarget.x, mTarget.y);
                    }
                }
                // When the timer runs out on the zone's update interval, whichever callback was
                // given fires, and its field is cleared so it cannot fire again. doSomething then
                // runs.
                if (timer.Update(zone.UpdateIntervalMS))
                {
                    if (mFinishCallBack != null)
                    {
                        mFinishCallBack(mTarget, mGroup, mReason);
                        mFinishCallBack = null;
                    }
                    if (mFollowCallBack != null)
                    {
                        mFollowCallBack(mTarget, mReason);
                        mFollowCallBack = null;
                    }
                    unit.doSomething();
                }
            }
            protected override void onStop()
            {
            }
            /// <summary>
            /// Callback shapes for the two constructors: the onAddEnemy form passes the group flag,
            /// and the followAndAttack form does not.
            /// </summary>
            public delegate void OnFinishHandler(InstanceUnit target, bool group, AttackReason reason);
            public delegate void OnFollowAttackHandle(InstanceUnit src, AttackReason reason);
        }

        /// <summary>
        /// Idles for a fixed time, setting Idle again every tick. When the time given to the
        /// constructor runs out on the zone's update interval, it asks the unit for its next
        /// action; onBlock always answers true.
        /// </summary>
        public class StateFaDai : InstanceUnit.State
        {
            private TimeExpire<int> timer;
            public StateFaDai(InstanceUnit unit, int time)
                : base(unit)
            {
                timer = new TimeExpire<int>(time);
            }
            public override bool onBlock(InstanceUnit.State new_state)
            {
                return true;
            }
            protected override void onStart()
            {
                unit.SetActionStatus(UnitActionStatus.Idle);
            }
            protected override void onUpdate()
            {
                unit.SetActionStatus(UnitActionStatus.Idle);
                if (timer.Update(zone.UpdateIntervalMS))
                {
                    unit.doSomething();
                }
            }
            protected override void onStop()
            {
            }
        }
    }
}
