/*
 * Drives a monster that patrols a waypoint route and reacts to attackers by chance. An attack
 * order starts a StateXunLuo patrol. While that state runs, attackers are only queued in it, and
 * its onUpdate hands the first visible one in default-skill range to DoAttack. After the unit has
 * left the patrol state while mIsXunLuo is still set, followAndAttack goes through DoThink.
 * DoThink either chases with a speed-up buff or returns to the same patrol state, slowed or with
 * no speed buff. Both speed buffs are per-monster clones whose BuffAbs is overwritten, and
 * AddSpeed acts only when both clones exist.
 */
using System.Collections.Generic;

using CommonAI.Zone;
using CommonAI.Zone.Action;
using CommonAI.Zone.AIEngine;
using CommonAI.Zone.Helper;
using CommonAI.Zone.Instance;
using CommonAI.Zone.Message;
using CommonAI.Zone.Property;
using CommonLang;
using CommonLang.Vector;

using CommonAI.RTS.Manhattan;

using FendeLix.XLS;
using FendeLix.XLS.Data;

namespace FendeLix.Plugins.Units
{
    /// <summary>
    /// 怪物在固定区域移动
    /// </summary>
    public class ZaldaraInstanceMonster_FeiXing : ZaldaraInstanceMonster
    {
        /// <summary>
        /// 自动找人打概率
        /// </summary>
        private float mFindAttack = 0.5f;
        /// <summary>
        /// 被动减速概率
        /// </summary>
        private float mSlowdown = 0.5f;
        /// <summary>
        /// 加速BUFF ID
        /// </summary>
        private int mBuffQuick = 888001;
        /// <summary>
        /// 加速BUFF
        /// </summary>
        private BuffTemplate mBuff_Quick;
        /// <summary>
        /// 加速BUFF 加速值
        /// </summary>
        private int mQuickValue = 50;
        /// <summary>
        /// 减速BUFF ID
        /// </summary>
        private int mBuffSlow = 888002;
        /// <summary>
        /// 减速BUFF
        /// </summary>
        private BuffTemplate mBuff_Slow;
        /// <summary>
        /// 减速BUFF 减速值
        /// </summary>
        private int mSlowValue = 50;
        /// <summary>
        /// 巡逻State
        /// </summary>
        private StateXunLuo mXunLuo;
        /// <summary>
        /// 规定的巡逻路线
        /// </summary>
        private ZoneWayPoint mStartPos;
        /// <summary>
        /// 是否在巡逻中
        /// </summary>
        private bool mIsXunLuo = false;

        /// <summary>
        /// The speed buffs are cloned here from the default IDs and values, and rebuilt in
        /// InitAIParameter from Parameter3 to Parameter6.
        /// </summary>
        public ZaldaraInstanceMonster_FeiXing(InstanceZone zone, AddUnit add)
            : base(zone, add)
        {
            // BuffAbs is written on the object returned by Clone, not on the template. If the ID
            // has no template, the field stays null and AddSpeed does nothing.
            if (Templates.getBuff(mBuffQuick) != null)
            {
                mBuff_Quick = (BuffTemplate)Templates.getBuff(mBuffQuick).Clone();
                (mBuff_Quick.Properties as ZaldaraBuffProperties).BuffAttributes.BuffAbs = mQuickValue;
            }
            if (Templates.getBuff(mBuffSlow) != null)
            {
                // The slow amount is stored negated, so the default mSlowValue of 50 gives a
                // BuffAbs of -50.
                mBuff_Slow = (BuffTemplate)Templates.getBuff(mBuffSlow).Clone();
                (mBuff_Slow.Properties as ZaldaraBuffProperties).BuffAttributes.BuffAbs = -mSlowValue;
            }
        }

        /// <summary>
        /// Parameters 1 and 2 are percentages; the float cast keeps the division from truncating,
        /// so 30 becomes 0.3. Parameters 3 to 6 replace the buff IDs and amounts, and both buffs
        /// are cloned again. A missing template now sets its field to null, which turns AddSpeed
        /// into a no-op even if the other buff exists.
        /// </summary>
        public override void InitAIParameter(MonsterAIInfo info)
        {
            mFindAttack = (float)info.Parameter1 / 100;
            mSlowdown = (float)info.Parameter2 / 100;
            mBuffQuick = info.Parameter3;
            mBuffSlow = info.Parameter4;
            mQuickValue = info.Parameter5;
            mSlowValue = info.Parameter6;
            mBuff_Quick = Templates.getBuff(mBuffQuick) != null ? (BuffTemplate)Templates.getBuff(mBuffQuick).Clone() : null;
            if (mBuff_Quick != null)
                (mBuff_Quick.Properties as ZaldaraBuffProperties).BuffAttributes.BuffAbs = mQuickValue;
            mBuff_Slow = Templates.getBuff(mBuffSlow) != null ? (BuffTemplate)Templates.getBuff(mBuffSlow).Clone() : null;
            if (mBuff_Slow != null)
                (mBuff_Slow.Properties as ZaldaraBuffProperties).BuffAttributes.BuffAbs = -mSlowValue;
        }

        /// <summary>
        /// An order to attack toward a waypoint path is turned into a patrol along that path.
        /// </summary>
        public override void attackTo(ZoneWayPoint path)
        {
            StartXunLuo(path);
        }

        /// <summary>
        /// 怪物策略
        /// </summary>
        public override bool followAndAttack(InstanceUnit src, AttackReason reason)
        {
            if (IsNoneSkill || IsDead || src == null)
                return false;
            // While patrolling, the attacker is only queued and false is returned. The patrol
            // state's onUpdate decides later whether to fight.
            if (this.CurrentState is StateXunLuo)
            {
                mXunLuo.AddTarget(src);
                return false;
            }
            // mIsXunLuo stays true after the patrol state is left until DoThink chooses to chase.
            // Until then, each new attack goes through another DoThink roll instead of the base
            // strategy.
            if (mIsXunLuo)
            {
                DoThink(src);
                return false;
            }
            else
            {
                return base.followAndAttack(src, reason);
            }
        }

        protected override void onStateChanged(InstanceUnit.State old_state, InstanceUnit.State state)
        {
            base.onStateChanged(old_state, state);
            // Leaving a chase removes both speed buffs, so the speed-up added in DoThink lasts
            // only as long as that follow-and-attack state.
            if (old_state is InstanceUnit.StateFollowAndAttack)
            {
                AddSpeed(0);
            }
            // The flag is set on actual entry into a patrol state, including re-entry from
            // DoThink.
            if (state is StateXunLuo)
            {
                mIsXunLuo = true;
            }
        }

        /// <summary>
        /// 巡逻现场
        /// </summary>
        /// <param name="path">路线</param>
        public void StartXunLuo(ZoneWayPoint path)
        {
            // The route start is kept because PopNextPos compares it with the next point to
            // detect a finished loop.
            mStartPos = path;
            // The state is kept in mRunningPath and also in the typed mXunLuo, which
            // followAndAttack and DoThink reuse.
            mRunningPath = new StateXunLuo(this, mStartPos);
            mXunLuo = mRunningPath as StateXunLuo;
            changeState(mRunningPath, false);
        }

        /// <summary>
        /// Called from StateXunLuo.PopNextPos when the route comes back to its start; what follows
        /// is decided by the base doSomething.
        /// </summary>
        public void EndXunLuo()
        {
            doSomething();
        }

        /// <summary>
        /// 巡逻时状态
        /// </summary>
        public void DoThink(InstanceUnit src)
        {
            // mFindAttack is the chance passed to RandomValue. On success the speed buff is added
            // and the patrol flag is cleared, so later attacks use the base strategy before this
            // chase starts.
            if (RandomValue(mFindAttack))
            {
                AddSpeed(1);
                mIsXunLuo = false;
                base.followAndAttack(src, AttackReason.AR_ACTIVE_ATTACK);
                return;
            }
            // When no chase is chosen, the monster is slowed with chance mSlowdown, or else has
            // both speed buffs removed.
            if (RandomValue(mSlowdown))
            {
                AddSpeed(-1);
            }
            else
            {
                AddSpeed(0);
            }
            // The same patrol state object is re-entered, so its queued targets and its position
            // along the route carry over.
            changeState(mXunLuo, false);
        }

        /// <summary>
        /// 增加速度
        /// </summary>
        /// <param name="speed">速度值</param>
        public void AddSpeed(int speed)
        {
            // A positive speed adds the fast buff and a negative speed adds the slow one; adding
            // one does not remove the other. Only zero removes both buffs.
            if (mBuff_Quick != null && mBuff_Slow != null)
            {
                if (speed > 0)
                {
                    addBuff(mBuff_Quick, this, false);
                    return;
                }
                if (speed < 0)
                {
                    addBuff(mBuff_Slow, this, false);
                    return;
                }
                // Both buffs are removed by template ID, whichever of them is actually present.
                removeBuff(mBuff_Quick.TemplateID, "code");
                removeBuff(mBuff_Slow.TemplateID, "code");
            }
        }

        /// <summary>
        /// Calls the base strategy directly, because this class's followAndAttack would only queue
        /// the target again while the patrol state is current.
        /// </summary>
        public void DoAttack(InstanceUnit src)
        {
            base.followAndAttack(src, AttackReason.AR_ACTIVE_ATTACK);
        }

        /// <summary>
        /// 巡逻状态
        /// </summary>
        public class StateXunLuo : InstanceUnit.StateAttackToZoneWayPoint
        {
            /// <summary>
            /// 开始点
            /// </summary>
            private ZoneWayPoint mStart;
            /// <summary>
            /// 当前点
            /// </summary>
            private ZoneWayPoint mCurrent;
            /// <summary>
            /// 最后一个点
            /// </summary>
            private ZoneWayPoint mLast;
            /// <summary>
            /// 目标密集表
            /// </summary>
            private List<InstanceUnit> mTargets = new List<InstanceUnit>();
            /// <summary>
            /// mLast stays null until the first PopNextPos, which lets the loop check skip the very
            /// first point.
            /// </summary>
            public StateXunLuo(InstanceUnit unit, ZoneWayPoint wps)
                : base(unit, wps)
            {
                mStart = wps;
                mCurrent = mStart;
            }

            public override bool onBlock(InstanceUnit.State new_state)
            {
                return true;
            }

            /// <summary>
            /// 记录目标
            /// </summary>
            public void AddTarget(InstanceUnit t)
            {
                // No duplicate check is made, so the same attacker can appear several times in the
                // queue.
                mTargets.Add(t);
            }

            /// <summary>
            /// The route ends once GetRandomNext has returned null.
            /// </summary>
            protected override bool HasNextPos()
            {
                return mCurrent != null;
            }

            protected override IPositionObject PopNextPos()
            {
                if (mCurrent != null)
                {
                    // The next point matching the start means the loop came back around, so queued
                    // targets are dropped and EndXunLuo is called, yet this call still returns the
                    // next point.
                    if (mLast != null && mStart.Pos == mCurrent.Pos)
                    {
                        mTargets.Clear();
                        (unit as ZaldaraInstanceMonster_FeiXing).EndXunLuo();
                    }
                    // Trace: on the first call mLast is null and mCurrent is mStart, so the start
                    // check is skipped. The start node is returned, mCurrent moves to a random
                    // successor, and mLast is set.
                    ZoneWayPoint now_node = mCurrent;
                    mCurrent = mCurrent.GetRandomNext();
                    mLast = now_node;
                    return now_node;
                }
                return null;
            }

            protected override void onUpdate()
            {
                base.onUpdate();
                // Targets are scanned in queue order, and ones that are invisible or out of range
                // stay queued for later ticks.
                if (mTargets.Count > 0)
                {
                    for (int i = 0; i < mTargets.Count; i++)
                    {
                        if (mTargets[i] != null && mTargets[i].IsVisible)
                        {
                            if (unit.IsTargetInSkillRange(unit.DefaultSkill, mTargets[i]))
                            {
                                (unit as ZaldaraInstanceMonster_FeiXing).DoAttack(mTargets[i]);
                                // The scan stops after one attack, because DoAttack starts a new
                                // state for the unit.
                                return;
                            }
                        }
                    }
                    
                }
            }

        }
    }
}
