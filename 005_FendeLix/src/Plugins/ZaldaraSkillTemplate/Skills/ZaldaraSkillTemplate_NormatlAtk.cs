/*
 * Registers skill ID 0 as the plain attack template: damage is the attack source's own Attack
 * value, and neither the template damage nor the template launch path is used.
 * ZaldaraSkillTemplateMgr.GetSkillTemplate falls back to ID 0 for unknown IDs.
 */
using CommonAI.Zone.Formula;
using CommonAI.Zone.Instance;

using BluntDefine.Battle.Attr;
using BluntDefine.Constants.Attr;

namespace FendeLix.Plugins.ZaldaraSkillTemplate.Skills
{
    public class ZaldaraSkillTemplate_NormatlAtk : ZaldaraSkillTemplateBase
    {
        public override int GetSkillID()
        {
            return 0;
        }

        public override int OnHit(ZaldaraVirtual attacker, ZaldaraVirtual hitter, AttackSource source)
        {
            return source.Attack.Attack;
        }

        public override bool CalDamageByTemplate()
        {
            return false;
        }

        public override bool TryLaunchSkillByTemplate(ZaldaraVirtual attacker, InstanceUnit.SkillState skill)
        {
            return false;
        }

    }
}
