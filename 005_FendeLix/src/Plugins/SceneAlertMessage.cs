/*
 * Client action that evaluates its message and index values in the trigger context and turns them
 * into a SceneAlertEvent.
 */
using System;
using System.Collections.Concurrent;

using CommonLang.Reflection;

using CommonAI.Zone;
using CommonAI.Zone.ZoneEditor;
using CommonAI.Zone.EventTrigger;
using CommonAI.Zone.ZoneEditor.EventTrigger;

namespace FendeLix.Plugins
{
	[Desc("发送关卡提示信息（单机）","客户端")]
	public class SceneAlertMessage : ClientAction
	{
		public override String ToString()
		{
			return String.Format("发送关卡提示信息: \"{0}\" Index={1}", this.Message ,this.Index);
		}
		[Desc("消息内容")]
		public StringValue Message = new StringValue.VALUE("<font>你好世界!</font>");
		[Desc("消息索引(从0开始)")]
		public IntegerValue Index=new IntegerValue.VALUE(0);
		public override ClientEvent AsEvent( EventTriggerAdapter api, EventArguments args )
		{
			string m = this.Message.GetValue( api, args );
			// Both values are evaluated before the check.
			int i = this.Index.GetValue( api, args );
			// A null or empty message returns null and gives no event, whatever the index is.
			if( !string.IsNullOrEmpty( m ) ) {
				SceneAlertEvent cevt = new SceneAlertEvent();
				cevt.Message = m;
				cevt.index=i;
				return cevt;
			}
			return null;
		}
	}
}
