/*
 * Trigger action that builds a SceneChatSystemEvent from an evaluated message and index and queues
 * it on the zone. It adds a target that depends on the chosen chat type. Nothing is sent when the
 * message evaluates to null or empty.
 */
using System;
using System.Collections.Concurrent;
using CommonLang.Reflection;
using CommonAI.Zone;
using CommonAI.Zone.Instance;
using CommonAI.Zone.ZoneEditor;
using CommonAI.Zone.EventTrigger;
using CommonAI.Zone.ZoneEditor.EventTrigger;

namespace FendeLix.Plugins
{
	[Desc("发送系统聊天消息（扩展型）","客户端")]
	public class SendSystemChatMessage : AbstractAction
	{
		public override String ToString()
		{
			return String.Format("发送系统聊天消息: \"{0}\" Index={1}", this.Message ,this.Index);
		}
		
		
		[Desc("消息")]
		public StringValue Message = new StringValue.VALUE("你好世界!");
		[Desc("消息类型")]
		public ChatMessageType SendTo = ChatMessageType.SYSTEM;
		[Desc("预计发送的阵营","可选")]
		public IntegerValue ToForce = new IntegerValue.VALUE(0);
		[Desc("预计发送的单位","可选")]
		public UnitValue ToPlayer = new UnitValue.NA();
		//提示的第几个提示信息，对应scene表的localize_id段 从0开始逆向
		[Desc("消息索引(从0开始)")]
		public IntegerValue Index = new IntegerValue.VALUE(0);

		public override void DoAction( EventTriggerAdapter api, EventArguments args )
		{
			string m = this.Message.GetValue( api, args );
			int i = Index.GetValue( api, args );

			if( !string.IsNullOrEmpty( m ) ) {
				SceneChatSystemEvent cevt = new SceneChatSystemEvent(this.SendTo);
				cevt.Message = m;
				cevt.To = this.SendTo;
				cevt.index=i;
				// PLAYER sets the target UUID only when ToPlayer resolves to an InstancePlayer,
				// and otherwise the event is still queued without one. TEAM sets Force from
				// ToForce. SYSTEM and other types add nothing, so ToPlayer and ToForce are only
				// evaluated for their own type.
				switch(SendTo){
					case ChatMessageType.PLAYER:
						InstancePlayer p = ToPlayer.GetValue( api, args ) as InstancePlayer;
						if(p!=null)
							cevt.ToPlayerUUID = p.PlayerUUID;
						break;
					case ChatMessageType.TEAM:
						// The int is cast to byte, so in an unchecked context values outside 0 to
						// 255 wrap. For example, 257 becomes 1.
						cevt.Force =(byte)ToForce.GetValue( api, args );
						break;
					case ChatMessageType.SYSTEM:
					default:
						break;
				}
				
				api.ZoneAPI.queueEvent ( cevt ,null);
			}
		}
	}
}
