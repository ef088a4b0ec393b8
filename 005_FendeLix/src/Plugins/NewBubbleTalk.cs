/*
 * Trigger action that turns an editor-built list of talk lines into one NewBubbleTalkEvent and
 * queues it for a single player. Each TalkInfo either speaks as narrator with speaker id 0, or
 * resolves its unit from the trigger context. A line whose unit does not resolve is dropped. The
 * receiving player comes from ToPlayer, and if that is not an InstancePlayer the built event is
 * not sent.
 */
using System;
using System.Collections.Generic;

using CommonLang.Reflection;

using CommonAI.Zone;
using CommonAI.Zone.Attributes;
using CommonAI.Zone.ZoneEditor;
using CommonAI.Zone.EventTrigger;
using CommonAI.Zone.ZoneEditor.EventTrigger;
using CommonAI.Zone.Instance;

using FendeLix.Plugins.Units;
namespace FendeLix.Plugins
{
	[Desc("气泡聊天(新)", "客户端")]
	public class NewBubbleTalk : AbstractAction
	{
        [Desc("聊天内容")][Expandable]
        public class TalkInfo
        {
            [Desc("单位 - 某个单位")]
            public UnitValue TalkUnit = new UnitValue.NA();
            [LocalizationText]
            [Desc("内容")]
            public string TalkContent;
            [Desc("动作类型")]
            public string TalkActionType;
            [Desc("延迟时间")]
            public int TalkDelayTimeMS;
            [Desc("持续时间")]
            public int TalkKeepTimeMS;
            [Desc("是否是旁边白")]
            public bool IsNarrator = false;
        }

        [Desc("指定单位可见")]
        public UnitValue ToPlayer = new UnitValue.NA();


        [Desc("内容")]
        [List(typeof(TalkInfo))]
        public List<TalkInfo> Talks = new List<TalkInfo>();

		public override String ToString()
		{
			return String.Format( "新气泡聊天"  );
		}

		public override void DoAction( EventTriggerAdapter api, EventArguments args )
		{
            NewBubbleTalkEvent cevt = new NewBubbleTalkEvent();
            cevt.TalkInfos.Clear();

            foreach (TalkInfo t in Talks)
            {
                // Narrator lines skip the unit lookup and use 0 as the speaker id, so TalkUnit is
                // ignored for them.
                if (t.IsNarrator)
                {
                    BubbleTalkEvent.TalkInfo talk = new BubbleTalkEvent.TalkInfo(0, t.TalkContent, t.TalkActionType, t.TalkDelayTimeMS, t.TalkKeepTimeMS);
                    cevt.TalkInfos.Add(talk);
                }
                else
                {
                    var talkUnit = t.TalkUnit.GetValue(api, args);
                    // An unresolved unit skips the line without error. For example, three lines
                    // where the second unit is missing produce two entries.
                    if (talkUnit != null)
                    {
                        BubbleTalkEvent.TalkInfo talk = new BubbleTalkEvent.TalkInfo(talkUnit.ID, t.TalkContent, t.TalkActionType, t.TalkDelayTimeMS, t.TalkKeepTimeMS);
                        cevt.TalkInfos.Add(talk);
                    }
                }
            }

            // The as-cast gives null both for an unresolved value and for a unit that is not a
            // player, and in either case nothing is queued. The event goes to the player's own
            // queue, not the zone's.
            var target = ToPlayer.GetValue(api, args) as InstancePlayer;
            if (target != null)
            {
                target.queueEvent(cevt);
            }
        }
	}
}
