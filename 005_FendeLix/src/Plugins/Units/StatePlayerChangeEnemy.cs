/*
 * A follow-and-attack state for a player unit that re-checks, on every followed update, whether
 * its current target may still be hit, and stops being active when it may not. canAttack tests
 * area-of-interest visibility first, then liveness rules, then the relation required by the cast
 * target kind. onUpdateFollowed uses the result to face the target, try a skill and, now and then,
 * start a keep-range adjustment.
 */
using CommonAI.Zone;
using CommonAI.Zone.Ability.UnitAbility;
using CommonAI.Zone.Effects;
using CommonAI.Zone.Helper;
using CommonAI.Zone.Instance;
using CommonAI.Zone.Instance.Helper;
using CastTarget = CommonAI.Zone.SkillTemplate.CastTarget;
using CommonLang;
using CommonLang.IO;
using CommonLang.Vector;


namespace FendeLix.Plugins.Units
{
    public class StatePlayerChangeEnemy : InstanceUnit.StateFollowAndAttack
    {
        /// <summary>
        /// Created in onStart with the configured hold time, so it exists before any followed
        /// update reads it.
        /// </summary>
        private TimeInterval<int> checkAdjustLaunchSkillTime;
        private bool can_attack = true;
        /// <summary>
        /// The base always receives false as its fourth argument, whatever autoFocusNearTarget
        /// holds.
        /// </summary>
        public StatePlayerChangeEnemy(InstanceUnit unit, InstanceUnit target, CastTarget expectTarget = CastTarget.ENEMY, bool autoFocusNearTarget = true)
            : base(unit, target, expectTarget,false)
        {
        }
        public override bool IsActive
        {
            get
            {
                // can_attack starts true and is refreshed by each onUpdateFollowed. The state
                // therefore turns inactive on the first update where canAttack fails, or as soon
                // as the target is inactive.
                return can_attack&&TargetUnit.IsActive;
            }
        }

        protected override void onStart()
        {
            checkAdjustLaunchSkillTime = new TimeInterval<int>(this.zone.Templates.CFG.AI_FOLLOW_AND_ATTACK_HOLD_TIME_MS);
            base.onStart();
        }

        public bool canAttack(InstanceUnit src, InstanceUnit target, CastTarget expectTarget, AttackReason reason, ITemplateData weapon)
        {
            if (zone.IsVisibleAOI(src, target) == false)
            {
                return false;
            }

            // Targets that cannot be whiplashed must be active, visible and not paused. The others
            // need only be attackable and visible, with no active or paused check.
            if (target.CanWhiplashDeadBody == false)
            {
                if (target.IsActive == false)
                {
                    return false;
                }

                if (target.IsVisible == false)
                {
                    return false;
                }

                if (target.IsPaused)
                {
                    return false;
                }
            }
            else
            {
                if (target.IsAttackable == false)
                {
                    return false;
                }

                if (target.IsVisible == false)
                {
                    return false;
                }

            }
            // Relations are decided by Force equality. ENEMY needs differing forces; SELF_OTHER
            // and SELF_OTHERPLAYER need the same force and a different unit; PET passes only for a
            // pet checking its own summoner. Any unlisted kind returns false.
            switch (expectTarget)
            {
                case CastTarget.ENEMY:
                    {
                        return (src.Force != target.Force);
                    }
                case CastTarget.PET:
                    {
                        if ((src is ZaldaraInstancePet))
                        {
                            return ((src as ZaldaraInstancePet).SummonerUnit == target);
                        }
                        return false;
                    }
                case CastTarget.SELF_OTHER:
                    {
                        return src != target && (src.Force == target.Force);
                    }
                case CastTarget.SELF_OTHER_AND_PET:
                    {
                        return src.Force == target.Force;
                    }
                case CastTarget.SELF_OTHERPLAYER:
                    {
                        return src != target && (src.Force == target.Force);
                    }
                case CastTarget.ALL:
                    return true;
                case CastTarget.OTHER:
                    {
                        return src != target;
                    }
                case CastTarget.SEFL:
                    {
                        return src == target;
                    }
                default:
                    break;
            }

            return false;
        }
        protected override void onUpdateFollowed(IPositionObject target)
        {
            can_attack = this.canAttack(unit, TargetUnit, ExpectTarget, AttackReason.RELEASE_SKILL, ExpectSkill);
            if (can_attack && !unit.IsDead)
            {
                unit.faceTo(target.X, target.Y);

                if (TryLaunchSkill() == null)
                {
                    SkillTemplate keepSkill = ExpectSkill;
                    if (keepSkill != null && keepSkill.AttackKeepRange > 0)
                    {
                        // A zero interval lets this gate pass on every update. Otherwise it passes
                        // when Update reports that the hold time has elapsed over the zone's
                        // update steps. Even then, the adjustment starts only with the configured
                        // percent chance.
                        if (checkAdjustLaunchSkillTime.IntervalTimeMS == 0
                            || checkAdjustLaunchSkillTime.Update(zone.UpdateIntervalMS))
                        {
                            if (CUtils.RandomPercent(zone.RandomN, zone.Templates.CFG.AI_FOLLOW_AND_ATTACK_ADJUST_ESCAPE_PCT))
                            {
                                unit.startAdjustLaunchSkill(keepSkill, TargetUnit, OnEndAdjustKeepRange);
                            }
                        }
                    }
                }
            }
        }
    }
}
