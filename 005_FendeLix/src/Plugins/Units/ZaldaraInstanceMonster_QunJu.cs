/*
 * Drives a pack monster that can call its group onto an attacker. When a Boss or Elite of this
 * type is attacked, it may order nearby pack members of the same force to attack before it chases,
 * and called members obey only if they are neither Boss nor Elite. Escape uses a flag and a
 * cooldown that onUpdate counts down. TaoPao, when called, either sets the flag or starts a
 * NOTPAOTIME cooldown. On the next update DoTaoPao applies XIABUFF and starts the escape.
 */
using CommonAI.EVA;
using CommonAI.Zone;
using CommonAI.Zone.Instance;
using CommonAI.Zone.Helper;
using CommonAI.Zone.AIEngine;
using CommonAI.Zone.Action;
using CommonLang;

using CommonAI.RTS;
using CommonAI.RTS.Manhattan;

using FendeLix.XLS;
using FendeLix.XLS.Data;

namespace FendeLix.Plugins.Units
{
    /// <summary>
    /// 群居类怪物(含召唤类)
    /// </summary>
    public class ZaldaraInstanceMonster_QunJu : ZaldaraInstanceMonster_RouBo
    {
        /// <summary>
        /// 受伤下BUFF
        /// </summary>
        private const int XIABUFF = 62001;
        /// <summary>
        /// 下次逃跑时间
        /// </summary>
        private const int NOTPAOTIME = 5000;
        /// <summary>
        /// 召唤概率
        /// </summary>
        private float mZhaoHuanValue = 0.5f;
        /// <summary>
        /// 召唤范围
        /// </summary>
        private int mZhaoHuanRange = 30;
        /// <summary>
        /// 逃跑概率
        /// </summary>
        private float mTaoPaoValue = 0.4f;
        /// <summary>
        /// 逃跑时间
        /// </summary>
        private int mTaoPaoTime = 5000;
        /// <summary>
        /// 是否要逃跑
        /// </summary>
        private bool mIsTaoPao = false;
        /// <summary>
        /// 定时器
        /// </summary>
        private int mNotTaoPao = 0;

        public ZaldaraInstanceMonster_QunJu(InstanceZone zone, AddUnit add)
            : base(zone, add)
        {

        }

        protected override void onUpdate()
        {
            base.onUpdate();
            JudgeTapPao();
            DoTaoPao();
        }

        /// <summary>
        /// Parameter7 becomes the escape chance. mTaoPaoTime is not read from the parameters and
        /// keeps its 5000 ms default.
        /// </summary>
        public override void InitAIParameter(MonsterAIInfo info)
        {
            mFindAttack = (float)info.Parameter1 / 100;
            mFaDaiTime = info.Parameter2;
            mContinueAttack = (float)info.Parameter3 / 100;
            mOtherAttack = (float)info.Parameter4 / 100;
            mZhaoHuanValue = (float)info.Parameter5 / 100;
            mZhaoHuanRange = info.Parameter6;
            mTaoPaoValue = (float)info.Parameter7 / 100;
        }

        /// <summary>
        /// 怪物策略
        /// </summary>
        public override bool followAndAttack(InstanceUnit src, AttackReason reason)
        {
            if (IsNoneSkill || IsDead || src == null)
                return false;
            // Pack members are called before this unit's own inherited chase starts.
            ZhaoHuan(src);
            return base.followAndAttack(src, reason);
        }

        /// <summary>
        /// 召唤
        /// </summary>
        public void ZhaoHuan(InstanceUnit src)
        {
            // Only Boss and Elite units summon; ordinary pack members go straight to the base
            // strategy.
            if ((Info.Properties as ZaldaraUnitProperties).UMonsterType == ZaldaraUnitProperties.MonsterType.Boss ||
                (Info.Properties as ZaldaraUnitProperties).UMonsterType == ZaldaraUnitProperties.MonsterType.Elite)
            {
                if (RandomValue(mZhaoHuanValue))
                {
                    // The search covers mZhaoHuanRange around this unit's position and skips
                    // itself and any object of another class.
                    Parent.ForEachNearObjects<InstanceZoneObject>(X, Y, mZhaoHuanRange, delegate(InstanceZoneObject o, ref bool cancel)
                    {
                        if (o != this && o is ZaldaraInstanceMonster_QunJu)
                        {
                            if ((this.Info.Properties as ZaldaraUnitProperties).UMonsterType != ZaldaraUnitProperties.MonsterType.Boss ||
                                (this.Info.Properties as ZaldaraUnitProperties).UMonsterType != ZaldaraUnitProperties.MonsterType.Elite)
                            {
                                ZaldaraInstanceMonster_QunJu monster = o as ZaldaraInstanceMonster_QunJu;
                                // Only members of the same force are called, and each checks its
                                // own rank in DoAttack.
                                if (monster.Force == this.Force)
                                {
                                    monster.DoAttack(src);
                                }
                            }
                        }
                    });
                    // The call-for-help display is shown whenever the roll succeeds, even if
                    // nobody was found nearby.
                    ShowState(AIShowType.HuJiu, 0);
                }
            }
        }

        /// <summary>
        /// 被召唤的攻击策略
        /// </summary>
        public void DoAttack(InstanceUnit src)
        {
            // Boss and Elite members ignore the call and keep their own strategy.
            if ((Info.Properties as ZaldaraUnitProperties).UMonsterType != ZaldaraUnitProperties.MonsterType.Boss &&
                !((Info.Properties as ZaldaraUnitProperties).UMonsterType == ZaldaraUnitProperties.MonsterType.Elite))
            {
                base.followAndAttack(src, AttackReason.AR_ACTIVE_ATTACK);
            }
        }

        /// <summary>
        /// 是否想逃跑
        /// </summary>
        public void TaoPao()
        {
            // Example: after a failed roll, no new roll happens for 5000 ms, which is 100 updates
            // at a 50 ms interval.
            if (mNotTaoPao > 0)
                return;
            if (RandomValue(mTaoPaoValue))
            {
                mIsTaoPao = true;
                return;
            }
            // Only a failed roll starts the cooldown; a successful one leaves it at zero.
            mNotTaoPao = NOTPAOTIME;
        }

        /// <summary>
        /// 判断是否要逃跑
        /// </summary>
        private void JudgeTapPao()
        {
            if (mNotTaoPao > 0)
            {
                // The counter can drop below zero; only a value above zero blocks a new roll.
                mNotTaoPao -= Parent.UpdateIntervalMS;
            }
        }

        /// <summary>
        /// 执行逃跑动作
        /// </summary>
        private void DoTaoPao()
        {
            if (mIsTaoPao)
            {
                // The flag is cleared before the checks, so a request made while dead or already
                // escaping is dropped rather than kept for later.
                mIsTaoPao = false;
                if (!IsDead && !(CurrentState is InstanceUnit.StateEscape))
                {
                    AddBuff(XIABUFF);
                    startEscape(mTaoPaoTime, 0f);
                    ShowState(AIShowType.TaoPao, mTaoPaoTime);
                }
            }
        }
    }
}
