/*
 * Player event that carries an ordered list of BubbleTalkEvent.TalkInfo entries. The list is
 * written after the PlayerEvent base fields with no head and read back in the same order.
 */
using System.Collections.Generic;

using CommonLang;
using CommonLang.IO; 
using CommonLang.Reflection;

using CommonLang.IO.Attribute; 

using CommonAI.Zone; 

using FendeLix.Plugins.Units;

namespace FendeLix.Plugins
{
    [MessageType(GameMsgTypes.ZALDARA_NEWBUBBLETALK_EVENT)]
	public class NewBubbleTalkEvent : PlayerEvent
	{
        public List<BubbleTalkEvent.TalkInfo> TalkInfos = new List<BubbleTalkEvent.TalkInfo>();

        public NewBubbleTalkEvent()
		{
		}
		
		public override void WriteExternal(IOutputStream output)
		{
            base.WriteExternal( output );
            output.PutExtListNoHead(this.TalkInfos);
		}
		
		public override void ReadExternal(IInputStream input)
		{
            base.ReadExternal( input);
            // The list read from the stream replaces TalkInfos, so any entries held before reading
            // are dropped.
            this.TalkInfos=input.GetExtListNoHead<BubbleTalkEvent.TalkInfo>();
        }
	}
}
