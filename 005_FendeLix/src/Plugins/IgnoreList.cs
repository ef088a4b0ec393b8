/*
 * Expandable editor data that holds one unit type, GLASS by default. It is serialized after its
 * ISNData base fields and can be cloned.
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
	/// 技能过滤列表
	/// </summary>
	[Desc("技能过滤列表"),Expandable,MessageType(GameMsgTypes.IGNOREDATA)]
	public class IgnoreList : ISNData, ICloneable
	{
		[Desc("单位类型")]
		public UnitInfo.UnitType ExtraType = UnitInfo.UnitType.GLASS;
		
		public override String ToString()
		{
			return "过滤:" + ExtraType;
		}
		
		/// <summary>
		/// Only ExtraType is copied, so any ISNData base state starts fresh in the new instance.
		/// </summary>
		public object Clone() 
		{
			IgnoreList inst = new IgnoreList( );
			inst.ExtraType = ExtraType;
			return inst;
		}
		public override void WriteExternal(IOutputStream output)
		{
			base.WriteExternal(output);
			// The unit type is written as an 8-bit enum after the base fields, and ReadExternal
			// reads base fields first and then this enum.
			output.PutEnum8 (this.ExtraType);
		}
		
		public override void ReadExternal(IInputStream input)
		{
			base.ReadExternal(input);
			this.ExtraType = input.GetEnum8<UnitInfo.UnitType>();
		}
	}
}
