/*
 * Sets a damage multiplier and attack values for each hit of this unit skill, based on the
 * attacker's mirrored properties. At init it zeroes the skill's over-anger recovery and stores the
 * unit's passive skill with ID 99999 in bufSkill.
 */
using CommonAI.Zone;
using CommonAI.Zone.Formula;
using CommonAI.Zone.SpellAndSkill;
using CommonAI.Zone.StatusEffect;
using CommonAI.Zone.Unit;
using FendeLix.Plugins;
using FendeLix.Plugins.ZaldaraSkillTemplate.Skills;



namespace SyteVio.CustomSkill
{
    class Skill_5100110 : UnitSkill
    {
        public static int _SkillID = 5100110;
        public FendeLix.Plugins.GameSkill bufSkill;
        /// <summary>
        /// Damage multipliers indexed by strengthen level minus one, covering levels 1 to 4.
        /// </summary>
        float[] Coefficient = new float[] { 2.0f, 2.8f, 3.6f, 4.4f };
        protected override void OnInit(GameSkill info, ZaldaraVirtual unit, ref SkillTemplate template)
        {
            if (unit != null)
            {
                ZaldaraUnitProperties mProp = unit.mProp;
                if (mProp != null)
                {

                }
            }
            if (template != null)
            {
                var pro = template.Properties as ZaldaraSkillProperties;
                if (info != null)
                {

                }
                if (pro != null)
                {
                    // Applied only when the template's properties are ZaldaraSkillProperties;
                    // other property types are left unchanged.
                    pro.SkillOverAngerRecover = 0;
                }

            }
            if (unit.mProp.ServerData.Skills.UnitPassive != null)
            {
                // The loop stops at the first match, so with duplicates the earliest entry wins.
                // If nothing matches, bufSkill keeps its earlier value.
                foreach (GameSkill skill in unit.mProp.ServerData.Skills.UnitPassive)
                {
                    if (skill.SkillID == 99999)
                    {
                        bufSkill = skill;
                        break;
                    }
                }
            }
        }
        public override int SkillID { get { return _SkillID; } }
        protected override int OnHitProcess(ZaldaraVirtual attacker, ZaldaraVirtual hitter,
            AttackSource source, GameSkill gs, ref BattleExtraParams battleExtraParms)
        {
            battleExtraParms.MagicAtk = attacker.MirrorProp.getPropValue(ExtraPropList.ExtraPropType.ElementalDamage);
            battleExtraParms.PhyAtk = attacker.MirrorProp.getPropValue(ExtraPropList.ExtraPropType.Attack);
            // Levels of zero or below fall back to 1, and levels above the table length clamp to
            // the last entry. For example, 0 gives 2.0 and 7 gives 4.4.
            int level = attacker.MirrorProp.getPropValue(ExtraPropList.ExtraPropType.Strengthen);
            if (level > 0)
            {
            }
            else
            {
                level = 1;
            }
            if (level > Coefficient.Length)
            {
                level = Coefficient.Length;
            }
            battleExtraParms.DamageCoefficient = Coefficient[level - 1];
            return 0;
        }
    }
}
