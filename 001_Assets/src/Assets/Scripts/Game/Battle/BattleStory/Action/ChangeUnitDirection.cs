/*
 * Story step that sets the direction of the unit with objectId through
 * BattleStoryManager.UnitRotation, passing 0 and no callback, then completes at once.
 */
using UnityEngine;
using System;

namespace Assets.Scripts.Game.Battle.BattleStory.Action
{
	public class ChangeUnitDirection : Assets.Scripts.Game.Story.Action.StoryAction
	{
        public uint objectId;
		public float direction;

		public ChangeUnitDirection()
		{
		}

        public override void OnStart(Assets.Scripts.Game.Story.StoryPlayer sp)
        {
            BattleStoryManager.GetInstance().UnitRotation(objectId, direction, 0f, null);
            SetComplete();
		}
	}
}
