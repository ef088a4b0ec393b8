/*
 * Holds three skill lists for a unit: active skills, passive skills and weapon skills, all null
 * until assigned or read. Clone runs each list through CUtils.CloneList. WriteExternal and
 * ReadExternal stream the three lists in the same order, with each element serialized through
 * PutExt and GetExt.
 */
using System;
using System.Collections.Generic;
using CommonLang.IO;
using CommonLang.IO.Attribute;
using CommonLang;

namespace FendeLix.Plugins
{
    /// <summary>
    /// 人物技能列表属性
    /// </summary>
    [MessageType(150999042)]
    public class ZaldaraUnitSkillInfo : ICloneable, IExternalizable
    {
        /// <summary>
        /// 天赋可以学习主动技能列表
        /// </summary>
        public List<GameSkill> UnitSkills = null;
        /// <summary>
        /// 天赋可以学习被动技能列表
        /// </summary>
        public List<GameSkill> UnitPassive = null;
        /// <summary>
        /// 扩展技能属性
        /// </summary>
        [CommonLang.Reflection.Desc("武器对应技能动态生成", "", false)]
        public List<GameSkill> WeaponSkills = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ZaldaraUnitSkillInfo()
        {
        }

       
        #region ICloneable 成员

        /// <summary>
        /// The lists are handed to CUtils.CloneList with no null check, including the null values
        /// they hold at declaration.
        /// </summary>
        public object Clone()
        {
            ZaldaraUnitSkillInfo DestData = new ZaldaraUnitSkillInfo();
            
            DestData.UnitSkills = CUtils.CloneList<GameSkill>(UnitSkills);
            DestData.UnitPassive = CUtils.CloneList<GameSkill>(UnitPassive);
            DestData.WeaponSkills = CUtils.CloneList<GameSkill>(WeaponSkills);
            return DestData;
        }

        #endregion

        #region IExternalizable 成员
        public void WriteExternal(IOutputStream output)
        {
            output.PutList(UnitSkills, output.PutExt);
            output.PutList(UnitPassive, output.PutExt);
            output.PutList(WeaponSkills, output.PutExt);
        }

        /// <summary>
        /// Each list is replaced by a new one built from the stream, in the write order UnitSkills,
        /// UnitPassive, WeaponSkills.
        /// </summary>
        public void ReadExternal(IInputStream input)
        {
            UnitSkills = input.GetList(input.GetExt<GameSkill>);
            UnitPassive = input.GetList(input.GetExt<GameSkill>);
            WeaponSkills = input.GetList(input.GetExt<GameSkill>);
        }
        #endregion
    }
}
