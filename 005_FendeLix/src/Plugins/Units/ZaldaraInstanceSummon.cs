/*
 * Makes a guard unit that serves a master unit. Setting SummonerUnit creates the follow state and
 * hooks MasterRemove to the master's removal events, which kill the summon; Disposing unhooks
 * them. Each update, OnPetUpdate kills the summon when its lifetime ends, its summoner is dead or
 * it has no master. Otherwise it takes over the player master's lock target, teleports when too
 * far from the master, walks back past the idle or attack distance, and picks a skill target while
 * idle or damaged. Movable summons chase through StateFollowAndAttack, and immobile ones cast
 * directly. The nested state paths to the master and teleports when no path exists.
 */
using System;
using CommonLang;
using CommonLang.Vector;
using CommonAI.Zone;
using CommonAI.Zone.Instance;
using CommonAI.Zone.Formation;
using CommonAI.ZoneClient;
using CommonAI.Zone.Helper;
using CommonAI.Zone.Instance.Event;
using CommonAI.Zone.Instance.Helper;

namespace FendeLix.Plugins.Units
{
    public class ZaldaraInstanceSummon : InstanceGuard, ISummonedUnit, IZaldaraInstanceUnit
    {
        private InstanceUnit mMaster;

        public void SetForce(byte force)
        {
            base.Force = force;
        }

        protected override IUnitStatistic CreateUnitStatistic()
        {
            return new ZaldaraSummonStatistic(this);
        }

        /// <summary>
        /// The follow state and the event hooks are made only for the first non-null master.
        /// Assigning a different master later changes mMaster, but the follow state still tracks
        /// the first master and only the first master's events are hooked. Assigning null just logs
        /// an error, and OnPetUpdate then kills the summon.
        /// </summary>
        public InstanceUnit SummonerUnit
        {
            get { return mMaster; }
            set
            {
                mMaster = value;
                if (mSummonFollowMaster == null && mMaster != null)
                {
                    mSummonFollowMaster = new SummonStateFollowMaster(this, mMaster);
                    mMaster.OnRemoved += MasterRemove;
                    if (mMaster is ZaldaraInstancePlayer)
                    {
                        (mMaster as ZaldaraInstancePlayer).OnRemovedSummon += MasterRemove;
                    }
                }
                else if (mMaster == null)
                {
                    CommonLang.Log.LoggerFactory.GetLogger("summoner").Error("summoner master is null");
                }
            }
        }

        /// <summary>
        /// The removed unit passed in is ignored; the summon always kills itself.
        /// </summary>
        public void MasterRemove(InstanceUnit unit)
        {
            kill(this, true);
        }

        public InstanceUnit TargetUnit = null;
        protected SummonStateFollowMaster mSummonFollowMaster = null;
        bool isMoveScatter;
        private bool isRobot = false;

        public ZaldaraInstanceSummon(InstanceZone zone, AddUnit add)
            : base(zone, add)
        {
            isMoveScatter = false;
            // Helper-type monsters count as robots. Robots never teleport to the master and never
            // take over the master's lock target.
            if ((Info.Properties as ZaldaraUnitProperties).UMonsterType == ZaldaraUnitProperties.MonsterType.Helper)
            {
                isRobot = true;
            }
        }

        protected override bool onBlockOther(InstanceZoneObject obj)
        {
            return false;
        }

        #region InstancdZoneObject接口
        /// <summary>
        /// 自己是否有体积进行碰撞
        /// </summary>
        public override bool IntersectObj
        {
            get
            {
                return false;
            }
        }
        #endregion

        protected override void onUpdate()
        {
            base.onUpdate();
            OnPetUpdate();
        }

        /// <summary>
        /// 传送到主人处
        /// </summary>
        protected void transportToMaster()
        {
            // Picks a random point within the follow limit around the master. If the summon would
            // touch the map there, it uses the master's exact position instead. It then teleports
            // and enters the follow state.
            if (!Info.IsMoveable) { return; }
            if (isRobot)
            {
                return;
            }
            float x, y;
            CMath.RandomPosInRound(Parent.RandomN, mMaster.X, mMaster.Y, (Templates.ExtConfig as ZaldaraConfig).SUMMON_FOLLOW_DISTANCE_LIMIT, out x, out y);
            //如果地图障碍，就传送到主人处
            if (IntersectMap && Parent.TryTouchMap(this, x, y))
            {
                x = mMaster.X;
                y = mMaster.Y;
            }
            transport(x, y);

            SummonfollowMaster();
        }

        /// <summary>
        /// 处理跟随逻辑
        /// </summary>
        protected void OnPetUpdate()
        {
            if (mMaster != null)
            {
                // For example, with a LifeTimeMS of 30000 the summon is killed on the first update
                // at or after 30 s of life.
                if (PassTimeMS >= Info.LifeTimeMS || (SummonerUnit != null && SummonerUnit.IsDead))
                {
                    kill(this, true);
                }
                else
                {
                    if (mMaster is ZaldaraInstancePlayer && !isRobot)
                    {
                        InstanceUnit targetFromMaster = (mMaster as ZaldaraInstancePlayer).getLockTarget();
                        // Only a new lock target replaces TargetUnit. A locked pet is swapped for
                        // that pet's summoner, so the attack goes to the owner.
                        if (targetFromMaster != null && targetFromMaster != TargetUnit)
                        {
                            isMoveScatter = false;
                            TargetUnit = targetFromMaster is ZaldaraInstancePet ? (targetFromMaster as ZaldaraInstancePet).SummonerUnit : targetFromMaster;
                        }
                    }

                    //主人是否过远
                    if (Info.IsMoveable && !CMath.includeRoundPoint(X, Y, (Templates.ExtConfig as ZaldaraConfig).SUMMON_FOLLOW_DISTANCE_LIMIT, mMaster.X, mMaster.Y))
                    {
                        transportToMaster();
                    }
                    // With no target, the summon walks back once past the idle distance; with a
                    // target, it walks back only past the larger attack distance.
                    if (TargetUnit == null)
                    {
                        if (Info.IsMoveable && !CMath.includeRoundPoint(X, Y, (Templates.ExtConfig as ZaldaraConfig).SUMMON_IDLEFOLLOW_DISTANCE_MAX, mMaster.X, mMaster.Y))
                        {
                            SummonfollowMaster();
                        }
                    }
                    else
                    {
                        if (Info.IsMoveable && !CMath.includeRoundPoint(X, Y, (Templates.ExtConfig as ZaldaraConfig).SUMMON_ATKFOLLOW_DISTANCE_MAX, mMaster.X, mMaster.Y))
                        {
                            SummonfollowMaster();
                        }
                    }

                    // Automatic attacks start only from the idle or damage state, so a summon that
                    // is following or attacking is not interrupted.
                    if (CurrentState is InstanceUnit.StateIdle || CurrentState is InstanceUnit.StateDamage)
                    {
                        doSomething2();
                    }
                }
            }
            else
            {
                kill(this, true);
            }
        }

        /// <summary>
        /// 当任何单位进入自己的势力范围的时候
        /// </summary>
        protected override void onAddEnemy(InstanceUnit target, bool group, AttackReason reason)
        {
            // 宠物屏蔽吸引
        }

        /// <summary>
        /// During a skill that allows movement, the move target is refreshed to TargetUnit's
        /// current position on each call.
        /// </summary>
        protected override void updateTracingTarget()
        {
            if (CurrentState is InstanceUnit.StateSkill && TargetUnit != null && TargetUnit.IsActive)
            {
                InstanceUnit.StateSkill skill = CurrentState as InstanceUnit.StateSkill;
                if (skill.IsControlMoveable)
                {
                    skill.setMoveTo(TargetUnit.X, TargetUnit.Y);
                }
            }
        }

        protected override void updateBackToOrgin()
        {
        }

        /// <summary>
        /// The follow state calls this on arrival, so reaching the master always ends in idle.
        /// </summary>
        public override void doSomething()
        {
            startIdle();
        }

        /// <summary>
        /// 跟随主人
        /// </summary>
        protected void SummonfollowMaster()
        {
            // Immobile summons never enter the follow state and keep their current target.
            if (!Info.IsMoveable) { return; }

            clearTarget();
            changeState(mSummonFollowMaster, false);
        }

        public void clearTarget()
        {
            isMoveScatter = false;
            TargetUnit = null;
            // Clearing the hate system along with TargetUnit makes the summon pick a target again
            // from nothing.
            mHateSystem.Clear();
        }

        protected void doSomething2()
        {
            if (Info.GuardRange > 0)
            {
                // The focused branch needs a living target, a movable summon and a target force
                // that differs from the summoner's. In every other case, immobile summons
                // included, the summon scans GuardRange as the building does.
                if (TargetUnit != null && !TargetUnit.IsDead && Info.IsMoveable && TargetUnit.Force != SummonerUnit.Force)
                {
                    foreach (InstanceUnit.SkillState st in SkillStatus)
                    {
                        if (st.TryLaunch())
                        {
                            if (Parent != null && TargetUnit != null && Parent.IsAttackable(this, TargetUnit, st.Data.ExpectTarget, AttackReason.Skill, Info))
                            {
                                if (TryAutoLaunch(st, TargetUnit))
                                    return;
                            }
                        }
                    }
                }
                else
                {
                    using (var list = ListObjectPool<InstanceUnit>.AllocAutoRelease())
                    {
                        Parent.getObjectsRoundRange<InstanceUnit>(Collider.Object_Pos_IncludeInRound, X, Y, Info.GuardRange, list);
                        DoAndRemoveCollection.UpdateAndRemove(list, (u) => { return !u.IsActive; });

                        CUtils.RandomList(Parent.RandomN, list);

                        foreach (InstanceUnit.SkillState st in SkillStatus)
                        {
                            if (st.TryLaunch())
                            {
                                foreach (InstanceUnit target in list)
                                {
                                    if (Parent.IsAttackable(this, target, st.Data.ExpectTarget, AttackReason.Skill, Info))
                                    {
                                        if (TryAutoLaunch(st, target))
                                            return;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        protected override void Disposing()
        {
            base.Disposing();
            if (mMaster != null)
            {
                mMaster.OnRemoved -= MasterRemove;
                if (mMaster is ZaldaraInstancePlayer)
                {
                    (mMaster as ZaldaraInstancePlayer).OnRemovedSummon -= MasterRemove;
                }
            }
        }

        private bool TryAutoLaunch(InstanceUnit.SkillState st, InstanceUnit target)
        {
            if (st != null)
            {
                // For example, with an attack distance of 8: a target 5 from the master is chased.
                // For a target 10 away, the summon walks back if it is farther than the follow
                // minimum from the master, and otherwise idles. It returns false so the next
                // target is tried.
                if (Info.IsMoveable)
                {
                    //确保攻击的时候自己在身边
                    if (CMath.includeRoundPoint(target.X, target.Y, (Templates.ExtConfig as ZaldaraConfig).SUMMON_ATKFOLLOW_DISTANCE_MAX, mMaster.X, mMaster.Y))
                    {
                        TargetUnit = target;
                        changeState(new InstanceUnit.StateFollowAndAttack(this, target, st.Data.ExpectTarget, false), false);
                        return true;
                    }
                    else
                    {
                        if (!CMath.includeRoundPoint(X, Y, (Templates.ExtConfig as ZaldaraConfig).SUMMON_FOLLOW_DISTANCE_MIN, mMaster.X, mMaster.Y))
                        {
                            // 范围太大追主人
                            SummonfollowMaster();
                        }
                        else
                            changeState(new InstanceUnit.StateIdle(this), false);
                    }
                }
                else
                {
                    // Immobile summons cast straight at the target, and only a non-null launch
                    // counts as success.
                    InstanceUnit.SkillState Real = launchSkill(st.ID, new InstanceUnit.LaunchSkillParam(target.ID, new Vector2(target.X, target.Y), false));
                    if (Real != null)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 宠物AI 状态
        /// </summary>
        public class SummonStateFollowMaster : InstanceUnit.State
        {
            readonly InstanceZoneObject master;
            MoveAI move;

            public SummonStateFollowMaster(InstanceUnit unit, InstanceZoneObject target)
                : base(unit)
            {
                master = target;
                move = new MoveAI(unit, true, -1);
            }

            /// <summary>
            /// 当来一个新的状态时,如果这个怪物行动中，就不响应
            /// </summary>
            public override bool onBlock(InstanceUnit.State new_state)
            {
                return true;
            }

            protected override void onStart()
            {
                unit.SetActionStatus(UnitActionStatus.Move);
                move.FindPath(master);
            }

            protected override void onUpdate()
            {
                // The arrival radius is the larger of the follow minimum and the two body sizes
                // added together. For example, a minimum of 2 with sizes 1.5 and 1 gives 2.5.
                float r = Math.Max((base.zone.Templates.ExtConfig as ZaldaraConfig).SUMMON_FOLLOW_DISTANCE_MIN, master.BodyBlockSize + unit.BodyBlockSize);
                if (CMath.includeRoundPoint(unit.X, unit.Y, r, master.X, master.Y))
                {// 是否到达主人身边 是则 idle
                    unit.doSomething();
                }
                else
                {
                    move.Update();
                    // The cast assumes the owning unit is a ZaldaraInstanceSummon, which is the
                    // only type in the shown code that creates this state.
                    if (move.IsNoWay)
                    {// 此时就代表无路，失去目标了其实没必要知道出错了。直接调用一次主人的try
                        (unit as ZaldaraInstanceSummon).transportToMaster();
                    }
                }
            }

            protected override void onStop()
            {
            }
        }
    }
}
