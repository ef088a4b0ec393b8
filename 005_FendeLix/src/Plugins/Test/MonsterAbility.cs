namespace FendeLix.Plugins.Test
{
    /// <summary>
    /// 怪物基础能力: one row of the XLS monster ability table, keyed by "Type_Prefer_Level".
    /// </summary>
    public class MonsterAbility
    {
        public int Type;
        public int Prefer;
        public int Level;
        public int MaxHP;
        public int Attack;
        public int Defend;
    }
}
