/*
 * Runs a summoned companion that stays near its owner and only fights targets the owner supplies.
 * Each tick, onUpdate calls the base update and then OnPetUpdate. That copies the owner's move
 * speed, kills the pet when the owner is dead, and picks a target from the owner's lock target or
 * hate list. It then teleports or walks back when the pet is too far away, and from idle or
 * damaged states calls doSomething2 to try skills. PetStateFollowMaster walks toward the owner and
 * calls doSomething, which goes idle, once close, or teleports when MoveAI finds no way.
 * mCanBattle is refreshed in OnPetUpdate and read by clearTarget and doSomething2.
 */
using System;
using CommonLang;
using CommonLang.Vector;
using CommonAI.Zone.Instance;
using CommonAI.Zone.Helper;
using CommonAI.Zone;
using FendeLix.Plugins.Units;
using CommonLang.Const;

namespace FendeLix.Plugins.Units
{
    /// 
    /// 伙伴-宠物
    /// 
    public class ZaldaraInstancePet : InstanceGuard, ISummonedUnit, IZaldaraInstanceUnit
    {
        public void SetForce(byte force)
        {
            Force = force;
        }
        /// <summary>
        /// Statistics for this unit come from ZaldaraPetStatistic, built around this pet.
        /// </summary>
        protected override CommonAI.Zone.Instance.Helper.IUnitStatistic CreateUnitStatistic()
        {
            return new ZaldaraPetStatistic(this);
        }


        /// <summary>
        /// Null until SummonerUnit is assigned; OnPetUpdate does nothing while it is null.
        /// </summary>
        private InstanceUnit mMaster;
        /// <summary>
        /// When the chosen unit is itself a ZaldaraInstancePet, its summoner is stored here instead
        /// of the pet.
        /// </summary>
        public InstanceUnit TargetUnit = null;

        public InstanceUnit SummonerUnit
        {
            get
            {
                return mMaster;
            }
            set
            {
                mMaster = value;

                // The follow state is built only on the first assignment, from the master given at
                // that time.
                if(mSummonFollowMaster == null )
                    mSummonFollowMaster = new PetStateFollowMaster(this, mMaster);
            }
        }

        protected PetStateFollowMaster mSummonFollowMaster = null;
        private bool isMoveScatter;
        /// <summary>
        /// Copied from the owner's ZaldaraVirtual.CanBattle each update; it gates skill use and
        /// whether clearTarget also drops the owner's lock target.
        /// </summary>
        private bool mCanBattle;

        public ZaldaraInstancePet(InstanceZone zone, AddUnit add)
            : base(zone, add)
        {
            isMoveScatter = false;
        }



        /// <summary>
        /// Returning false here and from IntersectObj lets other objects pass through the pet.
        /// </summary>
        protected override bool onBlockOther(InstanceZoneObject obj)
        {
            return false;
        }

        public override bool IntersectObj
        {
            get
            {
                return false;
            }
        }

        protected override void onUpdate()
        {
            base.onUpdate();

            this.OnPetUpdate();

        }

        protected void transportToMaster()
        {
            // 如果不能输送 直接返回
            if (!Info.IsMoveable) return;

            float x, z;

            // Picks a random point within PET_FOLLOW_DISTANCE_LIMIT of the owner as the teleport
            // destination.
            CMath.RandomPosInRound(Parent.RandomN, mMaster.X, mMaster.Y,
                (this.Templates.ExtConfig as ZaldaraConfig).PET_FOLLOW_DISTANCE_LIMIT, out x, out z);



            // When the pet collides with the map and TryTouchMap returns true for that point, the
            // owner's exact position is used instead.
            if (IntersectMap && Parent.TryTouchMap(
                    this,
                    x, z
                    )
               )
            {
                x = mMaster.X;
                z = mMaster.Y;
            }

            transport(x, z);

            // After teleporting, the pet enters the follow state, which also clears its target.
            SummonfollowMaster();
        }

        //  ==== !!!! 与客户端Fsm地嵌 必须与客户端设计保持一致===============
        protected void OnPetUpdate()
        {

            if (mMaster != null)
            {
                SetMoveSpeed(mMaster.MoveSpeedSEC);

                // The pet dies with its owner, and nothing more runs this tick.
                if (SummonerUnit != null && SummonerUnit.IsDead)
                {
                    kill(this, true);
                    return;
                }

                if (mMaster is ZaldaraInstancePlayer)
                {
                    ZaldaraInstancePlayer player = mMaster as ZaldaraInstancePlayer;
                    if (player.Virtual is ZaldaraVirtual)
                    {
                        mCanBattle = (player.Virtual as ZaldaraVirtual).CanBattle;
                        if (mCanBattle)
                        {
                            InstanceUnit lockTarget = (mMaster as ZaldaraInstancePlayer).getLockTarget();
                            // A newly locked target replaces the current one; re-locking the same
                            // unit changes nothing.
                            if (lockTarget != null && lockTarget != this.TargetUnit)
                            {
                                isMoveScatter = false;
                                this.TargetUnit = lockTarget is ZaldaraInstancePet ? (lockTarget as ZaldaraInstancePet).SummonerUnit : lockTarget;
                            }
                            // With no lock target, the owner's hate system supplies the target,
                            // which may be null.
                            if (lockTarget == null)
                            {
                                TargetUnit = ((mMaster as ZaldaraInstancePlayer).Virtual as ZaldaraVirtual).GetHateSystem().GetHated();
                                TargetUnit = TargetUnit is ZaldaraInstancePet ? (TargetUnit as ZaldaraInstancePet).SummonerUnit : TargetUnit;
                            }
                        }
                        else
                        {
                            this.TargetUnit = null;
                        }
                    }
                }

                // The pet teleports beyond PET_FOLLOW_DISTANCE_LIMIT. It walks back beyond
                // PET_IDLEFOLLOW_DISTANCE_MAX with no target, or beyond PET_ATKFOLLOW_DISTANCE_MAX
                // with one. For example, with idle max 5 and attack max 10, a pet 7 units away
                // walks back when idle but keeps fighting when it has a target.
                if (Info.IsMoveable &&
                   !CMath.includeRoundPoint(_X, _Y, (this.Templates.ExtConfig as ZaldaraConfig).PET_FOLLOW_DISTANCE_LIMIT, mMaster.X, mMaster.Y)
                    )
                {
                    transportToMaster();
                }
                if (TargetUnit == null)
                {
                    if (Info.IsMoveable && !CMath.includeRoundPoint(_X, _Y, (this.Templates.ExtConfig as ZaldaraConfig).PET_IDLEFOLLOW_DISTANCE_MAX, mMaster.X, mMaster.Y))
                    {
                        SummonfollowMaster();
                    }
                }
                else
                {
                    if (Info.IsMoveable && !CMath.includeRoundPoint(_X, _Y, (this.Templates.ExtConfig as ZaldaraConfig).PET_ATKFOLLOW_DISTANCE_MAX, mMaster.X, mMaster.Y))
                    {
                        SummonfollowMaster();
                    }
                }

                // Skills are only tried from idle or damage states, so running follow or attack
                // states are not replaced.
                if (CurrentState is StateIdle || CurrentState is StateDamage)
                {
                    doSomething2();
                }
            }
        }

        /// <summary>
        /// Left empty, so attacks on the pet do not add enemies through the inherited logic.
        /// </summary>
        protected override void onAddEnemy(InstanceUnit target, bool group, AttackReason reason)
        {
        }

        /// <summary>
        /// Left empty, so the inherited target-tracing and return-to-origin logic do not run for
        /// the pet.
        /// </summary>
        protected override void updateTracingTarget()
        {
            if (mTracingTarget != null)
            {
            }
        }

        protected override void updateBackToOrgin()
        {
        }

        /// 
        /// 进入 idle 状态
        /// 
        public override void doSomething()
        {
            // Called by PetStateFollowMaster once the pet is close enough to its owner.
            startIdle();
        }

        //  ==== !!!! 与客户端Fsm地嵌 必须与客户端设计保持一致===============

        /// 
        /// 召唤物 跟随
        /// 
        protected void SummonfollowMaster()
        {
            if (!Info.IsMoveable) return;

            // The target is cleared first, so the pet stops attacking while it returns to the
            // owner.
            clearTarget();

            changeState(mSummonFollowMaster);
        }

        /// <summary>
        /// Empties the pet's own hate list as well. When battle is allowed, it also clears the
        /// owner's lock target, so the next update does not pick it again.
        /// </summary>
        public void clearTarget()
        {
            isMoveScatter = false;
            TargetUnit = null;
            mHateSystem.Clear();
            if (mCanBattle && mMaster is ZaldaraInstancePlayer)
            {
                (mMaster as ZaldaraInstancePlayer).ClearLockTarget();
            }
        }

        /// 
        /// 宠物 idle状态 不会主动攻击敌人
        /// 战斗状态 攻击玩家或者玩家锁定的准敌人
        /// 
        protected void doSomething2()
        {
            // Needs a positive GuardRange and the owner's battle permission; otherwise the pet
            // stays passive.
            if (Info.GuardRange > 0 && mCanBattle == true)
            {
                if (TargetUnit != null && !TargetUnit.IsDead && Info.IsMoveable)
                {
                    // Skills are tried in order, and the loop stops at the first one TryAutoLaunch
                    // reports as started.
                    foreach (SkillState ss in this.SkillStatus)
                    {
                        if (ss.TryLaunch())
                        {
                            // doSomething2 只会向自身的主人要目标 不会自已找目标攻击
                            if (Parent != null && TargetUnit != null && Parent.IsAttackable(this, TargetUnit, ss.Data.ExpectTarget, AttackReason.STATUS_SKILL_1, Info))
                            {
                                if (TryAutoLaunch(ss, TargetUnit))
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when a chase starts or, for an unmovable pet, when launchSkill returns a
        /// non-null result.
        /// </summary>
        private bool TryAutoLaunch(SkillState st, InstanceUnit target)
        {
            if (st != null)
            {
                // For a movable pet a started chase returns true, so the caller stops at the first
                // skill; a target too far from the owner returns false.
                if (Info.IsMoveable)
                {
                    // The range is measured between target and owner, not pet and target, so the
                    // pet never chases far from its owner.
                    if (CMath.includeRoundPoint(target.X, target.Y, (this.Templates.ExtConfig as ZaldaraConfig).PET_ATKFOLLOW_DISTANCE_MAX, mMaster.X, mMaster.Y))
                    {
                        TargetUnit = target;
                        changeState(new StateFollowAndAttack(this, target, st.Data.ExpectTarget));
                        return true;
                    }
                    else
                    {

                        // 如果伙伴已经到玩家身边 并且 距离还是小于伙伴自动攻击距离 则待机
                        // 不继续逼近
                        if (!CMath.includeRoundPoint(_X, _Y, (this.Templates.ExtConfig as ZaldaraConfig).PET_FOLLOW_DISTANCE_MIN, mMaster.X, mMaster.Y))
                        {
                            // While still outside PET_FOLLOW_DISTANCE_MIN of the owner, the pet
                            // walks back instead of going idle.
                            SummonfollowMaster();
                        }
                        else
                        {
                            changeState(new StateIdle(this));
                        }
                    }
                }
                else
                {
                    // An unmovable pet casts in place at the target's current position.
                    if (launchSkill(st.ID, new LaunchSkillParam(target.ID, new Vector2(target.X, target.Y), false)) != null)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        #region False跟随主人

        /// <summary>
        /// Movement state that moves the pet to its owner through MoveAI, with teleport as the
        /// fallback.
        /// </summary>
        public class PetStateFollowMaster : InstanceUnit.State
        {
            private readonly InstanceZoneObject master;
            MoveAI move;

            public PetStateFollowMaster(InstanceUnit unit, InstanceZoneObject target)
                : base(unit)
            {
                this.master = target;

                move = new MoveAI(unit, true);

            }

            public override bool onBlock(InstanceUnit.State new_state)
            {
                return true;
            }

            protected override void onStart()
            {
                // The unit is flagged as moving, and a path to the owner is requested once when
                // the state starts.
                base.unit.SetActionStatus(UnitActionStatus.MOVE);

                move.FindPath(master);
            }
            protected override void onUpdate()
            {
                // The stop radius is the larger of PET_FOLLOW_DISTANCE_MIN and the two body sizes
                // combined. For example, with a minimum of 2 and sizes 1.5 and 1, the pet stops
                // within 2.5.
                float distance = Math.Max((float)(zone.Templates.ExtConfig as ZaldaraConfig).PET_FOLLOW_DISTANCE_MIN,
                                            master.BodyBlockSize + this.unit.BodyBlockSize);
                if (CMath.includeRoundPoint(this.unit.X, this.unit.Y, distance,
                    master.X, master.Y))
                {
                    base.unit.doSomething();
                }
                else
                {
                    move.Update();
                    // When MoveAI reports no way, the pet teleports next to the owner.
                    if (move.IsNoWay)
                    {
                        (unit as ZaldaraInstancePet).transportToMaster();
                    }
                }
            }
            protected override void onStop()
            { }
        }


        #endregion


    }





}
