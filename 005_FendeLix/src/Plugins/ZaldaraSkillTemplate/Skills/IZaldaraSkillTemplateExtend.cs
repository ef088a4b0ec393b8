/*
 * Declares delegate signatures for skill-specific hooks, each of which receives the GameSkill it
 * acts for. They cover damage calculation, the end of a launch, hit adjustment, target choice,
 * launch, trigger and buff tests, trigger and buff start, and summoning.
 */
using static CommonAI.Zone.Instance.InstanceUnit;
using CommonAI.Zone;
using CommonAI.Zone.Instance;
using CommonAI.Zone.Formula;
using CommonAI.Zone.Helper;

namespace FendeLix.Plugins.ZaldaraSkillTemplate.Skills
{
    /// <summary>
    /// battleExtraParms is passed by ref, so a handler can change the extra parameters that the
    /// caller sees afterwards.
    /// </summary>
    public delegate int ICalDamage(ZaldaraVirtual attacker, ZaldaraVirtual hitter, AttackSource source, GameSkill gs, ref BattleExtraParams battleExtraParms);
    public delegate int ILaunchSkillOver(int costEnergy, ZaldaraVirtual attacker, SkillState state);
    public delegate float IOnHit(float damage, ZaldaraVirtual hitted, ZaldaraVirtual attacker, AttackSource source, GameSkill sk);
    public delegate ZaldaraVirtual IGetAtkTarget(ZaldaraVirtual target, GameSkill sk);
    public delegate bool ITestLaunchSkill(ZaldaraVirtual unit, SkillState skill, GameSkill sk);
    /// <summary>
    /// The result comes back through the two ref parameters rather than a return value, so a
    /// handler can adjust the percentage and modifier the caller already holds.
    /// </summary>
    public delegate void IGetSkillDamageInfo(ref float skillDamagePer, ref int skillDamageMod, ZaldaraVirtual attacker, ZaldaraVirtual hitter, AttackSource source, GameSkill gs);
    public delegate bool ITestTriggerStart(ZaldaraVirtual unit, UnitTriggerTemplate trigger, UnitTriggers.BaseTriggerEvent evt, AttackSource source, GameSkill sk);
    public delegate void IOnTriggerStart(ZaldaraVirtual unit, ZaldaraVirtual target, UnitTriggerTemplate trigger, GameSkill sk);
    public delegate void IOnBuffStart(ZaldaraVirtual unit, BuffState buff, GameSkill sk);
    /// <summary>
    /// summonUnit is passed by ref, so a handler may change or replace the UnitInfo the caller then
    /// uses.
    /// </summary>
    public delegate bool ISummonUnit(ZaldaraVirtual owner, SummonUnit summon, ref UnitInfo summonUnit, GameSkill sk);
    public delegate bool ITestLaunchBuff(ZaldaraVirtual unit, BuffTemplate buff, ZaldaraVirtual sender, GameSkill sk);
}
