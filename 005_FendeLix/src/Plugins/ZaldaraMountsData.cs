/*
 * Cloneable, serializable record that holds one mount unit template id, 0 by default. It is
 * written and read as a single signed 32-bit int. Clone copies that one value into a new instance.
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
	/// 坐骑信息
	/// </summary>
	[MessageType(GameMsgTypes.ZALDARA_MOUNTS_DATA)]
	public class ZaldaraMountsData : ICloneable,IExternalizable 
	{
		[Desc("坐骑模板"),TemplateID(typeof(UnitInfo))]
		public int MountsTemplateId = 0;
		
		public ZaldaraMountsData()
		{}
		
		public override String ToString()
		{
			return String.Format( "坐骑({0})", MountsTemplateId );
		}
		
		public object Clone()
		{
			// The only field is an int, so the copy shares nothing with the original.
			ZaldaraMountsData inst = new ZaldaraMountsData();
			inst.MountsTemplateId= this.MountsTemplateId;
			return inst;
		}
		public void WriteExternal(IOutputStream output)
		{
			output.PutS32( MountsTemplateId );
		}

		public void ReadExternal(IInputStream input)
		{
			this.MountsTemplateId = input.GetS32( );
		}		
	}	
}
