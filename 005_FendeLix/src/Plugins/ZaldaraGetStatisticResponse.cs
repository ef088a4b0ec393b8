using System;
using System.Collections.Generic;

using CommonLang;
using CommonLang.IO; 

using CommonLang.IO.Attribute; 

using CommonAI.Zone;
 

using FendeLix.Plugins.Units;

namespace FendeLix.Plugins
{
	/// <summary>
	/// 统计数据应答
	/// </summary>
	[MessageType(FendeLix.Plugins.GameMsgTypes.ZALDARA_GET_STATISTIC_RESPONSE)]
	public class ZaldaraGetStatisticResponse : ActorResponse
	{
		public HashMap<uint,ZaldaraStatisticData> Statistics = new HashMap<uint, ZaldaraStatisticData>();
		
		public override void WriteExternal(IOutputStream output)
		{
			base.WriteExternal(output);
			// The message id is written again after the base fields and read back at the same
			// point.
			output.PutS32(this.MessageID);
			// The count is variable-length; each entry is a U32 key followed by the value as an
			// external object with its message type, as ReadExternal's GetExtAny reads it.
			output.PutVS32(Statistics.Count); 
			foreach(KeyValuePair<uint,ZaldaraStatisticData> itr in Statistics) {
				output.PutU32(itr.Key); 
				output.PutExtAny(itr.Value);
			}
		}
		
		public override void ReadExternal(IInputStream input)
		{
			base.ReadExternal(input);
			this.MessageID = input.GetS32();
			
			int count = input.GetVS32();
 
			for (int i = 0; i < count; i++) {
				uint eid = input.GetU32();
				ZaldaraStatisticData d = input.GetExtAny() as ZaldaraStatisticData;
				Statistics.Put(eid,d);
			}
		}
	}
}
