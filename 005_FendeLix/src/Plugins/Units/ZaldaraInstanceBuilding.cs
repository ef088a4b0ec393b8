/*
 * Adds an automatic skill attack to a zone building. After the base update, and only while the
 * building is idle, it collects the active units within GuardRange, shuffles them, and tries each
 * ready skill against each attackable unit. It stops at the first skill that actually launches.
 * SetForce changes the building's force, and statistics come from ZaldaraUnitStatistic.
 */
using CommonLang;
using CommonLang.Vector;
using CommonAI.Zone;
using CommonAI.Zone.Instance;
using CommonAI.Zone.Instance.Helper;
using CommonAI.Zone.Formation;
using CommonAI.Zone.Helper;
using CommonAI.ZoneClient;
using CommonAI.RTS.SpaceDivision;


namespace FendeLix.Plugins.Units
{
    public class ZaldaraInstanceBuilding : InstanceBuilding, IZaldaraInstanceUnit
    {
        public void SetForce(byte force)
        {
            base.Force = force;
        }

        public ZaldaraInstanceBuilding(InstanceZone zone, AddUnit add)
            : base(zone, add)
        {
        }

        protected override void onUpdate()
        {
            base.onUpdate();

            if(base.CurrentState is InstanceUnit.StateIdle )
            {
                doSomething2();
            }
        }
        protected void doSomething2()
        {
            // A GuardRange of zero or less turns the automatic attack off entirely.
            if (Info.GuardRange > 0)
            {
                // The pooled list is handed back when the using block ends, so it must not be kept
                // after this method returns.
                using (var list = ListObjectPool<InstanceUnit>.AllocAutoRelease())
                {
                    Parent.getObjectsRoundRange<InstanceUnit>(Collider.Object_Pos_IncludeInRound, X, Y, Info.GuardRange, list);
                    // Inactive units are dropped before the shuffle, so no skill is ever tried on
                    // them.
                    DoAndRemoveCollection.UpdateAndRemove(list, (u) => { return !u.IsActive; });
                    // The shuffle makes the chosen target random instead of following the spatial
                    // query's order.
                    CUtils.RandomList(Parent.RandomN, list);

                    // Skills make the outer loop and targets the inner one. A skill that passes
                    // TryLaunch is tried on every candidate in the shuffled order before the next
                    // skill is looked at.
                    foreach (InstanceUnit.SkillState st in SkillStatus)
                    {
                        if (st.TryLaunch())
                        {
                            foreach (InstanceUnit target in list)
                            {
                                if (Parent.IsAttackable(this, target, st.Data.ExpectTarget, AttackReason.Skill, Info))
                                {
                                    if (tryAutoLaunch(st, target))
                                        return;
                                }
                            }
                        }
                    }
                }
            }
        }

        private bool tryAutoLaunch(InstanceUnit.SkillState st, InstanceUnit target)
        {
            if (st != null)
            {
                // The skill is aimed at both the target's ID and its current position. Only a
                // non-null result from launchSkill counts as a launch; a null result lets the
                // caller go on to the next target.
                InstanceUnit.SkillState r = launchSkill(st.ID, new InstanceUnit.LaunchSkillParam(target.ID, new Vector2(target.X, target.Y), false));
                if (r != null)
                {
                    return true;
                }
            }
            return false;
        }

#region 统计
        protected override IUnitStatistic CreateUnitStatistic()
        {
            return new ZaldaraUnitStatistic(this);
        }
#endregion 
    }

}
