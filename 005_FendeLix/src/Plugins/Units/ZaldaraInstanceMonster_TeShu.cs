/*
 * Defines three special monsters and one flee state. ZaldaraInstanceMonster_TeShu_ChongFeng adds a
 * charge to the RouBo behaviour: a chase request or a per-update check flags the unit while its
 * target is outside the charge skill's range, and the per-update check fires the charge once the
 * target comes within range. ZaldaraInstanceMonster_TeShu_FaKuang picks its next skill by chance
 * each time a follow-and-attack state starts. After casting its non-auto skill, it speeds up
 * casting for a set number of later skill states. ZaldaraInstanceMonster_TeShu_HuiXue checks its
 * health every update. At or below a threshold it heals on an interval and flees through
 * StateHuiXue instead of chasing.
 */
using CommonAI.Zone;
using CommonAI.Zone.Helper;
using CommonAI.Zone.Instance;
using CommonAI.RTS.Manhattan;
using CommonLang.Vector;
using CommonLang;

namespace FendeLix.Plugins.Units
{
    /// <summary>
    /// 血怪（肉博）特殊
    /// </summary>
    public class ZaldaraInstanceMonster_TeShu_ChongFeng : ZaldaraInstanceMonster_RouBo
    {
        /// <summary>
        /// The last non-auto-launched skill in SkillStatus. While it is null, JudgeMove and
        /// JudgeChongFeng do nothing.
        /// </summary>
        private InstanceUnit.SkillState mSkill_Chong = null;//冲锋技能
        //-----------------------------------------------
        private InstanceUnit mTarget;
        /// <summary>
        /// Set while the target is outside charge range. It is cleared when a charge is tried or
        /// when the follow-and-attack state ends, so the charge fires only on the move from out of
        /// range to in range.
        /// </summary>
        private bool mIsMoving;

        protected override void onUpdate()
        {
            base.onUpdate();
            // Runs after the base update on each tick, so a target that has come into range since
            // the last tick is checked at once.
            JudgeChongFeng();
        }
        //-----------------------------------------------
        private float mChongFeng = 0.50f;

        public ZaldaraInstanceMonster_TeShu_ChongFeng(InstanceZone zone, AddUnit add)
            : base(zone, add)
        {
            foreach (InstanceUnit.SkillState cur in SkillStatus)
            {
                if (!cur.LaunchSkill.AutoLaunch)
                {
                    mSkill_Chong = cur;
                }
            }
        }

        /// <summary>
        /// Repeats the RouBo mapping for Parameter1 to Parameter4 and adds Parameter5 as the charge
        /// chance, so 50 gives 0.5.
        /// </summary>
        public override void InitAIParameter(XLS.Data.MonsterAIInfo info)
        {
            mFindAttack = info.Parameter1 / 100f;
            mFaDaiTime = info.Parameter2;
            mContinueAttack = info.Parameter3 / 100f;
            mOtherAttack = info.Parameter4 / 100f;
            mChongFeng = info.Parameter5 / 100f;
        }

        public override bool followAndAttack(InstanceUnit src, AttackReason reason)
        {
            if (!IsNoneSkill && !IsDead && src != null)
            {
                // The target is recorded before the base rolls, so JudgeChongFeng can track it
                // even when the base chooses to pause.
                JudgeMove(src);

                return base.followAndAttack(src, reason);
            }
            return false;
        }

        protected override void onStateChanged(InstanceUnit.State old_state, InstanceUnit.State state)
        {
            base.onStateChanged(old_state, state);
            // Leaving a follow-and-attack state drops a pending charge. It is set again only while
            // following or by a new chase request.
            if (old_state is InstanceUnit.StateFollowAndAttack)
            {
                mIsMoving = false;
            }
        }

        public void JudgeMove(InstanceUnit src)
        {
            mTarget = src;
            if (mTarget != null && mTarget.IsActive && mSkill_Chong != null)
            {
                if (!IsTargetInSkillRange(mSkill_Chong.Data, mTarget))
                {
                    mIsMoving = true;
                }
            }
        }

        public void JudgeChongFeng()
        {
            if (mTarget != null && mTarget.IsActive && mSkill_Chong != null)
            {
                if (mIsMoving)
                {
                    // A flagged target triggers the charge attempt on the first update it is found
                    // inside the charge skill's range.
                    if (IsTargetInSkillRange(mSkill_Chong.Data, mTarget))
                    {
                        ChongFeng();
                    }
                }
                else
                {
                    // Re-arms the flag only while following, so a target that steps out of range
                    // during the chase can be charged again.
                    if (CurrentState is InstanceUnit.StateFollowAndAttack)
                    {
                        if (!IsTargetInSkillRange(mSkill_Chong.Data, mTarget))
                        {
                            mIsMoving = true;
                        }
                    }
                }
            }
        }

        public void ChongFeng()
        {
            // Both mFindAttack and mChongFeng must pass for a launch. With 1.0 and 0.5, half of
            // the range entries end in a charge. Failing only the first roll pauses the unit in
            // StateFaDai.
            if (RandomValue(mFindAttack))
            {
                if (RandomValue(mChongFeng) && !IsDead)
                {
                    faceTo(mTarget.X, mTarget.Y);
                    launchSkill(mSkill_Chong.ID, new InstanceUnit.LaunchSkillParam(mTarget.ID));
                }
            }
            else
            {
                changeState(new StateFaDai(this, mFaDaiTime), false);
            }
            // Cleared on every outcome, so each entry into range gets exactly one try.
            mIsMoving = false;
        }
    }

    /// <summary>
    /// 狂暴者
    /// </summary>
    public class ZaldaraInstanceMonster_TeShu_FaKuang : ZaldaraInstanceMonster
    {
        private InstanceUnit.SkillState mSkillDefault;
        private InstanceUnit.SkillState mSkillChange;
        private InstanceUnit.SkillState mSkillFaKuang;
        //技能AI
        private float mFindAttack = 1.0f;
        private int mFaDaiTime = 1000;
        private float mContinueAttack = 1.0f;
        private float mOtherAttack = 0.50f;
        //反狂暴参数
        private float mFaKuangAttack = 0.5f;
        private float mAddSpeed = 5f;
        private int mAddCount = 5;
        /// <summary>
        /// Number of skill states left before the speed-up ends. 0 means it is not active.
        /// </summary>
        private int mFaKuangCount = 0;

        public ZaldaraInstanceMonster_TeShu_FaKuang(InstanceZone zone, AddUnit add)
            : base(zone, add)
        {
            // Sorts skills into three kinds. An auto-launched skill with DefaultSkill's id is the
            // default, any other auto-launched skill becomes mSkillChange, and a non-auto skill
            // becomes mSkillFaKuang. With duplicates, the last in SkillStatus wins.
            foreach (InstanceUnit.SkillState cur in SkillStatus)
            {
                if (cur.LaunchSkill.AutoLaunch && cur.ID == DefaultSkill.ID)
                {
                    mSkillDefault = cur;
                }
                else if (cur.LaunchSkill.AutoLaunch)
                {
                    mSkillChange = cur;
                }
                else
                {
                    mSkillFaKuang = cur;
                }
            }
        }

        public override void InitAIParameter(XLS.Data.MonsterAIInfo info)
        {
            mFindAttack = info.Parameter1 / 100f;
            mFaDaiTime = info.Parameter2;
            mContinueAttack = info.Parameter3 / 100f;
            mOtherAttack = info.Parameter4 / 100f;
            mFaKuangAttack = info.Parameter5 / 100f;
            // Parameter6 is in hundredths, so 500 gives an mAddSpeed of 5.
            mAddSpeed = info.Parameter6 / 100f;
            mAddCount = info.Parameter7;
        }

        public override bool followAndAttack(InstanceUnit src, AttackReason reason)
        {
            if (!IsNoneSkill && !IsDead && src != null)
            {
                if (IsTargetInSkillRange(DefaultSkill, src))
                {
                    if (RandomValue(mContinueAttack))
                    {//继续
                        return base.followAndAttack(src, reason);
                    }
                    else
                    {//发呆
                        changeState(new StateFaDai(this, mFaDaiTime), false);
                        // Unlike RouBo, a pause here reports false to the caller.
                        return false;
                    }
                }
                else
                {
                    if (RandomValue(mFindAttack))
                    {//1正常
                        return base.followAndAttack(src, reason);
                    }
                    else
                    {//2发呆
                        changeState(new StateFaDai(this, mFaDaiTime), false);
                        return false;
                    }
                }
            }
            return false;
        }

        protected override bool onBlockOther(InstanceZoneObject obj)
        {
            return true;
        }

        protected override void onNewStateBeginChange(InstanceUnit.State old_state, ref InstanceUnit.State new_state)
        {
            //改变AI攻击序列
            if (new_state is InstanceUnit.StateFollowAndAttack)
            {
                JudgeSkill(ref new_state);
            }
            // Every skill state that ends is reported with its skill id, and that drives the
            // speed-up counter.
            if (old_state is InstanceUnit.StateSkill)
            {
                JudgeFaKaung((old_state as InstanceUnit.StateSkill).SkillData.ID);
            }
            base.onNewStateBeginChange(old_state, ref new_state);
        }


        public void JudgeSkill(ref InstanceUnit.State new_state)
        {
            // Chances are tried in order. With mFaKuangAttack at 0.5 and mOtherAttack at 0.5, the
            // split is 50% mSkillFaKuang, 25% mSkillChange and 25% the basic attack. A null skill
            // skips its branch.
            if (mSkillFaKuang != null && RandomValue(mFaKuangAttack))
            {//反狂暴
                (new_state as InstanceUnit.StateFollowAndAttack).ExpectSkillState = mSkillFaKuang;
            }
            else if (mSkillChange != null && RandomValue(mOtherAttack))
            {//替换 默认是普攻
                (new_state as InstanceUnit.StateFollowAndAttack).ExpectSkillState = mSkillChange;
            }
            else if (DefaultSkill != null)
            {
                (new_state as InstanceUnit.StateFollowAndAttack).ExpectSkillState = getSkillState(DefaultSkill.ID);
            }
        }

        public void JudgeFaKaung(int skillId)
        {
            // While the speed-up is active, every finished skill state counts down. With mAddCount
            // at 5, it ends when the fifth skill state after the triggering cast ends. The
            // triggering cast is not counted, because the counter was 0 when it ended.
            if (mFaKuangCount > 0)
            {
                if (--mFaKuangCount == 0)
                {
                    FaKuang(false);
                }
            }
            else
            {
                // When inactive, only finishing mSkillFaKuang starts the speed-up. If mAddCount is
                // zero or less, the counter never passes the check above, so a later cast of that
                // skill starts it again instead of ending it.
                if (mSkillFaKuang != null && skillId == mSkillFaKuang.ID)
                {
                    FaKuang(true);
                }
            }
        }

        public void FaKuang(bool start)
        {
            if (start)
            {
                mFaKuangCount = mAddCount;
                if (mAddSpeed > 0f)
                {
                    // The cast rate is mAddSpeed/(mAddSpeed+1): with mAddSpeed at 5 it is 1 - 1/6,
                    // about 0.83, and every skill's action rate is set to 5. A value of zero or
                    // less leaves the rates unchanged but still shows the state.
                    SetFastCastRate(1 - 1 / (mAddSpeed + 1));
                    foreach (InstanceUnit.SkillState skill in SkillStatus)
                    {
                        skill.SetFastActionRate(mAddSpeed);
                    }
                }
                ShowState(AIShowType.FaKuang, 0);
            }
            else
            {
                // Ending resets the cast rate and every skill's action rate to 0 and shows the
                // normal state.
                SetFastCastRate(0);
                foreach (InstanceUnit.SkillState skill in SkillStatus)
                {
                    skill.SetFastActionRate(0);
                }
                ShowState(AIShowType.ZhengChang, 0);
            }
        }
    }

    /// <summary>
    /// 没有血就逃跑
    /// </summary>
    public class ZaldaraInstanceMonster_TeShu_HuiXue : ZaldaraInstanceMonster
    {
        //技能
        private InstanceUnit.SkillState mSkill = null;
        //回血
        private int mHealthValue = 50;//千分比 跑到回血指定血量
        private float mOtherAttack = 0.50f;//释放技能效率
        private int mHuiXueValue = 10;//每次回血效率
        private int mHuiXueTime = 1000;//回血间隔时间
        private int mTaoPaoTime = 1000;//逃跑时间
        /// <summary>
        /// Holds the last JudgeHealth result. It is true until the first update runs.
        /// </summary>
        private bool isHealth = true;
        /// <summary>
        /// Healing interval timer. It advances only while health is at or below the threshold.
        /// </summary>
        private TimeInterval<int> mRecoveryTime = null;

        public ZaldaraInstanceMonster_TeShu_HuiXue(InstanceZone zone, AddUnit add)
            : base(zone, add)
        {
            mRecoveryTime = new CommonLang.TimeInterval<int>(mHuiXueTime);
            foreach (InstanceUnit.SkillState cur in SkillStatus)
            {
                // Same pick as RouBo: the last auto-launched skill other than DefaultSkill.
                if (cur.LaunchSkill.AutoLaunch && DefaultSkill != null && cur.ID != DefaultSkill.ID)
                {
                    mSkill = cur;
                }
            }
        }

        protected override void onUpdate()
        {
            base.onUpdate();
            JudgeHealth();
        }

        public override void InitAIParameter(XLS.Data.MonsterAIInfo info)
        {
            // Parameter1 is compared unscaled with CurrentHP_Pct, and Parameter3 is the HP added
            // each time healing fires. Only Parameter2 is scaled to a fraction.
            mHealthValue = info.Parameter1;
            mOtherAttack = info.Parameter2 / 100f;
            mHuiXueValue = info.Parameter3;
            mHuiXueTime = info.Parameter4;
            mTaoPaoTime = info.Parameter5;
        }

        public override bool followAndAttack(InstanceUnit src, AttackReason reason)
        {
            if (!IsNoneSkill && !IsDead && src != null)
            {
                if (isHealth)
                {
                    return base.followAndAttack(src, reason);
                }
                else
                {
                    // While low on health, the unit flees from the attacker's current position for
                    // mTaoPaoTime ms and returns false instead of chasing.
                    changeState(new StateHuiXue(this, src.X, src.Y, mTaoPaoTime), false);
                    ShowState(AIShowType.TaoPao, mTaoPaoTime);
                    return false;
                }
            }
            return false;
        }

        protected override void onNewStateBeginChange(InstanceUnit.State old_state, ref InstanceUnit.State new_state)
        {
            if (new_state is InstanceUnit.StateFollowAndAttack)
            {//判定3施放技能指向下一次状态
                if (mSkill != null && RandomValue(mOtherAttack))
                {//替换 默认是普攻
                    (new_state as InstanceUnit.StateFollowAndAttack).ExpectSkillState = mSkill;
                }
                else if (DefaultSkill != null)
                {
                    (new_state as InstanceUnit.StateFollowAndAttack).ExpectSkillState = getSkillState(DefaultSkill.ID);
                }
            }
            base.onNewStateBeginChange(old_state, ref new_state);
        }

        public void JudgeHealth()
        {
            // Only health strictly above mHealthValue counts as healthy. At or below it, the timer
            // advances by one zone tick per update and adds mHuiXueValue HP each time it fires, so
            // healing goes on until HP rises above the threshold.
            if (CurrentHP_Pct > mHealthValue)
            {
                isHealth = true;
            }
            else
            {
                if (mRecoveryTime.Update(Parent.UpdateIntervalMS))
                {
                    AddHP(mHuiXueValue);
                }
                isHealth = false;
            }
        }

        /// <summary>
        /// Escape state that aims at the point mirrored through the unit away from (mX, mY), set
        /// once from the attacker's position.
        /// </summary>
        public class StateHuiXue : InstanceUnit.StateEscape
        {
            private float mX, mY;
            private int mLastX, mLastY;

            public StateHuiXue(InstanceUnit unit, float x, float y, int timeMS)
                : base(unit, timeMS, 0.0f)
            {
                mX = x;
                mY = y;
            }
            public override bool onBlock(InstanceUnit.State new_state)
            {
                return true;
            }

            protected override void onUpdate()
            {
                base.onUpdate();
            }

            protected override Vector2 FindTargetPos()
            {
                // Mirrors the threat through the unit: with the unit at (10,10) and the threat at
                // (7,14), the aim is (13,6).
                float x = unit.X + (unit.X - mX);

                float y = unit.Y + (unit.Y - mY);

                // Snaps the aim to a nearby moveable node found by the zone's path finder.
                AstarManhattan.MMapNode node = zone.PathFinder.FindNearMoveableNodeByBlock((int)x, (int)y, 3, 3, true);
                if (node != null)
                {
                    // Getting the same node as on the previous call marks the unit Trapt. mLastX
                    // and mLastY start at 0.
                    if (node.BX == mLastX && node.BY == mLastY)
                    {
                        unit.SetActionStatus(UnitActionStatus.Trapt);
                    }
                    mLastX = node.BX;
                    mLastY = node.BY;
                    return new Vector2(node.BX, node.BY);
                }
                else
                {
                    // With no moveable node nearby, the unit is marked Trapt and aims at its own
                    // position.
                    unit.SetActionStatus(UnitActionStatus.Trapt);
                    return new Vector2(unit.X, unit.Y);
                }
            }
        }
    }
}
