/*
 * Sets out the contract for a per-skill template identified by GetSkillID. It has hooks for
 * launching a skill and for hits, a flag for whether damage is calculated by the template, and a
 * test for launching.
 */
using static CommonAI.Zone.Instance.InstanceUnit;
using CommonAI.Zone;
using CommonAI.Zone.Instance;
using CommonAI.Zone.Formula;

namespace FendeLix.Plugins.ZaldaraSkillTemplate
{
    public interface IZaldaraSkillTemplate
    {
        int GetSkillID();


        void OnLaunchedSkill(SkillState skillState, ZaldaraVirtual attacker);
         
        int OnHit(ZaldaraVirtual attacker, ZaldaraVirtual hitter, AttackSource source);
        

        bool CalDamageByTemplate();

        bool TryLaunchSkillByTemplate(ZaldaraVirtual attacker, SkillState skill);
    }
}
