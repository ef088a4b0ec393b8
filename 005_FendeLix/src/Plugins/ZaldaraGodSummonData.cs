/*
 * Cloneable, serializable record of a god summon: a unit template id and a skill level, both 0 by
 * default. Both are written as signed 32-bit ints, template id first, and ReadExternal must keep
 * that order. Clone builds a new instance that copies both ints.
 */
using System;

using CommonLang;
using CommonLang.IO; 
using CommonLang.IO.Attribute;
using CommonLang.Reflection;

using CommonAI.Zone;
using CommonAI.Zone.ZoneEditor;
using CommonAI.Zone.Attributes;
using CommonAI.Zone.Instance;
using CommonAI.Zone.EventTrigger;

using FendeLix.Plugins.Units;

using GameServer.Common; 	
namespace FendeLix.Plugins
{
	/// <summary>
	/// 天神召唤信息
	/// </summary>
	[MessageType(GameMsgTypes.ZALDARA_GOD_SUMMON_DATA)]
	public class ZaldaraGodSummonData : ICloneable,IExternalizable 
	{
		[Desc("天神模板"),TemplateID(typeof(UnitInfo))]
		public int GodTemplateId = 0;
		[Desc("天神技能等级")]
		public int GodSkillLv = 0;
		
		public ZaldaraGodSummonData()
		{}
		
		public override String ToString()
		{
            // The label shows only the template id, not the skill level.
            return String.Format("天神({0})", GodTemplateId);
        }
		
		public object Clone()
		{
            ZaldaraGodSummonData inst = new ZaldaraGodSummonData();
			inst.GodTemplateId= this.GodTemplateId;
			inst.GodSkillLv = this.GodSkillLv;
			return inst;
		}
		public void WriteExternal(IOutputStream output)
		{
            output.PutS32(GodTemplateId);
            output.PutS32(GodSkillLv);
		}

		public void ReadExternal(IInputStream input)
		{
            this.GodTemplateId = input.GetS32();
            this.GodSkillLv = input.GetS32();
		}		
	}	
}
