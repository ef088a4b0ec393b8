/*
 * Story step that queues a speech bubble with text, action type, delay and duration on the unit
 * found by _objectId, then completes immediately.
 */
using UnityEngine;
using System;

namespace Assets.Scripts.Game.Battle.BattleStory.Action
{
	public class ShowBubbleTalk : Assets.Scripts.Game.Story.Action.StoryAction
	{
		public ShowBubbleTalk()
		{
		}

		public uint _objectId;
		public string _content;
		public string _talkActionType;
		public int _delayTimeMs;
		public int _keepTimeMs;

		public ShowBubbleTalk(uint objectId, string content, string talkActionType, int delayTimeMs, int keepTimeMs)
		{
			_objectId = objectId;
			_content = content;
			_talkActionType = talkActionType;
			_delayTimeMs = delayTimeMs;
			_keepTimeMs = keepTimeMs;
		}

        public override void OnStart(Assets.Scripts.Game.Story.StoryPlayer sp)
		{
			IUnit unit = BattleStoryManager.GetInstance().GetUnitObject(_objectId);
			// When the id resolves to no unit, the bubble is dropped and the step still completes.
			if (unit != null)
			{
				unit.AddBubbleTalkInfo(_content, _talkActionType, _delayTimeMs, _keepTimeMs, false);
			}
			SetComplete();
		}

	}
}
