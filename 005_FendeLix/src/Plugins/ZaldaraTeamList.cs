/*
 * Serializable, cloneable team entry that holds a team UUID string and a byte position in the
 * team. Both are sent after the ISNData base fields.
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
	/// 服务器发送给本地客户端的队伍列表信息
	/// </summary>
	[MessageType(GameMsgTypes.ZALDARA_TEAM_LIST), Desc("队伍列表")]
	public class ZaldaraTeamList : ISNData ,ICloneable
	{
		[Desc("队长UUid")]
		public string TeamUUId = null;   
		[Desc("队伍中的位置")]
		public byte TeamIndex = (byte)0;   
		
		public override void WriteExternal(IOutputStream output)
		{
			base.WriteExternal(output); 
			// The index is written before the UUID, the reverse of declaration order. ReadExternal
			// must read base fields, then the byte, then the string.
			output.PutU8(this.TeamIndex);
			output.PutUTF(this.TeamUUId);
		}
		
		public override void ReadExternal(IInputStream input)
		{
			base.ReadExternal(input); 
			this.TeamIndex = input.GetU8();
			this.TeamUUId = input.GetUTF();
		}
		
		/// <summary>
		/// Only the two fields are copied, so any ISNData base state starts fresh in the clone.
		/// </summary>
		public object Clone() 
		{
			ZaldaraTeamList inst = new ZaldaraTeamList( );
			inst.TeamIndex = this.TeamIndex;
			inst.TeamUUId = this.TeamUUId;
			return inst;
		}
	}
}
