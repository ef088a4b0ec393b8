/*
 * Story step that passes its flag to BattleStoryManager.PauseClient and completes in the same
 * call, so the story does not wait on the pause.
 */
using UnityEngine;
using System;

namespace Assets.Scripts.Game.Battle.BattleStory.Action
{
	public class BattlePause : Assets.Scripts.Game.Story.Action.StoryAction
	{
        public bool flag;
        public BattlePause()
		{
		}

        public override void OnStart(Assets.Scripts.Game.Story.StoryPlayer sp)
        {
            Game.Battle.BattleStory.BattleStoryManager.GetInstance().PauseClient(flag);
            SetComplete();
		}

	}
}
