/*
 * Holds the game-specific extension properties of a skill. These are its action list, owning
 * weapon type, anger restored after casting, skill kind, movement action index, icon-changing buff
 * templates, building targeting flag, no-target tip, icon atlas, god summon flag and ignored
 * target types. Clone copies scalars and strings directly and passes each of the three lists
 * through CUtils.CloneList. WriteExternal and ReadExternal stream the same eleven fields in the
 * same order, so any change must be mirrored in both.
 */
using System.Collections.Generic;
using static FendeLix.Plugins.ZaldaraUnitData;
using CommonLang.IO;
using CommonLang.IO.Attribute;
using CommonLang;

namespace FendeLix.Plugins
{
    //---------------------------------------------
    /// <summary>
    /// 技能扩展属性
    /// </summary>
    [MessageType(720901), CommonLang.Reflection.Desc("技能属性")]
    public class ZaldaraSkillProperties : CommonAI.Zone.ISkillProperties
    {
        public ZaldaraSkillProperties()
        {

        }

        public override string ToString()
        {
            return "Zaldara 技能扩展属性";
        }

        /// <summary>
        /// 技能动作信息
        /// </summary>
        [CommonLang.Reflection.Desc("技能动作列表")]
        public List<SkillActionInfo> ActionInfoList = new List<SkillActionInfo>();
        /// <summary>
        /// 武器类型
        /// </summary>
        [CommonLang.Reflection.Desc("技能所属的武器")]
        public ZaldaraUnitData.WeaponType UWeaponType = WeaponType.None;
        /// <summary>
        /// 怒气恢复值
        /// </summary>
        [CommonLang.Reflection.Desc("技能释放后回复怒气")]
        public int SkillOverAngerRecover = 0;
        /// <summary>
        /// 技能类型
        /// </summary>
        [CommonLang.Reflection.Desc("技能类型")]
        public GameSkill.ZaldaraSkillType SkillType = GameSkill.ZaldaraSkillType.active;
        /// <summary>
        /// 技能移动动作
        /// </summary>
        [CommonLang.Reflection.Desc("技能移动的动作")]
        public int SkillMoveActionIndex = 0;
        /// <summary>
        /// Element type is ZaldaraBuffTemplateList; like the other two lists, it is cloned through
        /// CUtils and streamed with PutExt.
        /// </summary>
        [CommonLang.Reflection.Desc("能触发技能图标变化的bufid列表")]
        public List<ZaldaraBuffTemplateList> ZaldaraBuffTemplateIDList = new List<ZaldaraBuffTemplateList>();
        /// <summary>
        /// 技能对建筑物是否有效
        /// </summary>
        [CommonLang.Reflection.Desc("技能是否会选择建筑")]
        public bool CanSelectToBuilding = true;
        /// <summary>
        /// 没目标的提示信息
        /// </summary>
        [CommonLang.Reflection.Desc("没目标的提示")]
        public string NoTargetTip = "";

        [CommonLang.Reflection.Desc("技能图标")]
        public string AtlasId = "";

        [CommonLang.Reflection.Desc("召唤天神")]
        public bool GodSummon = false;

        [CommonLang.Reflection.Desc("过滤目标类型(仅释放者是玩家有效)")]
        public List<IgnoreList> Ignorelist = new List<IgnoreList>();

        /// <summary>
        /// Each list goes through CUtils.CloneList as it stands, with no null check before the
        /// call; the copy's other fields are plain assignments.
        /// </summary>
        public object Clone()
        {
            ZaldaraSkillProperties DestData = new ZaldaraSkillProperties();
            DestData.ActionInfoList = CUtils.CloneList(ActionInfoList);
            DestData.UWeaponType = UWeaponType;
            DestData.SkillOverAngerRecover = SkillOverAngerRecover;
            DestData.SkillType = SkillType;
            DestData.SkillMoveActionIndex = SkillMoveActionIndex;
            DestData.ZaldaraBuffTemplateIDList = CUtils.CloneList(ZaldaraBuffTemplateIDList);
            DestData.CanSelectToBuilding = CanSelectToBuilding;
            DestData.NoTargetTip = NoTargetTip;
            DestData.AtlasId = AtlasId;
            DestData.GodSummon = GodSummon;
        
            DestData.Ignorelist = CUtils.CloneList(Ignorelist);
            return DestData;
        }
      

        #region IExternalizable 成员

        /// <summary>
        /// Both enums go out through PutEnum8 and the integers through PutS32. The three lists each
        /// go through PutList with PutExt, so every element serializes itself. ReadExternal must
        /// read back the same types in the same order, or every later field is misaligned.
        /// </summary>
        public void WriteExternal(IOutputStream output)
        {
            output.PutList(ActionInfoList, output.PutExt);
            output.PutEnum8(UWeaponType);
            output.PutS32(SkillOverAngerRecover);
            output.PutEnum8(SkillType);
            output.PutS32(SkillMoveActionIndex);
            output.PutList(ZaldaraBuffTemplateIDList, output.PutExt);
            output.PutBool(CanSelectToBuilding);
            output.PutUTF(NoTargetTip);
            output.PutUTF(AtlasId);
            output.PutBool(GodSummon);
            output.PutList(Ignorelist, output.PutExt);
        
        }

        public void ReadExternal(IInputStream input)
        {
            // Each list read replaces the field with a new list built from the stream.
            ActionInfoList = input.GetList(input.GetExt<SkillActionInfo>);
            UWeaponType = input.GetEnum8<WeaponType>();
            SkillOverAngerRecover = input.GetS32();
            // SkillType comes back through GetEnum8, matching the PutEnum8 used for it on write.
            SkillType = input.GetEnum8<GameSkill.ZaldaraSkillType>();
            SkillMoveActionIndex = input.GetS32();
            ZaldaraBuffTemplateIDList = input.GetList<ZaldaraBuffTemplateList>(input.GetExt<ZaldaraBuffTemplateList>);
            CanSelectToBuilding = input.GetBool();
            NoTargetTip = input.GetUTF();
            AtlasId = input.GetUTF();
            GodSummon = input.GetBool();
            Ignorelist = input.GetList<IgnoreList>(input.GetExt<IgnoreList>);
          
        }

        #endregion
    }
}
