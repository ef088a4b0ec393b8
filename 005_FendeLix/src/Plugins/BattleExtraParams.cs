/*
 * Holds a flat set of public battle modifier fields with no logic of its own. Every field starts
 * at zero, and the code that fills in and reads an instance decides how each value is applied.
 */
namespace FendeLix.Plugins
{
    public class BattleExtraParams
    {
        /// <summary>
        /// The two coefficient-style values are floats, and every other modifier is a whole-number
        /// int.
        /// </summary>
        public float TargetTypeDamage = 0;
        public float DamageCoefficient = 0;
        public int CriRate = 0;
        public int CritDamagePer = 0;
        public int WeaponDamage = 0;
        public int ElementDamage = 0;
        public int ElementDamagePer = 0;


        /// <summary>
        /// 击杀回怒
        /// </summary>
        public int KillRecoverAnger = 0;
        /// <summary>
        /// 命中回怒
        /// </summary>
        public int HitRecoverAnger = 0;
        /// <summary>
        /// 命中增加防守槽
        /// </summary>
        public int HitRecoverDefSlot = 0;
        /// <summary>
        /// buff造成伤害
        /// </summary>
        public int BuffDamage = 0;
        /// <summary>
        /// 击杀回血
        /// </summary>
        public int KillRecoverHP = 0;
        /// <summary>
        /// 命中回血
        /// </summary>
        public int HitRecoverHP = 0;

        /// <summary>
        /// Physical and magic attack sit beside the recovery and damage bonuses as plain ints, with
        /// no link between them in this class.
        /// </summary>
        public int PhyAtk = 0;
        public int MagicAtk = 0;

    }
}
