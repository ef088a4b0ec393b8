/*
 * Drives an elite monster that goes into a rage after fighting for mJiNuTime milliseconds. Each
 * onUpdate refreshes the health flag and, once followAndAttack has marked the unit in battle, adds
 * the zone update interval to a rage timer. When the timer passes the limit, every skill has
 * AutoLaunch switched off, the previously automatic ones are remembered, and each later chase
 * prefers the manual skill. Before rage, a healthy monster chases, escapes or idles by chance,
 * while an injured one runs away from the attacker. OnBackToOrgin restores the remembered skills
 * and resets battle and rage state.
 */
using System.Collections.Generic;
using CommonAI.EVA;
using CommonAI.Zone;
using CommonAI.Zone.Instance;
using CommonAI.Zone.Helper;
using CommonAI.Zone.AIEngine;
using CommonAI.Zone.Action;
using CommonLang;
using CommonLang.Vector;

using CommonAI.RTS;
using CommonAI.RTS.Manhattan;

using FendeLix.XLS;
using FendeLix.XLS.Data;

namespace FendeLix.Plugins.Units
{
    /// <summary>
    /// 精英怪类型：挤怒
    /// </summary>
    public class ZaldaraInstanceMonster_JingYing_JiNu : ZaldaraInstanceMonster
    {
        /// <summary>
        /// 血量值
        /// </summary>
        private int mHealthValue = 50;
        /// <summary>
        /// 自动找人打概率
        /// </summary>
        private float mFindAttack = 0.5f;
        /// <summary>
        /// 满血找人逃概率
        /// </summary>
        private float mFindEscape = 0.5f;
        /// <summary>
        /// 满血逃跑时间
        /// </summary>
        private int mTaoPaoTime = 1000;
        /// <summary>
        /// 满血发呆时间
        /// </summary>
        private int mFaDaiTime = 1000;
        /// <summary>
        /// 击怒时间
        /// </summary>
        private int mJiNuTime = 20000;
        /// <summary>
        /// 战斗中其他技能概率
        /// </summary>
        private float mOtherAttack;
        /// <summary>
        /// 其他技能(战斗中概率释放的技能)
        /// </summary>
        private InstanceUnit.SkillState mSkill;
        /// <summary>
        /// 挤怒技能
        /// </summary>
        private InstanceUnit.SkillState mSkill_Nu;
        /// <summary>
        /// 是否是满血状态
        /// </summary>
        private bool isHealth = true;
        /// <summary>
        /// 是否是在挤怒状态
        /// </summary>
        private bool isAngry = false;
        /// <summary>
        /// 是否是在战斗中
        /// </summary>
        private bool isInBattle = false;
        /// <summary>
        /// 挤怒状态计时
        /// </summary>
        private float mAngryTime;
        /// <summary>
        /// 挤怒时关闭自动释放的技能
        /// </summary>
        private List<InstanceUnit.SkillState> mAutoSkills = new List<InstanceUnit.SkillState>();

        public ZaldaraInstanceMonster_JingYing_JiNu(InstanceZone zone, AddUnit add)
            : base(zone, add)
        {
            // The last non-auto skill becomes the rage skill. The last auto skill whose ID differs
            // from DefaultSkill becomes mSkill; with no DefaultSkill, mSkill stays null.
            foreach (InstanceUnit.SkillState state in SkillStatus)
            {
                if (!state.LaunchSkill.AutoLaunch)
                {
                    mSkill_Nu = state;
                }
                else
                {
                    if (DefaultSkill != null)
                    {
                        if (state.ID != DefaultSkill.ID)
                        {
                            mSkill = state;
                        }
                    }
                }
            }
        }

        protected override void onUpdate()
        {
            base.onUpdate();
            JudgeHealth();
            JudgeAngry();
        }

        /// <summary>
        /// Parameter1 stays a raw HP percentage, and parameters 2, 3 and 7 are divided by 100 into
        /// chances. Parameters 4 to 6 are times in milliseconds.
        /// </summary>
        public override void InitAIParameter(MonsterAIInfo info)
        {
            mHealthValue = info.Parameter1;
            mFindAttack = (float)info.Parameter2 / 100;
            mFindEscape = (float)info.Parameter3 / 100;
            mTaoPaoTime = info.Parameter4;
            mFaDaiTime = info.Parameter5;
            mJiNuTime = info.Parameter6;
            mOtherAttack = (float)info.Parameter7 / 100;
        }

        /// <summary>
        /// 怪物策略
        /// </summary>
        public override bool followAndAttack(InstanceUnit src, AttackReason reason)
        {
            if (IsNoneSkill || IsDead || src == null)
                return false;
            // The battle flag is set before any branch runs, so the rage timer starts on the first
            // accepted attack whatever the outcome.
            isInBattle = true;
            if (isAngry)
            {
                DoAngry(src);
            }
            else
            {
                if (isHealth)
                {
                    DoHealth(src);
                }
                else
                {
                    DoInjured(src);
                }
            }
            // Returns false on every path.
            return false;
        }

        protected override void OnBackToOrgin()
        {
            base.OnBackToOrgin();
            // Clearing the battle flag stops the rage timer, and rage state and time are reset
            // for the next fight.
            isInBattle = false;
            // Only the skills recorded when rage began get AutoLaunch back; skills that were
            // manual from the start stay manual.
            foreach (InstanceUnit.SkillState state in mAutoSkills)
            {
                state.LaunchSkill.AutoLaunch = true;
            }
            mAutoSkills.Clear();
            isAngry = false;
            mAngryTime = 0;
        }

        /// <summary>
        /// 状态改变时
        /// </summary>
        protected override void onNewStateBeginChange(InstanceUnit.State old_state, ref InstanceUnit.State new_state)
        {
            // Only new chase states get a preferred skill. In rage that is mSkill_Nu. When healthy
            // it is mSkill with chance mOtherAttack, or else the default skill. An injured, calm
            // unit leaves the choice untouched here.
            if (new_state is InstanceUnit.StateFollowAndAttack)
            {
                if (isAngry)
                {
                    (new_state as InstanceUnit.StateFollowAndAttack).ExpectSkillState = mSkill_Nu;
                }
                else if (isHealth)
                {
                    if (mSkill != null && RandomValue(mOtherAttack))
                    {
                        (new_state as InstanceUnit.StateFollowAndAttack).ExpectSkillState = mSkill;
                    }
                    else
                    {
                        if (DefaultSkill != null)
                        {
                            (new_state as InstanceUnit.StateFollowAndAttack).ExpectSkillState = getSkillState(DefaultSkill.ID);
                        }
                    }
                }
            }
            // The base is called after the preferred skill is set, so it receives the state with
            // ExpectSkillState already filled in.
            base.onNewStateBeginChange(old_state, ref new_state);
        }

        /// <summary>
        /// 判断血量是否满血
        /// </summary>
        public void JudgeHealth()
        {
            // The comparison is strict, so HP equal to mHealthValue counts as injured.
            if (CurrentHP_Pct > mHealthValue)
            {
                isHealth = true;
                return;
            }
            isHealth = false;
        }

        /// <summary>
        /// 是否是在挤怒状态
        /// </summary>
        public void JudgeAngry()
        {
            if (isInBattle)
            {
                // Example: with a 33 ms interval and mJiNuTime 20000, the timer reads 19998 after
                // 606 ticks and 20031 after 607 ticks. Rage therefore begins on tick 607.
                mAngryTime += Parent.UpdateIntervalMS;
                if (mAngryTime > mJiNuTime)
                {
                    // The timer keeps growing after rage begins, so this check stops the list from
                    // being refilled on every tick. Only skills that were automatic are recorded,
                    // but all skills are turned off.
                    if (!isAngry)
                    {
                        foreach (InstanceUnit.SkillState state in SkillStatus)
                        {
                            if (state.LaunchSkill.AutoLaunch)
                            {
                                mAutoSkills.Add(state);
                            }
                            state.LaunchSkill.AutoLaunch = false;
                        }
                    }
                    isAngry = true;
                    // Once past the limit, the rage display is sent on every tick while in battle,
                    // not only once.
                    ShowState(AIShowType.FenNu, 0);
                }
            }
        }

        /// <summary>
        /// 满血状态
        /// </summary>
        public void DoHealth(InstanceUnit src)
        {
            // The rolls run in order, so escape is tried only when the attack roll fails. Idling
            // for mFaDaiTime happens only when both rolls fail.
            if (RandomValue(mFindAttack))
            {
                base.followAndAttack(src, AttackReason.AR_ACTIVE_ATTACK);
                return;
            }
            if (RandomValue(mFindEscape))
            {
                startEscape(mTaoPaoTime, 0f);
                return;
            }
            changeState(new ZaldaraInstanceMonster.StateFaDai(this, mFaDaiTime), false);
        }

        /// <summary>
        /// 受伤状态
        /// </summary>
        public void DoInjured(InstanceUnit src)
        {
            ShowState(AIShowType.TaoPao, mTaoPaoTime);
            // The escape runs away from the attacker's position at this moment.
            changeState(new StateTaoPao(this, src.X, src.Y, mTaoPaoTime), false);
        }

        /// <summary>
        /// 挤怒状态
        /// </summary>
        public void DoAngry(InstanceUnit src)
        {
            base.followAndAttack(src, AttackReason.AR_ACTIVE_ATTACK);
        }

        /// <summary>
        /// 逃跑状态
        /// </summary>
        public class StateTaoPao : InstanceUnit.StateEscape
        {
            /// <summary>
            /// 目标xy
            /// </summary>
            private float mX;
            private float mY;
            /// <summary>
            /// 寻路到最后的位置
            /// </summary>
            private int mLastX;
            private int mLastY;

            /// <summary>
            /// The flee point is fixed at construction and is not refreshed while the state runs.
            /// </summary>
            public StateTaoPao(InstanceUnit unit, float x, float y, int timeMS)
                : base(unit, timeMS, 0f)
            {
                mX = x;
                mY = y;
            }

            public override bool onBlock(InstanceUnit.State new_state)
            {
                return true;
            }

            /// <summary>
            /// 设置跑动时的位置
            /// </summary>
            protected override Vector2 FindTargetPos()
            {
                // The target is mirrored through the unit: unit at (10,10) and attacker at (7,14)
                // gives (13,6), around which a moveable node is searched.
                float x = unit.X + (unit.X - mX);
                float y = unit.Y + (unit.Y - mY);
                AstarManhattan.MMapNode new_node = zone.PathFinder.FindNearMoveableNodeByBlock((int)x, (int)y, 3, 3, true);
                if (new_node != null)
                {
                    // Getting the same block as the last search stops the movement, but that node
                    // is still returned. The last block starts at (0,0).
                    if (new_node.BX == mLastX && new_node.BY == mLastY)
                    {
                        unit.SetActionStatus(UnitActionStatus.Moving_Stop);
                    }
                    mLastX = new_node.BX;
                    mLastY = new_node.BY;
                    return new Vector2(new_node.BX, new_node.BY);
                }
                // When no moveable node is found, the unit stops and targets its own position.
                unit.SetActionStatus(UnitActionStatus.Moving_Stop);
                return new Vector2(unit.X, unit.Y);
            }
        }
    }
}
