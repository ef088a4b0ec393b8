/*
 * Describes one buff: its harm-state kind, the attribute it changes, a per-mille and an absolute
 * strength, and optional shield settings with a spell launched when the shield breaks. Clone
 * copies every field. The binary form writes the fields in declaration order and reads them back
 * in the same order. The two nested byte enums list the harm kinds and the attribute targets.
 */
using System;
using CommonLang.IO;
using CommonLang.IO.Attribute;
using CommonAI.Zone;
using CommonLang.Reflection;

namespace FendeLix.Plugins
{
    /// <summary>
    /// Serializable with its own message type; it has no base class, so WriteExternal starts
    /// directly with the first field.
    /// </summary>
    [MessageType(150999049)]
    public class ZaldaraBuffAttributes:  ICloneable, ISerializable
    {
        /// <summary>
        /// buff的类型
        /// </summary>
        [Desc("buff类型")]
        public HarmStateType mBuffType = HarmStateType.None;
        /// <summary>
        /// buff造成作用的属性目标
        /// </summary>
        [Desc("buff属性变化类型产生的作用")]
        public AttributeBuffType mAttributeBuffType = AttributeBuffType.None;
        /// <summary>
        /// buff效果千分比
        /// </summary>
        [Desc("buff效果千分比")]
        public int BuffPer = 0;
        /// <summary>
        /// buff效果绝对值
        /// </summary>
        [Desc("buff效果绝对值")]
        public int BuffAbs = 0;

        /// <summary>
        /// 是否是护盾
        /// </summary>
        [Desc("护盾", "护盾类型")]
        public bool isShield = false;
        /// <summary>
        /// 护盾的血量
        /// </summary>
        [DependOnProperty("isShield", true)]
        [Desc("护盾血量", "护盾类型")]
        public int ShieldHP = 0;

        /// <summary>
        /// 破护盾后释放技能
        /// </summary>
        [DependOnProperty("isShield", true)]
        [Desc("破盾后释放法术(没破不会触发)", "护盾类型")]
        public LaunchSpell SpellTemplateID;


        public object Clone()
        {
            // Every field, the shield ones included, is copied whether or not isShield is set.
            ZaldaraBuffAttributes foo = new ZaldaraBuffAttributes();
            foo.mBuffType = mBuffType;
            foo.mAttributeBuffType = mAttributeBuffType;
            foo.BuffPer = BuffPer;
            foo.BuffAbs = BuffAbs;
            foo.isShield= isShield;
            foo.ShieldHP = ShieldHP;
            foo.SpellTemplateID = SpellTemplateID;
            return foo;
        }

        public void WriteExternal(IOutputStream output)
        {
            // The buff kind and the attribute target are one byte each; BuffPer and BuffAbs follow
            // as 32-bit ints holding the per-mille and absolute amounts.
            output.PutEnum8<HarmStateType>(mBuffType);
            output.PutEnum8<AttributeBuffType>(mAttributeBuffType);
            output.PutS32(BuffPer);
            output.PutS32(BuffAbs);
            // ShieldHP and the spell are written even when isShield is false, so the layout never
            // depends on the flag.
            output.PutBool(isShield);
            output.PutS32(ShieldHP);
            // The spell goes out as a nested serializable object through PutExt and comes back
            // through GetExt<LaunchSpell>.
            output.PutExt(this.SpellTemplateID);
        }

        public void ReadExternal(IInputStream input)
        {
            mBuffType = input.GetEnum8<HarmStateType>();
            mAttributeBuffType = input.GetEnum8<AttributeBuffType>();
            BuffPer = input.GetS32();
            BuffAbs = input.GetS32();
            isShield = input.GetBool();
            ShieldHP = input.GetS32();
            // Reads in the exact order WriteExternal writes: two one-byte enums, two ints, a bool,
            // an int, then the nested spell.
            SpellTemplateID = input.GetExt<LaunchSpell>();
        }
        /// <summary>
        /// buff属性变化类型
        /// </summary>
        public enum AttributeBuffType : byte
        {
            /// <summary>
            /// Stored as one byte; values are explicit up to ToCoffinDamage = 37, and the rest
            /// count on from it: Reducemonster 38, Reduceplay 39, StunAdd 40, StunResi 41.
            /// </summary>
            [Desc("无")]
            None = 0x00,//无
            /// <summary>
            /// Numbering is separate from ExtraPropList.ExtraPropType: GodDamage is 5 here but 14
            /// there, so a value of one cannot be cast to the other by matching names.
            /// </summary>
            [Desc("生命上限")]
            MAXHP = 1,//生命上限
            [Desc("自我回血")]
            AutoRecoverHp = 2,//自我回血
            [Desc("治疗加成")]
            HealPer = 3,
            [Desc("攻击值")]
            Atk = 4,//攻击值
            [Desc("无视防御伤害")]
            GodDamage = 5,//无视防御伤害
            [Desc("防御值")]
            Def = 6,//防御值

            [Desc("暴击几率")]
            CriRate = 7,//暴击几率
            [Desc("暴击伤害加成")]
            CridamagePer = 8,//暴击伤害加成

            [Desc("怒气上限")]
            MAXAnger = 9,//怒气上限
            [Desc("怒气回复")]
            AngerRecover = 10,//怒气回复
            [Desc("怒气持续回复")]
            AutoAngerRecover = 11,//怒气持续回复
            [Desc("击杀怒气回复")]
            AngerKillReborn = 12,//击杀怒气回复

            [Desc("移动速度")]
            RunSpeed = 13,//移动速度

            [Desc("对怪物伤害")]
            DamMonster = 14,//对怪物伤害
            [Desc("对玩家伤害")]
            DamPlayer = 15,//对玩家伤害

            [Desc("对拳套武器伤害值")]
            DamageToGloves = 16,//对拳套
            [Desc("对镰刀武器伤害值")]
            DamageToScythe = 17,//对镰刀
            [Desc("对法杖武器伤害值")]
            DamageToStaff = 18,//对法杖

            [Desc("总伤害增加千分比")]
            DamagePer = 19,//总伤害增加千分比
            [Desc("受到的总伤害减少千分比")]
            DamageMinusPer = 20,//受到的总伤害减少千分比

            [Desc("生命偷取")]
            StealHP = 21,//生命偷取

            [Desc("免疫防御槽伤害")]
            NoDefDamage = 22,//免疫防御槽
            [Desc("清空仇恨")]
            ClearHate = 23,
            [Desc("转移仇恨")]
            TransHateTo = 24,

            [Desc("仇恨锁定")]
            HateLock = 25,
            [Desc("无敌")]
            GodMode = 26,
            [Desc("魔法攻击力")]
            MATK = 27,
            [Desc("魔法防御力")]
            MDEF = 28,
            [Desc("免疫致死")]
            NoDie = 29,

            [Desc("增加体重")]
            AddWeight = 30,
            [Desc("物理攻击穿透")]
            Arp = 31,
            [Desc("魔法攻击穿透")]
            Mgp = 32,

            [Desc("加当前生命值")]
            AddCurHP = 33,
            [Desc("加当前怒气值")]
            AddCurAnger= 34,

            [Desc("减速增强")]
            SlowDownAdd = 35,
            [Desc("减速抵抗")]
            SlowDownResi = 36,

            [Desc("对棺材的额外输出")]
            ToCoffinDamage = 37,
            [Desc("减免受到的怪物伤害百分比")]
            Reducemonster,
            [Desc("减免受到的玩家伤害百分比")]
            Reduceplay,

            [Desc("眩晕增强")]
            StunAdd,
            [Desc("眩晕抵抗")]
            StunResi

            
        }

        /// <summary>
        /// buff类型
        /// </summary>
        public enum HarmStateType : byte
        {
            /// <summary>
            /// Harm-state kinds run from 0 to 10 with explicit values and fit in the one byte that
            /// PutEnum8 writes.
            /// </summary>
            [Desc("无系")]
            None = 0,
            [Desc("减速")]
            RunSpeedMinus = 1,
            [Desc("撕裂")]
            Bleed = 2,
            [Desc("破甲")]
            BreakDef = 3,
            [Desc("眩晕")]
            Stun = 4,
            [Desc("增防")]
            AddDef = 5,
            [Desc("感电")]
            Lighted = 6,
            [Desc("吸取怒气")]
            StealAnger = 7,
            [Desc("免疫感电")]
            LigthedNoEffect= 8, //免疫感电
            [Desc("免疫破甲")]
            BreakDefNoEffect = 9,
            /// <summary>
            /// BossBigWeak is the highest kind at 10; a kind added after it without a value would
            /// take 11.
            /// </summary>
            [Desc("boss大虚弱")]
            BossBigWeak = 10,
        }
	}
}
