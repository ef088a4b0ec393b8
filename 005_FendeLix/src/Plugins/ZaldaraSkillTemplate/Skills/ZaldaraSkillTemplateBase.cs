/*
 * Supplies default template behaviour: OnHit passes the attack's Attack value through unchanged,
 * neither the template damage nor the template launch path is taken, and OnLaunchedSkill does
 * nothing. GetSkillID throws, so every subclass that ZaldaraSkillFactory.CreateSkillMap
 * instantiates must override it.
 */
using System;

using CommonAI.Zone.Formula;
using CommonAI.Zone.Instance;

using BluntDefine.Battle.Attr;

namespace FendeLix.Plugins.ZaldaraSkillTemplate.Skills
{
    public class ZaldaraSkillTemplateBase : IZaldaraSkillTemplate
    {
        public virtual int GetSkillID()
        {
            throw new NotImplementedException();
        }

        public virtual void OnLaunchedSkill(InstanceUnit.SkillState skillState, ZaldaraVirtual attacker)
        {
            
        }
        /// <summary>
        /// 这里有可能是一种可能没有触发
        /// </summary>
        /// <param name="attacker">攻击者</param>
        /// <param name="hitter">被攻击者</param>
        /// <param name="source">来源</param>
        /// <returns>最终结算的技能数值</returns>
        public virtual int OnHit(ZaldaraVirtual attacker, ZaldaraVirtual hitter, AttackSource source)
        {
            // Returns the raw attack value from the source with no scaling.
            return source.Attack.Attack;
        }
        /// <summary>
        /// 这里是否需要使用公式伤害
        /// </summary>
        /// <returns></returns>
        public virtual bool CalDamageByTemplate()
        {
            return false;
        }

        public virtual bool TryLaunchSkillByTemplate(ZaldaraVirtual attacker, InstanceUnit.SkillState skill)
        {
            return false;
        }
    }
}
