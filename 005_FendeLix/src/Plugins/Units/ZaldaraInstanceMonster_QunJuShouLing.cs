/*
 * Drives a leader monster that, when asked to chase a target and not waiting, tries three actions
 * in fixed order: respawning a recorded fallen unit, rallying nearby allied units onto the target,
 * then casting its manually launched skill. The first action that succeeds sets mIsWait. JudgeCD
 * runs on every update and clears the flag once the timer runs out, so at most one of these
 * actions happens per wait period. The base chase runs whether or not an action fired. Respawn
 * data reaches the class only through AddDead, which must be called before FuHuo has anything to
 * act on.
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
    /// 群居暴神
    /// </summary>
    public class ZaldaraInstanceMonster_QunJuShouLing : ZaldaraInstanceMonster
    {
        //-------------------------------------------------------------------------------
        protected override void onUpdate()
        {
            base.onUpdate();
            JudgeCD();
        }

        /// <summary>
        /// Table percentages become fractions here: a Parameter1 of 50 gives a 0.5 respawn chance.
        /// Ranges, template ids and the wait in milliseconds are copied unchanged.
        /// </summary>
        public override void InitAIParameter(XLS.Data.MonsterAIInfo info)
        {
            mFuHuo = info.Parameter1 / 100f;
            mSkillValue = info.Parameter2 / 100f;
            mRangeDead = info.Parameter3;
            mDeadId = info.Parameter4;
            mRangeAttack = info.Parameter5;
            mAttackId = info.Parameter6;
            mWaitTime = info.Parameter7;
        }


        public override bool followAndAttack(InstanceUnit src, AttackReason reason)
        {
            if (!IsNoneSkill && !IsDead && src != null)
            {
                // Actions are tried only while no wait is running, and the else-if chain gives
                // respawning priority over rallying, and rallying over the skill.
                if (!mIsWait)
                {
                    //继承前的复活设置
                    if (FuHuo())
                    {
                        mIsWait = true;
                    }
                    else if (ZhaoHuan(src))
                    {
                        mIsWait = true;
                    }
                    else if (DoSkill(src))
                    {
                        mIsWait = true;
                    }
                }
                // The base chase proceeds even when an action fired, so the unit keeps attacking
                // between actions.
                return base.followAndAttack(src, reason);
            }
            return false;
        }
        //------------------------------------------------
        //狂暴者1&暴神1&进入战斗时使用召换技能
        private bool mIsWait;
        private TimeExpire<int> timer;
        private int mWaitTime = 1000;

        public ZaldaraInstanceMonster_QunJuShouLing(InstanceZone zone, AddUnit add)
            : base(zone, add)
        {
            mIsWait = false;
            timer = new TimeExpire<int>(mWaitTime);
            // If several skills are not auto-launched, the last one in SkillStatus wins. If none
            // is, mSkill stays null and DoSkill never fires.
            foreach (InstanceUnit.SkillState cur in SkillStatus)
            {
                if (!cur.LaunchSkill.AutoLaunch)
                {
                    mSkill = cur;
                }
            }
        }

        public void JudgeCD()
        {
            if (mIsWait)
            {
                // Advances the timer by the zone's tick length on each update. Once it reports
                // expiry, the flag clears and the timer restarts for the next wait.
                if (timer.Update(Parent.UpdateIntervalMS))
                {
                    mIsWait = false;
                    timer.Reset();
                }
            }
        }
        //------------------------------------------------
        //复活
        private float mFuHuo = 0.5f;
        private AddUnitEvent mDead;
        private int mRangeDead = 50;
        private int mDeadId = 300006;

        public void AddDead(AddUnitEvent unit)
        {
            // Only events for template mDeadId are kept, and a later one replaces an earlier one,
            // so just one fallen unit is remembered at a time.
            if (unit.Sync.TemplateID == mDeadId)
            {
                mDead = unit;
            }
        }
        public bool FuHuo()
        {
            // The recorded spot must lie within mRangeDead of this unit.
            if (mDead != null &&
                 Collider.Object_Pos_IncludeInRound(this, mDead.Sync.x, mDead.Sync.y, mRangeDead))
            {
                UnitInfo unit = Templates.GetUnit(mDead.Sync.TemplateID);
                // A failed roll keeps mDead, so the same respawn can be tried again on a later
                // chase.
                if (unit != null && RandomValue(mFuHuo))
                {
                    // The new unit copies template, name, force, level, position and facing from
                    // the recorded event.
                    Parent.AddUnit(new AddUnit() { info = unit, editor_name = mDead.Sync.Name, force = mDead.Sync.Force, level = mDead.Sync.Level, pos = { x = mDead.Sync.x, y = mDead.Sync.y }, direction = mDead.Sync.direction });
                    // Clearing the record means each recorded event is respawned at most once.
                    mDead = null;
                    return true;
                }
            }
            return false;
        }
        //------------------------------------------------
        //召唤暴神
        private int mRangeAttack = 50;
        private int mAttackId = 300006;

        public bool ZhaoHuan(InstanceUnit src)
        {
            bool iszhao = false;
            // Only units whose properties mark them as Boss rally others. Any other type returns
            // false at once.
            if ((Info.Properties as ZaldaraUnitProperties).UMonsterType == ZaldaraUnitProperties.MonsterType.Boss)
            {
                // cancel is never set, so every qualifying object in range is ordered to attack,
                // and a single match is enough to return true.
                Parent.ForEachNearObjects(X, Y, mRangeAttack, (InstanceZoneObject o, ref bool cancel) =>
                {
                    if (o != this && o is ZaldaraInstanceMonster_QunJu)
                    {
                        InstanceGuard guard = o as InstanceGuard;
                        // Rallied units must share this unit's force and have an Info.ID equal to
                        // mAttackId.
                        if (guard.Force == Force && guard.Info.ID == mAttackId)
                        {
                            guard.followAndAttack(src, AttackReason.Monster);
                            iszhao = true;
                        }
                    }
                });
            }
            return iszhao;
        }
        //-----------------------------------------------
        //释放召换技能

        private InstanceUnit.SkillState mSkill;
        private float mSkillValue = 0.5f;

        public bool DoSkill(InstanceUnit mTarget)
        {
            if (mSkill != null)
            {
                if (IsTargetInSkillRange(mSkill.Data, mTarget))
                {
                    //释放技能
                    if (RandomValue(mSkillValue) && !IsDead)
                    {
                        faceTo(mTarget.X, mTarget.Y);
                        if (launchSkill(mSkill.ID, new InstanceUnit.LaunchSkillParam(mTarget.ID)) != null)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
    }
}
