/*
 * Cloneable, serializable pet record: template id, level, quality, name, sex, a skill info object,
 * a property object and the owner's object id string. Clone copies the value fields and
 * deep-copies the skill and property objects through their own Clone, so the copy shares neither.
 * If either source object is null, the copy keeps the fresh object from its initializer. The wire
 * order differs from the declaration order, and ReadExternal must match WriteExternal exactly.
 */
using System;
using CommonLang;
using CommonLang.IO; 
using CommonLang.IO.Attribute;
using CommonLang.Reflection;
using GameServer.Common; 
using CommonAI.Zone;
using CommonAI.Zone.Attributes;
using CommonAI.Zone.Instance;
using FendeLix.Plugins.Units;
using CommonAI.Zone.ZoneEditor;
namespace FendeLix.Plugins
{
	/// <summary>
	/// 宠物信息
	/// </summary>
	[MessageType(GameMsgTypes.ZALDARA_PET_DATA)]
	public class ZaldaraPetData : ICloneable,IExternalizable 
	{
		/// <summary>
		/// No initializer, so this is null until assigned or read.
		/// </summary>
		public String PetMasterObjID ; //拥有着ObjID
		[Desc("宠物模板"),TemplateID(typeof(UnitInfo))]
		public int PetTemplateId = 0;
		[Desc("等级")]
		public int PetLv = 0;
		/// <summary>
		/// Kept as an int although its default comes from the Quality enum, so it goes on the wire
		/// as a 32-bit int, not an enum.
		/// </summary>
		[Desc("品质")]
		public int PetQuality = (int)  Quality.WHITE;
		[Desc("名字")]
		public string PetName = "打我呀";
		[Desc("性别")]
		public ZaldaraUnitBaseInfo.SexType PetSex = ZaldaraUnitBaseInfo.SexType.MALE;
		[Desc("宠物技能","宠物")]
		public ZaldaraUnitSkillInfo PetSkill = new ZaldaraUnitSkillInfo();
		[Desc("宠物属性","宠物")]
		public ZaldaraUnitProp PetInfo = new ZaldaraUnitProp();
		
		public ZaldaraPetData()
		{}
		
		public override String ToString()
		{
			return String.Format( "宠物({0})", PetTemplateId );
		}
		
		public object Clone()
		{
			ZaldaraPetData inst = new ZaldaraPetData();
            inst.PetTemplateId = this.PetTemplateId;
			inst.PetName = this.PetName;
			inst.PetLv = this.PetLv;
			inst.PetQuality = this.PetQuality;
			inst.PetSex = this.PetSex;
			if(this.PetSkill != null) {
				inst.PetSkill = (ZaldaraUnitSkillInfo)this.PetSkill.Clone();
			}
			
			if(this.PetInfo != null) {
				inst.PetInfo = (ZaldaraUnitProp)this.PetInfo.Clone();
			}
			inst.PetMasterObjID = this.PetMasterObjID;
			return inst;
		}
		public void WriteExternal(IOutputStream output)
        {
            // Wire order: template id, quality, name, level, sex as an 8-bit enum, skill,
            // properties, then owner id last.
            output.PutS32(this.PetTemplateId);
            output.PutS32(this.PetQuality);
            output.PutUTF(this.PetName);
            output.PutS32(this.PetLv);
            output.PutEnum8<ZaldaraUnitBaseInfo.SexType>(this.PetSex);
            output.PutExt(this.PetSkill);
			output.PutExt(this.PetInfo);
            output.PutUTF(this.PetMasterObjID);
		}
		
		public void ReadExternal(IInputStream input)
		{
            this.PetTemplateId =input.GetS32();
            this.PetQuality =input.GetS32();
            this.PetName =input.GetUTF();
            this.PetLv =input.GetS32();
            this.PetSex = input.GetEnum8<ZaldaraUnitBaseInfo.SexType>();
            // The objects read here replace those made by the field initializers.
            this.PetSkill =input.GetExt<ZaldaraUnitSkillInfo>();
			this.PetInfo =input.GetExt<ZaldaraUnitProp>();
            this.PetMasterObjID =input.GetUTF();
		}		
	}	
	
}
