/*
 * Story step that removes the story object with _objectId through BattleStoryManager, then
 * completes; the parameterized constructor only sets that id.
 */
using UnityEngine;
using System;
using Assets.Scripts.Game.Story;

namespace Assets.Scripts.Game.Battle.BattleStory.Action
{
	public class RemoveUnit : Assets.Scripts.Game.Story.Action.StoryAction
	{
		public RemoveUnit()
		{
		}

		public uint _objectId;
		public RemoveUnit(uint objectId)
		{
			_objectId = objectId;
		}

		public override void OnStart(StoryPlayer sp)
		{
			BattleStoryManager.GetInstance().RemoveStoryObject(_objectId);
			SetComplete();
		}

	}
}
