/*
 * Story step that passes _flag to TianyuBattle.ShowAllUnit and completes in the same call.
 */
using UnityEngine;
using System;
using Assets.Scripts.Game.Story;

namespace Assets.Scripts.Game.Battle.BattleStory.Action
{
	public class ShowAllUnit : Assets.Scripts.Game.Story.Action.StoryAction
	{
		public ShowAllUnit()
		{
		}

		public bool _flag;
		public ShowAllUnit(bool flag)
		{
			_flag = flag;
		}

		public override void OnStart(StoryPlayer sp)
		{
			TianyuBattle.Instance.ShowAllUnit(_flag);
			SetComplete();
		}

	}
}
