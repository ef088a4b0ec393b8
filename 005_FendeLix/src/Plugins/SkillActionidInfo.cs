/*
 * Defines small attribute-described data records for skill action resources, weapon swaps, item
 * pickup effects, extended unit properties and monster counts. Each record copies its fields in
 * Clone. Each one serializes by calling the base class first, then writing its own fields in a
 * fixed order that ReadExternal mirrors exactly; changing one side without the other shifts every
 * later field. ExtraPropList also turns its stored base, bonus and per-mille numbers into a final
 * value.
 */
using System;
using CommonLang.IO;
using CommonLang.IO.Attribute;
using CommonAI.Zone;
using CommonAI.Zone.Attributes;
using CommonLang.Reflection;

using System.IO;


namespace FendeLix.Plugins
{
    //------------------------------------------------------
    [MessageType(251658249), Desc("技能动作资源列表"), Expandable()]
    public class SkillActionInfo : ISNData, ICloneable
    {
        /// <summary>
        /// Resource path of the action file; ToString and serialization both use only this one
        /// field.
        /// </summary>
        [Desc("文件路径", "Action"), ResourceID()]
        public string actionEffectFileName;

        /// <summary>
        /// Path.GetFileNameWithoutExtension drops the folders and the extension, so a path such as
        /// actions/attack_01.xml shows as 动作名:attack_01; a null path leaves just the prefix.
        /// </summary>
        public override string ToString()
        {
            return "动作名:" + Path.GetFileNameWithoutExtension(actionEffectFileName);
        }

        // Clone
        public object Clone()
        {
            // Strings are immutable, so sharing the reference gives an independent copy.
            SkillActionInfo foo = new SkillActionInfo();
            foo.actionEffectFileName = actionEffectFileName;
            return foo;
        }

        // WriteExternal
        public override void WriteExternal(IOutputStream output)
        {
            // Base fields go first; the path follows as one UTF string.
            base.WriteExternal(output);
            output.PutUTF(actionEffectFileName);
        }
        // ReadExternal
        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            // Must read the string after the base fields, matching WriteExternal.
            actionEffectFileName = input.GetUTF();
        }
    }

    //------------------------------------------------------
    // 人物的武器
    [MessageType(251658251), Desc("切换武器设置,比如需要切换的武器资源和绑定节点"), Expandable()]
    public class WeaponChangeList : ISNData, ICloneable
    {
        [Desc("文件路径", "WeaponFileName"), ResourceID()]
        public string weaponAssetFileName;

        /// <summary>
        /// Name of the bind node the weapon asset attaches to; Clone and serialization pass it
        /// through unchanged.
        /// </summary>
        [Desc("绑定节点", "BindPartName")]
        public string BindPartName;

        public override string ToString()
        {
            // Shows only the bare file name of the weapon asset, like the action label above.
            return "武器:" + Path.GetFileNameWithoutExtension(weaponAssetFileName);
        }

        public object Clone()
        {
            WeaponChangeList foo = new WeaponChangeList();
            foo.weaponAssetFileName = weaponAssetFileName;
            foo.BindPartName = BindPartName;
            return foo;
        }

        // WriteExternal
        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            // The asset path is written before the bind name; ReadExternal takes them back in that
            // order.
            output.PutUTF(weaponAssetFileName);
            output.PutUTF(BindPartName);
        }
        // ReadExternal
        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            weaponAssetFileName = input.GetUTF();
            BindPartName = input.GetUTF();
        }
    }

    //------------------------------------------------------
    // 道具，特效属性
    [MessageType(251658250), Desc("道具特效属性-拾取特效"), Expandable()]
    public class ItemPickEffect : ISNData, ICloneable
    {

        /// <summary>
        /// Resource path of the trail effect shown before pickup; GotEffect names the effect shown
        /// after it.
        /// </summary>
        [Desc("文件路径", "Action"), ResourceID()]
        public string EffectName;
        /// <summary>
        /// Delay in milliseconds per its Desc, so the default 2000 means two seconds before pickup.
        /// </summary>
        [Desc("延迟几秒后拾取:单位是毫秒", "Action")]
        public int DelayTime = 2000;
        [Desc("拾取后的特效", "Action"), ResourceID()]
        public string GotEffect;


        public override string ToString()
        {
            // The label uses only the trail effect name; DelayTime and GotEffect are not shown.
            return "拾取拖尾特效:" + Path.GetFileNameWithoutExtension(EffectName);
        }


        public object Clone()
        {
            ItemPickEffect foo = new ItemPickEffect();
            foo.EffectName = EffectName;
            foo.DelayTime = DelayTime;
            foo.GotEffect = GotEffect;
            return foo;
        }

        // WriteExternal
        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            output.PutUTF(EffectName);
            // Layout after the base fields: string, 32-bit int, string.
            output.PutS32(DelayTime);
            output.PutUTF(GotEffect);
        }
        // ReadExternal
        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            EffectName = input.GetUTF();
            // Reads the int between the two strings; swapping these lines would misread the
            // stream.
            DelayTime = input.GetS32();
            GotEffect = input.GetUTF();
        }
    }

    //------------------------------------------------------
    [MessageType(251658252), Desc("扩展人物/技能属性类型"), Expandable()]
    public class ExtraPropList : ISNData, ICloneable
    {
        /// <summary>
        /// 扩展属性技能
        /// </summary>
        public enum ExtraPropType : byte
        {
            /// <summary>
            /// No member after CurHP sets a value, so each takes the next number: MaxHP is 1 and
            /// GodDamage is 14. PutEnum8 writes the enum as one byte.
            /// </summary>
            [Desc("当前生命值")]
            CurHP = 0,
            [Desc("最大生命值")]
            MaxHP,
            [Desc("当前怒气")]
            CurAnger,
            [Desc("最大怒气")]
            MaxAnger,
            [Desc("当前防御槽")]
            CurDefSlot,
            [Desc("最大防御槽")]
            MaxDefSlot,
            [Desc("攻击力")]
            Attack,
            [Desc("防御值")]
            Defend,
            [Desc("破防御槽伤害")]
            BreakDefSlot,
            [Desc("火元素伤害")]
            FireDamage,
            [Desc("冰元素伤害")]
            IceDamage,
            [Desc("雷元素伤害")]
            ThunderDamage,
            [Desc("风元素伤害")]
            WindDamage,
            [Desc("木元素伤害")]
            WoodDamage,
            [Desc("神圣元素（无视防御）伤害")]
            GodDamage,
            [Desc("暴击率（万分比）")]
            CriRate,
            [Desc("暴击伤害（万分比）")]
            CriDamagePer,
            [Desc("火元素抗性")]
            FireResist,
            [Desc("冰元素抗性")]
            IceResist,
            [Desc("雷元素抗性")]
            ThunderResist,
            [Desc("风元素抗性")]
            WindResist,
            [Desc("木元素抗性")]
            WoodResist,
            [Desc("神圣元素（无视防御）抗性")]
            GodResist,
            [Desc("总伤害（千分比）")]
            TotalDamagePer,
            [Desc("免伤害（千分比）")]
            TotalReduceDamagePer,
            [Desc("对怪物伤害")]
            TargetToMonster,
            [Desc("对玩家伤害")]
            TargetToPlayer,
            [Desc("吸收生命值(千分比)")]
            StealHP,
            [Desc("吸收怒气(千分比)")]
            StealAnger,
            [Desc("治疗")]
            Heal,

            [Desc("自动回血")]
            AutoRecoverHp,
            [Desc("自动回怒")]
            AutoRecoverAnger,
            [Desc("击杀回怒")]
            KillRecoverAnger,
            [Desc("命中回怒")]
            HitRecoverAnger,

            [Desc("对拳套伤害")]
            ToGloveDamage,
            [Desc("对镰刀伤害")]
            ToScytheDamage,
            [Desc("对法杖伤害")]
            ToStaffDamage,

            [Desc("移动速度(x10)")]
            RunSpeed,

            [Desc("全元素抗性")]
            AllElementResist,

            [Desc("抗爆击率（万分比）")]
            CriResist,//抗暴击率（万分比）
            [Desc("金币加成（千分比）")]
            ExtraGold,//金币加成（千分比）
            [Desc("经验加成（千分比）")]
            ExtraExp,//经验加成（千分比）

            [Desc("无视物理防御")]
            Arp,
            [Desc("无视魔法防御")]
            Mgp,
            [Desc("魔法攻击力")]
            MAtk,
            [Desc("魔法防御力")]
            MDef,

            [Desc("体质")]
            Phy,
            [Desc("耐力")]
            Endurance,
            [Desc("力量")]
            Str,
            [Desc("敏捷")]
            Agi,
            [Desc("智力")]
            Intelligence,
            [Desc("稀有掉落值")]
            Luckydrop,


            [Desc("眩晕增强")]
            StunAdd,
            [Desc("眩晕抵抗")]
            StunResi,
            [Desc("减速增强")]
            SlowDownAdd,
            [Desc("减速抵抗")]
            SlowDownResi,

            [Desc("对棺材的额外输出")]
            ToCoffinDamage,
            [Desc("减免受到的怪物伤害百分比")]
            Reducemonster,
            [Desc("减免受到的玩家伤害百分比")]
            Reduceplay,
            [Desc("元素伤害")]
            ElementalDamage,
            [Desc("强化等级")]
            Strengthen,
            [Desc("单位种族")]
            UNIT_RACE,
            /// <summary>
            /// max follows UNIT_RACE, and because every value counts up from 0 it equals the number
            /// of members before it.
            /// </summary>
            max
        };

        /// <summary>
        /// Defaults to CurHP, the member with value 0.
        /// </summary>
        [Desc("属性类型", "ExtraPropType")]
        public ExtraPropType ExtraType = ExtraPropType.CurHP;

        [Desc("基础值", "BasicValue")]
        public int BasicValue;

        [Desc("附属值", "ExtraValue", false)]
        public int ExtraValue;

        [Desc("千分比加成", "Percent", false)]
        public int Percent;

        /// <summary>
        /// Adds into the same sum as BasicValue and ExtraValue in getValue and getValueFloat.
        /// </summary>
        [Desc("", "Other", false)]
        public int TempValue;

        public override string ToString()
        {
            // Shows the enum name and only BasicValue, for example Attack基础值=50; the bonus,
            // percent and temp values are left out.
            return this.ExtraType + "基础值=" + this.BasicValue;
        }

        public object Clone()
        {
            ExtraPropList foo = new ExtraPropList();
            foo.ExtraType = ExtraType;
            foo.BasicValue = BasicValue;
            foo.ExtraValue = ExtraValue;
            foo.Percent = Percent;
            foo.TempValue = TempValue;
            return foo;
        }

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);

            // After the base fields come the type as one byte, then four 32-bit ints in Basic,
            // Extra, Percent, Temp order.
            output.PutEnum8<ExtraPropType>(ExtraType);
            output.PutS32(BasicValue);
            output.PutS32(ExtraValue);
            output.PutS32(Percent);
            output.PutS32(TempValue);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            ExtraType = input.GetEnum8<ExtraPropType>();
            BasicValue = input.GetS32();
            ExtraValue = input.GetS32();
            Percent = input.GetS32();
            TempValue = input.GetS32();
        }
        /// <summary>
        /// Sums BasicValue, ExtraValue and TempValue, scales the sum by 1 + Percent/1000 and floors
        /// it: 100 + 20 + 0 with Percent 250 gives 120 × 1.25 = 150. Math.Floor rounds negatives
        /// down, so -10.5 becomes -11, and unless allowNative is true any negative result is
        /// clamped to 0. Percent -1000 always yields 0.
        /// </summary>
        public int getValue(bool allowNative = false)
        {
            int value = (int)Math.Floor(((float)(BasicValue + ExtraValue + TempValue)) * (1.0f + ((float)Percent) / 1000f));
            if (!allowNative) value = Math.Max(0, value);
            return value; 
        }
        /// <summary>
        /// Returns the stored per-mille value as is, without applying it to any base.
        /// </summary>
        public int getPercent(bool allowNative = false)
        {
            return Percent;
        }
        /// <summary>
        /// Uses the same formula as getValue without flooring, so 101 with Percent 250 gives 126.25
        /// where getValue gives 126; negatives clamp to 0 unless allowNative is true.
        /// </summary>
        public float getValueFloat(bool allowNative = false)
        {
            float value = ((float)(BasicValue + ExtraValue + TempValue)) * (1.0f + ((float)Percent) / 1000f);
            if (!allowNative) value = Math.Max(0.0f, value);
            return value;
        }
    }

    /// <summary>
    /// 怪物数据
    /// </summary>
    [MessageType(251658254)]
    public class ZaldaraMonsterData : ISNData, ICloneable
    {
        [Desc("怪物类型")]
        public ZaldaraUnitProperties.MonsterType MonsterType;
        [Desc("怪物数量")]
        public int UnitTotal;

        /// <summary>
        /// After the base fields come the monster type as one byte, then the count as a 32-bit int.
        /// </summary>
        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            output.PutEnum8<ZaldaraUnitProperties.MonsterType>(MonsterType);
            output.PutS32(UnitTotal);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            MonsterType = input.GetEnum8<ZaldaraUnitProperties.MonsterType>();
            UnitTotal = input.GetS32();
        }

        public object Clone()
        {
            // Both fields are value types, so the object initializer yields a fully independent
            // copy.
            ZaldaraMonsterData foo = new ZaldaraMonsterData
            {
                MonsterType = this.MonsterType,
                UnitTotal = this.UnitTotal
            };
            return foo;
        }
    }
}
