/*
 * Drives an elite ranged monster that picks its tactic by health. Above the mHealthValue
 * percentage it either fires its manually launched skill or uses the inherited chase. At or below
 * that percentage it tries the skill from range and otherwise kites for mFengZheng milliseconds.
 * onUpdate recomputes the health flag every tick, and followAndAttack reads that flag. Kiting runs
 * in StateFenZheng, which heads for a walkable node mirrored away from where the target stood when
 * the state was created.
 */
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
    /// 精英怪类型：风筝箭
    /// </summary>
    public class ZaldaraInstanceMonster_JingYing_FengZheng : ZaldaraInstanceMonster_RouBo
    {
        /// <summary>
        /// 暗箭状态
        /// </summary>
        private InstanceUnit.SkillState mSkill_Feng;
        /// <summary>
        /// 血量值
        /// </summary>
        private int mHealthValue = 50;
        /// <summary>
        /// 满血技能概率
        /// </summary>
        private float mSkillValue_H = 0.5f;
        /// <summary>
        /// 濒危技能概率
        /// </summary>
        private float mSkillValue_I = 0.5f;
        /// <summary>
        /// 风筝走位时间
        /// </summary>
        private int mFengZheng = 1000;
        /// <summary>
        /// 血量是否满足条件
        /// </summary>
        private bool isHealth = true;

        public ZaldaraInstanceMonster_JingYing_FengZheng(InstanceZone zone, AddUnit add)
            : base(zone, add)
        {
            // If several skills are not auto-launched, the last one in SkillStatus wins. With
            // none, mSkill_Feng stays null and both health branches skip the skill.
            foreach (InstanceUnit.SkillState state in SkillStatus)
            {
                if (!state.LaunchSkill.AutoLaunch)
                {
                    mSkill_Feng = state;
                }
            }
        }

        protected override void onUpdate()
        {
            base.onUpdate();
            JudgeHealth();
        }

        /// <summary>
        /// Parameters 1 to 4 fill fields of the base class. Percentages become chances by dividing
        /// by 100, but mHealthValue stays a raw percentage to compare with CurrentHP_Pct.
        /// Parameter8 is the kiting duration in milliseconds.
        /// </summary>
        public override void InitAIParameter(MonsterAIInfo info)
        {
            mFindAttack = (float)info.Parameter1 / 100;
            mFaDaiTime = info.Parameter2;
            mContinueAttack = (float)info.Parameter3 / 100;
            mOtherAttack = (float)info.Parameter4 / 100;
            mHealthValue = info.Parameter5;
            mSkillValue_H = (float)info.Parameter6 / 100;
            mSkillValue_I = (float)info.Parameter7 / 100;
            mFengZheng = info.Parameter8;
        }

        /// <summary>
        /// 怪物策略
        /// </summary>
        public override bool followAndAttack(InstanceUnit src, AttackReason reason)
        {
            // Returns false whichever branch runs.
            if (IsNoneSkill || IsDead || src == null)
                return false;
            if (isHealth)
            {
                DoHealth(src);
            }
            else
            {
                DoInjured(src);
            }
            return false;
        }

        /// <summary>
        /// 判断是否满足血量条件
        /// </summary>
        public void JudgeHealth()
        {
            // The comparison is strict: with mHealthValue 50, a unit at exactly 50% HP counts as
            // injured.
            if (CurrentHP_Pct > mHealthValue)
            {
                isHealth = true;
                return;
            }
            isHealth = false;
        }

        /// <summary>
        /// 满血状态
        /// </summary>
        public void DoHealth(InstanceUnit src)
        {
            // When the skill roll wins, the unit faces the target and fires. A null result from
            // launchSkill, a failed roll, or a target out of range all fall back to the base
            // chase.
            if (mSkill_Feng != null && IsTargetInSkillRange(mSkill_Feng.Data, src))
            {
                if (RandomValue(mSkillValue_H))
                {
                    faceTo(src.X, src.Y);
                    if (launchSkill(mSkill_Feng.ID, new InstanceUnit.LaunchSkillParam(src.ID, null, false)) == null)
                    {
                        base.followAndAttack(src, AttackReason.AR_ACTIVE_ATTACK);
                    }
                }
                else
                {
                    base.followAndAttack(src, AttackReason.AR_ACTIVE_ATTACK);
                }
            }
            else
            {
                base.followAndAttack(src, AttackReason.AR_ACTIVE_ATTACK);
            }
        }

        /// <summary>
        /// 受伤状态
        /// </summary>
        public void DoInjured(InstanceUnit src)
        {
            // When injured, the unit never falls back to the chase; every path ends in firing the
            // skill or in StateFenZheng.
            if (mSkill_Feng != null && JudgeInSkillRange(mSkill_Feng.Data, src) && !IsDead)
            {
                if (RandomValue(mSkillValue_I))
                {
                    // Direction is saved so that, if the launch fails, the unit's facing is
                    // restored before it starts kiting.
                    float dir = Direction;
                    faceTo(src.X, src.Y);
                    if (launchSkill(mSkill_Feng.ID, new InstanceUnit.LaunchSkillParam(src.ID, new Vector2(src.X, src.Y), true)) == null)
                    {
                        faceTo(dir);
                        changeState(new StateFenZheng(this, true, src.X, src.Y, mFengZheng), false);
                    }
                }
                else
                {
                    changeState(new StateFenZheng(this, true, src.X, src.Y, mFengZheng), false);
                }
            }
            else
            {
                // Out of range, the state is created with escape false, so the unit stands still
                // for the kiting time.
                changeState(new StateFenZheng(this, false, src.X, src.Y, mFengZheng), false);
            }
        }

        /// <summary>
        /// 风筝状态
        /// </summary>
        public class StateFenZheng : InstanceUnit.StateEscape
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
            /// 是否跑动
            /// </summary>
            private bool isEscape;
 
            /// <summary>
            /// The target position is fixed at construction and is not refreshed while the state
            /// runs.
            /// </summary>
            public StateFenZheng(InstanceUnit unit, bool escape, float x, float y, int timeMS)
                : base(unit, timeMS, 0f)
            {
                mX = x;
                mY = y;
                isEscape = escape;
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
                if (isEscape)
                {
                    // The target is mirrored through the unit: unit at (10,10) and target at
                    // (7,14) gives (13,6), around which a moveable node is searched.
                    float x = unit.X + (unit.X - mX);
                    float y = unit.Y + (unit.Y - mY);
                    AstarManhattan.MMapNode new_node = zone.PathFinder.FindNearMoveableNodeByBlock((int)x, (int)y, 3, 3, true);
                    if (new_node != null)
                    {
                        // Getting the same block as the last search stops the movement, but that
                        // node is still returned. mLastX and mLastY start at 0.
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
                // Without escape, each call stops the unit in place, so the state only waits out
                // its time.
                unit.SetActionStatus(UnitActionStatus.Moving_Stop);
                return new Vector2(unit.X, unit.Y);
            }
        }
    }
}
