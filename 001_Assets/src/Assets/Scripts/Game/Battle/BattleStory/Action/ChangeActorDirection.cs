/*
 * Story step that sets the actor's direction through BattleStoryManager.ActorRotation, passing 0
 * and no callback, and completes in the same call.
 */
using UnityEngine;
using System;

namespace Assets.Scripts.Game.Battle.BattleStory.Action
{
	public class ChangeActorDirection : Assets.Scripts.Game.Story.Action.StoryAction
	{
		public float direction;

		public ChangeActorDirection()
		{
		}

        public override void OnStart(Assets.Scripts.Game.Story.StoryPlayer sp)
        {
            BattleStoryManager.GetInstance().ActorRotation(direction, 0f, null);
            SetComplete();
		}

	}
}
