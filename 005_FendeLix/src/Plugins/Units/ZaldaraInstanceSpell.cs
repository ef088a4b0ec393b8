/*
 * Customizes spell spawning, binding and target seeking. onAdded may first seek a target
 * automatically, then records the sync ID and launch direction. It then picks a start point for
 * the spell's motion type, offset by a launch radius, and places the spell there at LaunchHeightZ.
 * CheckBinding turns away units that are dead, invincible or in mirror GodMode.
 * SeekSpellAttackable collects nearby units through the local getObjectsRoundRange helper. It
 * filters them by chain history, building and pet rules, selectability, attackability and body
 * overlap, orders them by the seeking mode, and returns the first one.
 */
using System.Collections.Generic;
using CommonLang;
using CommonLang.Vector;
using CommonAI.Zone;
using CommonAI.Zone.Formation;
using CommonAI.Zone.Helper;
using CommonAI.Zone.Instance;
using CommonAI.Zone.Instance.BuffStatus;
using CommonAI.RTS.SpaceDivision;

namespace FendeLix.Plugins.Units
{
    class ZaldaraInstanceSpell : InstanceSpell
    {
        public ZaldaraInstanceSpell(InstanceZone zone, AddSpell add)
            : base(zone, add)
        {

        }

        protected override void onAdded()
        {
            // Seeking runs before the motion switch, so the target-based motion types below can
            // already use the target found here.
            if (mLaunchData.IsAutoSeekingTarget)
            {
                mTarget = SeekSpellAttackable(this, X, Y, mLaunchData.SeekingTargetRange,
                                                    Info.ExpectTarget, mLaunchData.SeekingTargetExpect,
                                                    mChainInfo);
            }
            mSyncInfo.ObjectID = ID;

            mLaunchDirection = Direction;

            // The offset comes from the spell's LaunchSpellRadius unless FromUnitBody is set and
            // the sender is a unit. For example, a spell radius of 1 and a sender body radius of 2
            // with FromUnitBody gives an offset of 2. A sender that is not a unit keeps 1.
            float length = mLaunchData.LaunchSpellRadius;
            if (mLaunchData.FromUnitBody && Sender is InstanceUnit)
            {
                length = (Sender as InstanceUnit).Info.LaunchSpellRadius;
            }

            // The start point begins at the spell's current position; each case below either moves
            // it, replaces it, or leaves it as it is.
            mStartPos = new Vector2(X, Y);
            // 初始化输入坐标
            switch (mInfo.MType)
            {
                // With a target, the point jumps onto the target before being pushed along the
                // launch direction. Without one, it is pushed from the spell's own position.
                case SpellTemplate.MotionType.FindDirectionTarget:
                    if (mTarget != null)
                    {
                        mStartPos.x = mTarget.X;
                        mStartPos.Y = mTarget.Y;
                    }
                    MathVector.movePolar(mStartPos, mLaunchDirection, length);
                    break;
                case SpellTemplate.MotionType.FindDirectionOwner:
                    if (mLauncherUnit != null)
                    {
                        mStartPos.x = mLauncherUnit.X;
                        mStartPos.Y = mLauncherUnit.Y;
                    }
                    MathVector.movePolar(mStartPos, mLaunchDirection, length);
                    break;
                case SpellTemplate.MotionType.FreeDirectionByUnitBody:
                    MathVector.movePolar(mStartPos, mLaunchDirection, length);
                    break;
                // An explicit target position wins. Otherwise the target unit's position is copied
                // into mTargetPos and used. With neither, the spell stays where it spawned.
                case SpellTemplate.MotionType.FindTargetPosition:
                    if (mTargetPos != null)
                    {
                        MathVector.moveTo(mStartPos, mTargetPos.X, mTargetPos.Y, length);
                    }
                    else if (mTarget != null)
                    {
                        mTargetPos = new Vector2(mTarget.X, mTarget.Y);
                        MathVector.moveTo(mStartPos, mTargetPos.X, mTargetPos.Y, length);
                    }
                    break;
                case SpellTemplate.MotionType.FreeDirection:
                    MathVector.movePolar(mStartPos, mLaunchDirection, length);
                    break;
                // Passive bursts, NoMove and Custom keep the spawn position unchanged.
                case SpellTemplate.MotionType.FreeDirectionPassiveBurst:
                    break;
                case SpellTemplate.MotionType.FreeDirectionPassiveBurstBombParabola:
                    break;
                case SpellTemplate.MotionType.BroadCast:
                    MathVector.movePolar(mStartPos, mLaunchDirection, length);
                    break;
                case SpellTemplate.MotionType.NoMove:
                    break;
                case SpellTemplate.MotionType.Custom:
                    break;

                // Steps toward the target if there is one; otherwise it falls back to the launch
                // direction.
                case SpellTemplate.MotionType.FindTargetTaic:
                    if (mTarget != null)
                    {
                        MathVector.moveTo(mStartPos, mTarget.X, mTarget.Y, length);
                    }
                    else
                    {
                        MathVector.movePolar(mStartPos, mLaunchDirection, length);
                    }
                    break;
                // Without a target, the spell steps along the direction and then either seeks
                // within SeekingRange right away, when the cooldown is 0, or only arms
                // mSeekingCooldownTime.
                case SpellTemplate.MotionType.FreeDirectionSeekingTaic:
                    if (mTarget != null)
                    {
                        MathVector.moveTo(mStartPos, mTarget.X, mTarget.Y, length);
                    }
                    else
                    {
                        MathVector.movePolar(mStartPos, mLaunchDirection, length);
                        if (mInfo.SeekingCooldownMS == 0)
                        {
                            mTarget = seekAttackable(mInfo.SeekingRange);
                        }
                        else
                        {
                            mSeekingCooldownTime = new TimeExpire<int>(mInfo.SeekingCooldownMS);
                        }
                    }
                    break;
                // A target that is already set leaves the start point alone. Otherwise an
                // immediate seek, when the cooldown is 0, places the start point directly on the
                // unit it finds.
                case SpellTemplate.MotionType.FreeDirectionSeekingFirst:
                    if (mTarget == null)
                    {
                        if (mInfo.SeekingCooldownMS == 0)
                        {
                            mTarget = seekAttackable(mInfo.SeekingRange);
                            if (mTarget != null)
                            {
                                mStartPos.X = mTarget.X;
                                mStartPos.Y = mTarget.Y;
                            }
                        }
                        else
                        {
                            mSeekingCooldownTime = new TimeExpire<int>(mInfo.SeekingCooldownMS);
                        }
                    }
                    break;
                // Receipt bursts start on the sender when there is one.
                case SpellTemplate.MotionType.ReceiptBurst:
                    if (mSender != null)
                    {
                        mStartPos.X = mSender.X;
                        mStartPos.Y = mSender.Y;
                    }
                    break;
            }
            // The computed point is applied only here, so every case above works on mStartPos
            // rather than on the spell's live position.
            setPos(mStartPos.x, mStartPos.y, LaunchHeightZ);
        }

        protected override bool CheckBinding(InstanceZoneObject target)
        {
            // An enabled unit that is dead, invincible or in mirror GodMode refuses the binding.
            // All other cases go to the base check.
            if (target != null && target.Enable)
            {
                if (target is InstanceUnit)
                {
                    InstanceUnit u = target as InstanceUnit;
                    if (!(u.IsActive && !u.IsInvincible)
                        || (u.Virtual as ZaldaraVirtual).MirrorProp.GodMode)
                    {//如果目标处于死亡和无敌,如果目标举起无敌镜,那么继续命中
                        return false;
                    }
                }
            }
            return base.CheckBinding(target);
        }

        /// <summary>
        /// 寻找符合要求的目标
        /// </summary>
        public virtual InstanceUnit SeekSpellAttackable(InstanceSpell spell, float X, float Y, float range,
                                    SkillTemplate.CastTarget expectTarget, SpellTemplate.SeekingExpect expectSeeking,
                                    SpellChainLevelInfo chain)
        {
            using (var list = ListObjectPool<InstanceUnit>.AllocAutoRelease())
            {
                // The delegate is the touch predicate; getObjectsRoundRange calls it once for each
                // nearby object with the query centre and radius.
                getObjectsRoundRange<InstanceUnit>(
                    delegate(InstanceZoneObject o, float x, float y, float r)
                    {
                        InstanceUnit u = o as InstanceUnit;
                        //如果弹道已经击中过它，不再命中它,链条弹道除外
                        if (chain != null)
                        {
                            // Chain modes skip every unit the chain has already hit. Other modes
                            // skip only the last one, so after hits on A and then B, NearestFind
                            // can pick A again.
                            switch (expectSeeking)
                            {
                                case SpellTemplate.SeekingExpect.RandomFindChainTarget:
                                case SpellTemplate.SeekingExpect.NearestFindChainTarget:
                                case SpellTemplate.SeekingExpect.FarthestFindChainTarget:
                                    if (chain.ContainsTarget(u)) return false;
                                    break;
                                default:
                                    if (chain.LastTarget == u) return false;
                                    break;
                            }
                        }

                        ZaldaraSpellProperties pro = mInfo.Properties as ZaldaraSpellProperties;
                        // Buildings are excluded only when the spell properties forbid them. Pets
                        // are excluded only when the spell has ZaldaraSpellProperties at all.
                        if (pro != null)
                        {
                            if (o is ZaldaraInstanceBuilding && !pro.CanSelectToBuilding)
                            {
                                return false;
                            }
                            if (o is ZaldaraInstancePet)
                            {
                                return false;
                            }
                        }

                        // Units whose properties disallow selection are never returned, whatever
                        // the mode.
                        if (!(u.Properties as ZaldaraUnitProperties).CanSelectTarget)
                        {
                            return false;
                        }

                        //是否有效攻击目标的
                        if (Parent.IsAttackable(spell.Launcher, u, expectTarget, AttackReason.Skill, spell.Info))
                        {
                            // The range circle is tested against the target's body hit circle, so
                            // a unit whose centre lies outside range still counts if its body
                            // reaches in.
                            if (CMath.intersectRound(x, y, r, o.X, o.Y, o.BodyHitSize))
                                return true;
                        }
                        return false;
                    }, X, Y, range, list);

                // Modes not listed here keep the order the near-object walk produced.
                switch (expectSeeking)
                {
                    case SpellTemplate.SeekingExpect.RandomFind:
                    case SpellTemplate.SeekingExpect.RandomFindChainTarget:
                        CUtils.RandomList(RandomN, list);
                        break;
                    case SpellTemplate.SeekingExpect.NearestFind:
                    case SpellTemplate.SeekingExpect.NearestFindChainTarget:
                        list.Sort(new ObjectSorterNearest<InstanceUnit>(X, Y));
                        break;
                    case SpellTemplate.SeekingExpect.FarthestFind:
                    case SpellTemplate.SeekingExpect.FarthestFindChainTarget:
                        list.Sort(new ObjectSorterFarthest<InstanceUnit>(X, Y));
                        break;
                }
                // An empty candidate list yields null.
                if (list.Count > 0)
                {
                    return list[0];
                }
            }
            return null;
        }

        /// <summary>
        /// Walks Parent's near objects within r and counts every object the predicate accepts. It
        /// adds them to the list only when a list is given. cancel is never set, so every near
        /// object is visited.
        /// </summary>
        public int getObjectsRoundRange<T>(Collider.ObjectBodyTouchRound func, float x, float y, float r, System.Collections.Generic.List<T> list) where T : InstanceZoneObject
        {
            int count = 0;
            Parent.ForEachNearObjects<T>(x, y, r, delegate(T o, ref bool cancel) {
                if (func(o, x, y, r))
                {
                    if (list != null) list.Add(o);
                    count++;
                }
            });
            return count;
        }
    }
}
