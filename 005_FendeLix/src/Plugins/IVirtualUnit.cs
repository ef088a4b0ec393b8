/*
 * Extends the engine's formula-side IVirtualUnit interface with access to the unit's HateSystem.
 * It adds callbacks for changes to a player's properties, skills, base info, weapon list and food
 * buffs, and each callback receives an untyped status object. The file also declares
 * CustomBuffType, a set of buff kinds with explicit numeric values, each tagged with a Desc label.
 */
using CommonAI.Zone;
using CommonAI.Zone.Formula;
using CommonAI.Zone.Helper;
using CommonAI.Zone.Instance;
using static CommonAI.Zone.Instance.InstanceUnit;
using CommonLang;
using CommonLang.IO;
using CommonLang.Reflection;

namespace FendeLix.Plugins
{
    public interface IVirtualUnit : CommonAI.Zone.Formula.IVirtualUnit
    {
        HateSystem GetHateSystem();

        /// <summary>
        /// The status argument is typed as object, so an implementer has to cast it to whatever
        /// type the caller passes.
        /// </summary>
        void OnPlayerPropertiesChanged(object status);
        void OnPlayerSkillsChanged(object status);

        void OnPlayerBaseInfoChanged(object status);
        void OnPlayerWeaponListChanged(object status);
        void OnPlayerFoodBuffChanged(object status);
        
    }
    /// <summary>
    /// Every member has an explicit value, and the values are not in declaration order, so moving
    /// members around is harmless but changing a number changes the id.
    /// </summary>
    public enum CustomBuffType
    {
        [Desc("无系")]
        None = 0,
        [Desc("减速")]
        RunSpeedMinus = 10003,
        [Desc("眩晕")]
        Stun = 10002,
        [Desc("撕裂")]
        Bleed = 10005,
        [Desc("破甲")]
        BreakDef = 10001,
        [Desc("增防")]
        AddDef = 10004,
        [Desc("感电")]
        Lighted = 10006,
        [Desc("吸取怒气")]
        StealAnger = 10007,
        [Desc("闪电护盾")]
        LigthedNoEffect = 10008,
        [Desc("免疫破甲")]
        BreakDefNoEffect = 10009,
        /// <summary>
        /// boss 大虚弱
        /// </summary>
        [Desc("boss大虚弱(boss专用)")]
        BossBigWeak = 10015,
        [Desc("任务加速跑")]
        FastMove = 81010,
        [Desc("宠物加速跑")]
        PetFastMove = 10035,
        [Desc("战斗标记")]
        BattleFlag = 10036,
        [Desc("结婚")]
        Wedding = 30135
    }
}
