/*
 * Story step that shows or hides the battle's actor by flag, skips the call when there is no
 * actor, and completes in every case.
 */
using UnityEngine;
using System;

namespace Assets.Scripts.Game.Battle.BattleStory.Action
{
	public class ShowActor : Assets.Scripts.Game.Story.Action.StoryAction
	{
        public bool flag;
        public ShowActor()
		{
		}

        public override void OnStart(Assets.Scripts.Game.Story.StoryPlayer sp)
        {
            TianyuAIActor actor = TianyuBattle.Instance.Actor;
            if (actor != null)
            {
                actor.ShowUnit(flag);
            }
            SetComplete();
		}

	}
}
