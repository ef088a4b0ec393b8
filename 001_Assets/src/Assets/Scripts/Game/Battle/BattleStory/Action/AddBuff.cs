/*
 * Battle story step that shows a buff on the battle's actor, then completes at once.
 */
using UnityEngine;
using System;

namespace Assets.Scripts.Game.Battle.BattleStory.Action
{
    public class AddBuff : Assets.Scripts.Game.Story.Action.StoryAction
    {
        public uint ObjectID;
        public int buffID;

        public AddBuff()
		{
		}

        public override void OnStart(Assets.Scripts.Game.Story.StoryPlayer sp)
        {
            TianyuAIUnit unit = null;
            // Only ObjectID 0 resolves a unit, the actor; any other value leaves unit null, so no
            // buff is added, but the step still completes.
            if (ObjectID == 0)
            {
                unit = TianyuBattle.Instance.Actor;
            }
            if (unit != null)
            {
                unit.AddShowBuff(buffID, true, false, 0);
            }
            SetComplete();
		}

	}
}
