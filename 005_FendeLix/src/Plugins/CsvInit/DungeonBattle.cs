using CommonLang.XCSV;
using CommonLang.Randomer;
using BluntDefine.Battle.Attr;

namespace FendeLix.Plugins.CsvInit
{
    /**
     * 关卡战斗类型信息
     */
    public class DungeonBattle
    {

	    // * 副本类型
	    public int dungeon_type=0;
		// * 怪物精英类型
		public int monster_elite_type=0;
		// * 生命值
		public int MaxHP;
		// * 物理攻击
		public int Attack;
		// * 物理防御
		public int Defend;
		// * 魔法攻击
		public int MAtk;
		// * 魔法防御
		public int MDef;
		// * 暴击率
		public int CriRate;
		// * 闪避率
		public int AnicriRate;
		// * 对手套
		public int ToGloveDamage;
		// * 对镰刀
		public int ToScytheDamage;
		// * 对法杖
		public int ToStaffDamage;
		// * 无视防御
		public int GodDamage;
		// * 技能位置数
		public int MaxDefSlot;
		// * 仇恨目标
		public int TargetToPlayer;
		// * 自动回复怒气值
		public int AutoRecoverAnger ;
        //物理穿透
        public int Arp;
        //魔法穿透
        public int Mgp;
    }

}
