using System;
using Assets.Scripts.Game.Story;
using UnityEngine;
using Xunit;

namespace Game.Tests.Story
{
    public class StoryTests
    {
        class Handler : IStoryManager
        {
            public int Entered, Exited;
            public void EnterStory() { Entered++; }
            public void ExitStory() { Exited++; }
        }

        // Story playback: the battle story script fills the engine through Lua, StoryEnd starts the
        // player, and the player runs the actions a frame at a time (the wait holds the queue) until the
        // talk end, pausing the battle client while it runs.
        [Fact]
        public void BattleStoryScriptPlaysFrameByFrameAndEnds()
        {
            Fresh.Engine();
            Assets.Scripts.Setting.ProjectSetting.DataFolder = AppContext.BaseDirectory;
            GameConfig.Init(Assets.Scripts.Setting.ProjectSetting.GetRootPath() + GameConfig.FILE_NAME);
            luaFunction.Init(Assets.Scripts.Setting.ProjectSetting.GetLUAResPath());
            if (NewUGuiManger.Instance == null)
            {
                GameObject camera = new GameObject("UICamera");
                camera.transform.SetParent(new GameObject("MFClientRoot").transform, false);
                camera.AddComponent<MFUISystem>();
            }
            StoryPlayer player = new GameObject("StoryPlayer").AddComponent<StoryPlayer>();
            EngineLoop.Step(1 / 30f);
            Handler handler = new Handler();
            BattleStoryEngine engine = new BattleStoryEngine();
            player.Engine = engine;
            player.EnterStory("battle/storytest", null, handler);
            Assert.True(player.GetStoryIsRunnting1());
            Assert.NotEmpty(engine.Events);

            EngineLoop.Step(1 / 30f);
            Assert.Equal(1, handler.Entered);
            Assert.True(BattleRun.PauseClient);
            Assert.True(player.GetStoryIsRunnting());

            for (int i = 0; i < 60 && player.GetStoryIsRunnting1(); i++) EngineLoop.Step(1 / 30f);
            Assert.False(player.GetStoryIsRunnting1());
            Assert.Equal(1, handler.Exited);
            Assert.False(BattleRun.PauseClient);
        }
    }
}
