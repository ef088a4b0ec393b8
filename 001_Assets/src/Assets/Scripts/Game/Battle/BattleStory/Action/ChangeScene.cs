/*
 * Story step that packs SceneId and SceneType into a ChangeSceneEvent, hands it to
 * TianyuBattle.ChangeScene and completes as soon as that call returns.
 */
using UnityEngine;
using System;
using FendeLix.Plugins;

namespace Assets.Scripts.Game.Battle.BattleStory.Action
{
	public class ChangeScene : Assets.Scripts.Game.Story.Action.StoryAction
	{
        public int SceneId;
        public int SceneType;
        public ChangeScene()
		{
		}

        public override void OnStart(Assets.Scripts.Game.Story.StoryPlayer sp)
        {
            FendeLix.Plugins.ChangeSceneEvent e = new ChangeSceneEvent();
            e.SceneID = SceneId;
            e.SceneType = SceneType;
            TianyuBattle.Instance.ChangeScene(e);
            SetComplete();
		}

	}
}
