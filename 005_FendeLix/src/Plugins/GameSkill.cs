/*
 * Holds one skill slot's settings: the skill, its level, its kind, the slot index and the bound
 * weapon. Clone copies the fields one by one, and the class also has a binary form. WriteExternal
 * and ReadExternal must use the same field order, which is not the declaration order: the kind is
 * written third, after the id and the level.
 */
using System;
using CommonAI.Zone;
using CommonLang.IO;
using CommonLang.IO.Attribute;
using CommonAI.Zone.Attributes;
using CommonLang.Reflection;


namespace FendeLix.Plugins
{
//---------------------------------------------------------------------
    [MessageType(150999045)]
    public class GameSkill : ICloneable, ISerializable
    {
        [Desc("技能类型")]
        public ZaldaraSkillType SkillType = ZaldaraSkillType.active;
        [Desc("技能id"), TemplateID(typeof(SkillTemplate))]
        public int SkillID = 0;
        [Desc("技能等级")]
        public int SkillLevel = 1;
        [Desc("技能位")]
        public int SkillIndex = 0;
        [Desc("这个技能绑定的武器")]
        public ZaldaraUnitData.WeaponType UWeaponType = ZaldaraUnitData.WeaponType.Gloves;

        /// <summary>
        /// Stored as a single byte by PutEnum8; numbering starts at 1, so active is 1 and wspassive
        /// is 7.
        /// </summary>
        public enum ZaldaraSkillType : byte
        {
            active = 1,
            passive,
            god,
            normalAtk,//普通攻击

            switchWeapon,//切换武器

            roll,//翻滚

            wspassive,//武器被动 (the client leaves these off the skill bar)

        }

        /// <summary>
        /// Every field is an int or an enum, so the copy shares nothing with the source.
        /// </summary>
        public object Clone()
        {
            GameSkill foo = new GameSkill();
            foo.SkillID = SkillID;
            foo.SkillLevel = SkillLevel;
            foo.SkillType = SkillType;
            foo.SkillIndex = SkillIndex;
            foo.UWeaponType = UWeaponType;
            return foo;
        }

        public void WriteExternal(IOutputStream output)
        {
            output.PutS32(SkillID);
		    output.PutS32(SkillLevel);
            output.PutEnum8<ZaldaraSkillType>(SkillType);
            output.PutS32(SkillIndex);
            output.PutEnum8<ZaldaraUnitData.WeaponType>(UWeaponType);
        }

        public void ReadExternal(IInputStream input)
        {
            // Reads back in the written order: two ints, a one-byte kind, an int, then a one-byte
            // weapon.
            SkillID = input.GetS32();
            SkillLevel = input.GetS32();
            SkillType = input.GetEnum8<ZaldaraSkillType>();
            SkillIndex = input.GetS32();
            UWeaponType = input.GetEnum8<ZaldaraUnitData.WeaponType>();
        }
    }
}
