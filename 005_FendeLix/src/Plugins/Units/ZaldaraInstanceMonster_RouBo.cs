/*
 * Holds two monster behaviours built on ZaldaraInstanceMonster. ZaldaraInstanceMonster_RouBo makes
 * each chase request random: depending on whether the target is already in basic-attack range, one
 * of two chances decides between chasing and pausing in StateFaDai. Whenever a follow-and-attack
 * state is about to start, a third chance swaps the basic attack for its other auto-launched
 * skill. ZaldaraInstanceMonster_TaoPao never chases. Gaining an enemy sends it into a timed flee
 * state away from that enemy, and guarding puts it back to idle.
 */
using CommonLang;
using CommonLang.Vector;
using CommonAI.Zone;
using CommonAI.Zone.Helper;
using CommonAI.Zone.Instance;
using CommonAI.RTS.Manhattan;
using CommonAI.RTS.SpaceDivision;

namespace FendeLix.Plugins.Units
{
    /// <summary>
    /// 肉博
    /// </summary>
    public class ZaldaraInstanceMonster_RouBo : ZaldaraInstanceMonster
    {
        /// <summary>
        /// Set in the constructor to the last auto-launched skill that is not DefaultSkill. It
        /// stays null when there is none or when DefaultSkill is null.
        /// </summary>
        private InstanceUnit.SkillState mSkill = null;
        /// <summary>
        /// Chance, from 0 to 1, of chasing a target outside basic-attack range. Failing the roll
        /// pauses the unit for mFaDaiTime ms.
        /// </summary>
        protected float mFindAttack = 1.0f;
        protected int mFaDaiTime = 1000;
        /// <summary>
        /// Chance of keeping up the attack when the target is already in basic-attack range.
        /// </summary>
        protected float mContinueAttack = 0.50f;//连续释放
        /// <summary>
        /// Chance that a starting follow-and-attack state aims at mSkill instead of the basic
        /// attack.
        /// </summary>
        protected float mOtherAttack = 0.50f;

        public ZaldaraInstanceMonster_RouBo(InstanceZone zone, AddUnit add)
            : base(zone, add)
        {
            foreach (InstanceUnit.SkillState cur in SkillStatus)
            {
                if (cur.LaunchSkill.AutoLaunch && DefaultSkill != null && cur.ID != DefaultSkill.ID)
                {
                    mSkill = cur;
                }
            }
        }

        public override void InitAIParameter(XLS.Data.MonsterAIInfo info)
        {
            // Percent parameters are scaled to fractions, so a Parameter3 of 80 gives a 0.8 chance
            // of continuing in range. Parameter2 stays in milliseconds.
            mFindAttack = info.Parameter1 / 100f;
            mFaDaiTime = info.Parameter2;
            mContinueAttack = info.Parameter3 / 100f;
            mOtherAttack = info.Parameter4 / 100f;
        }

        protected override bool onBlockOther(InstanceZoneObject obj)
        {
            return false;
        }

        public override bool followAndAttack(InstanceUnit src, AttackReason reason)
        {
            // While isFristAddEnemy is set, the rolls are skipped and the base chase always runs.
            if (isFristAddEnemy)
            {
                return base.followAndAttack(src, reason);
            }
            if (!IsNoneSkill && !IsDead && src != null)
            {
                if (JudgeInSkillRange(DefaultSkill, src))
                {//普通攻击范围包含
                    //判定1连续
                    if (RandomValue(mContinueAttack))
                    {
                        return base.followAndAttack(src, reason);
                    }
                    else
                    {
                        // Returns true, reporting the request as handled even though the unit
                        // pauses instead of chasing.
                        changeState(new StateFaDai(this, mFaDaiTime), false);
                        return true;
                    }
                }
                else
                {//普通攻击范围之外
                    if (RandomValue(mFindAttack))
                    {//1正常
                        return base.followAndAttack(src, reason);
                    }
                    else
                    {//2发呆
                        changeState(new StateFaDai(this, mFaDaiTime), false);
                        return true;
                    }
                }
            }
            return false;
        }

        protected override void onNewStateBeginChange(InstanceUnit.State old_state, ref InstanceUnit.State new_state)
        {
            // Runs before every follow-and-attack state begins, so the skill choice is rolled
            // again each time. With mOtherAttack at 0.5, about half of those states aim at mSkill.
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

    }

    /// <summary>
    /// 逃跑怪
    /// </summary>
    public class ZaldaraInstanceMonster_TaoPao : ZaldaraInstanceMonster
    {
        public ZaldaraInstanceMonster_TaoPao(InstanceZone zone, AddUnit add)
            : base(zone, add)
        { }

        public override bool followAndAttack(InstanceUnit src, AttackReason reason)
        {
            // Always returning false means this unit never starts a chase.
            return false;
        }

        protected override void onAddEnemy(InstanceUnit target, bool group, AttackReason reason)
        {
            // Flees from the enemy's current position with
            // ZaldaraInstanceMonster_JingYing_FengZheng.StateFenZheng for 1000 ms, and shows the
            // matching AI display for the same time.
            changeState(new ZaldaraInstanceMonster_JingYing_FengZheng.StateFenZheng(this, true, target.X, target.Y, 1000), false);
            ShowState(AIShowType.TaoPao, 1000);
        }

        public override void guard()
        {
            startIdle();
            // The view trigger is turned off and then on again, so it ends enabled.
            mViewTrigger.Enable = false;
            mViewTrigger.Enable = true;
        }


    }
}
