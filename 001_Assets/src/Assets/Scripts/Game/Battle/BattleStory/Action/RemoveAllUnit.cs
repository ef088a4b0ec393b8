/*
 * Story step that calls BattleStoryManager.RemoveAllStoryObject and completes as soon as that call
 * returns.
 */
using UnityEngine;
using System;
using Assets.Scripts.Game.Story;

namespace Assets.Scripts.Game.Battle.BattleStory.Action
{
	public class RemoveAllUnit : Assets.Scripts.Game.Story.Action.StoryAction
	{
		public RemoveAllUnit()
		{
		}

		public override void OnStart(StoryPlayer sp)
		{
			BattleStoryManager.GetInstance().RemoveAllStoryObject();
			SetComplete();
		}
	}
}
