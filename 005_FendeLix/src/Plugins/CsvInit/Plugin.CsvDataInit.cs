/*
 * Declares a plain holder of integer monster combat values plus a dungeon_level. It has no
 * constructors or methods, so callers assign the public fields directly, and any field left unset
 * stays 0.
 */
using CommonLang;
using CommonAI;
using CommonAI.Plugins;
using CommonAI.Zone;
using CommonAI.ZoneLogic;
using CommonAI.Config;
using FendeLix.Plugins;

namespace FendeLix.Plugins.CsvInit
{
    public class MonsterBattle
    {
        public int dungeon_level;
        public int MaxHP;
        public int Attack;
        public int Defend;
        public int MAtk;
        public int MDef;
        public int CriRate;
        public int AnicriRate;
        public int ToGloveDamage;
        public int ToScytheDamage;
        public int ToStaffDamage;
        public int GodDamage;
        public int MaxDefSlot;
        public int TargetToPlayer;
        public int AutoRecoverAnger;
        public int Arp;
        public int Mgp;
    }
}
