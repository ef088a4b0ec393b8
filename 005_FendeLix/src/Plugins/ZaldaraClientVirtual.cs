/*
 * Client-side plugin state bound to one ZoneUnit, which the constructor stores for the object's
 * lifetime. OnInit acts only on player units: it zeroes their turn speed, and for players that are
 * not a ZoneActor it builds the skill set from synced visible data. CanBattle gates that build.
 * When the scene forbids battle or no skill ids were synced, the unit is initialised with null
 * instead.
 */
using CommonAI.ZoneClient;
using CommonAI.Zone;
using CommonLang;
using FendeLix.PlayerVisibleData;
using CommonLang.Geo;
using CommonAI.Zone.Helper;
using CommonAI.Zone.Formula;

namespace FendeLix.Plugins
{
    /// <summary>
    /// 虚拟对象由外挂自行控制的部分
    /// </summary>
    public class ZaldaraClientVirtual : IVirtualClientUnit
    {
        public readonly ZoneUnit m_Unit;

        /// <summary>
        /// False when the unit is not yet in a layer. Otherwise it casts the scene properties to
        /// ZaldaraSceneProperties, and a layer built with another properties type would throw here.
        /// </summary>
        public bool CanBattle
        {
            get
            {
                if (m_Unit == null || m_Unit.Parent == null)
                    return false;
                return ((ZaldaraSceneProperties)m_Unit.Parent.Data.Properties).CanBattle;
            }
        }

        public ZaldaraClientVirtual( ZoneUnit owner)
        {
            this.m_Unit = owner;
        }

        public void OnInit(ZoneUnit owner)
        {
            // Non-player units get no changes from this plugin.
            if (owner.Info.UType != UnitInfo.UnitType.Player)
                return;
            owner.TurnSpeedSEC = 0;
            // ZoneActor players stop here after their turn speed is set. Only plain ZoneUnit
            // players get their skills from visible data below.
            if (owner is ZoneActor)
            {
                return;
            }
            this.InitOtherPlayerSkills();
        }

        public void OnDispose(ZoneUnit owner)
        {

        }

        /// <summary>
        /// 玩家初始化技能集合
        /// </summary>
        private void InitOtherPlayerSkills()
        {
            PlayerVisibleDataB2C vis = m_Unit.SyncInfo.VisibleInfo as PlayerVisibleDataB2C;

            // Because && short-circuits, vis is read only when the scene allows battle. A null or
            // empty id array falls to the else branch.
            if (this.CanBattle && vis.SkillsID != null && vis.SkillsID.Length > 0)
            {
                // The array is taken inside the using block, before the pooled list goes back to
                // the pool at the block's end.
                using (ListObjectPool<SkillTemplate>.AutoReleaseList skills = ListObjectPool<SkillTemplate>.AllocAutoRelease())
                {
                    // The basic skill is passed apart from the others as InitSkills' first
                    // argument.
                    SkillTemplate basic = m_Unit.Templates.GetSkill(vis.BasicSkillID);
                    foreach (int s in vis.SkillsID)
                    {
                        // The basic id is skipped so it is not listed twice. For example, SkillsID
                        // {10, 11, 12} with BasicSkillID 10 gives basic 10 and list {11, 12}.
                        if (s == vis.BasicSkillID)
                            continue;
                        SkillTemplate skill = m_Unit.Templates.GetSkill(s);
                        // Ids with no matching template are dropped silently.
                        if (skill != null)
                            skills.Add(skill);
                    }
                    m_Unit.InitSkills(basic, skills.ToArray());
                }
            }
            else
            {
                // Battle is off in the scene, or no skill ids were synced, so no skill set is
                // given.
                m_Unit.InitSkills(null);
            }
        }


    }
}
