/*
 * Runs a task story whose script is a Lua function under the "task/" prefix, using a
 * TaskStoryEngine. EnterStory hides the HUD, marriage UI, exp bar, fight animation, bottom push
 * and, when a battle instance exists, all players and pets, then calls the base and shows the
 * quest trace UI. ExitStory restores those views, then briefly locks the main menu and unit touch
 * until a 0.5 second delay action calls FinishCallback.
 */
using CommonUnity3D.UGUI;
using Assets.Scripts.Setting;
using UGUIAction = CommonUnity3D.UGUIAction;

public class TaskLuaStory : StoryManager {
    /// <summary>
    /// The base receives the bare name, while the Lua call gets the prefixed path, so "intro" runs
    /// "task/intro".
    /// </summary>
    public TaskLuaStory(string luaFunc) : base(luaFunc)
        {
            DoLuaFunction("task/" + luaFunc);
        }

        /// <summary>
        /// Supplies the engine the base class stores in _engine.
        /// </summary>
        protected override void InitStoryEngine()
        {
            _engine = new TaskStoryEngine();
        }

        /// <summary>
        /// 进入剧情模式
        /// </summary>
        public override void EnterStory()
        {
            // 战斗区显示隐藏
            if (!ProjectSetting.IsStartWithBattleRun)
            {
                // Non-main UI is closed only when the project does not start with battle running.
                luaFunction.Instance.doLuaFunction("CloseNotMainUi");
            }

            HudManager.Instance.HeroInfo.SetTouch(false);
            luaFunction.Instance.doLuaFunction("ShowHUD", false);
            luaFunction.Instance.doLuaFunction("ShowMarryUI", false);
            if (TianyuBattle.Instance != null)
            {
                TianyuBattle.Instance.ShowAllPlayer(false);
                TianyuBattle.Instance.ShowAllPet(false);

            }

            HudManager.Instance.expManager.Visible = false;
            luaFunction.Instance.doLuaFunction("HideFightAnimation");
            //隐藏底部推送
            luaFunction.Instance.doLuaFunction("showBottomPush", false);

            // The quest trace UI is set visible after base.EnterStory has run.
            base.EnterStory();
            var ui = NewUGuiManger.Instance.GetUiByTagName("GameUIQuestTrace");

            if (ui != null)
            {

                ui.Visible = true;
            }
        }

        /// <summary>
        /// 退出剧情模式
        /// </summary>
        public override void ExitStory()
        {
            CameraManager.Instance.ResetCamera(true);
            TianyuBattle.Instance.SetCanOperate(true);
            HudManager.Instance.HeroInfo.SetTouch(true);
            luaFunction.Instance.doLuaFunction("ShowHUD", true);
            luaFunction.Instance.doLuaFunction("ShowMarryUI", true);
            HudManager.Instance.expManager.Visible = true;
            luaFunction.Instance.doLuaFunction("showBottomPush", true);
            var ui = NewUGuiManger.Instance.GetUiByTagName("GameUIMainMenu");
            // When the main menu exists, its children and unit touch stay disabled until the 0.5
            // second delay action ends.
            if (ui != null)
            {
                ui.EnableChildren = false;
                if (TianyuBattle.Instance != null)
                    TianyuBattle.Instance.SetCanTouchUnit(false);
                UGUIAction.DelayAction demoAct = new UGUIAction.DelayAction();
                demoAct.Duration = 0.5f;
                demoAct.ActionFinishCallBack = FinishCallback;
                ui.AddAction(demoAct);


            }
            base.ExitStory();
            // The Lua exit hook, rocker delay, function UI and novice guide cache run only with a
            // battle instance.
            if (TianyuBattle.Instance != null)
            {

                luaFunction.Instance.doLuaFunction("onExitStory");

                TianyuBattle.Instance.DoDelayRocker(800);
                HudManager.Instance.MainMenuInfo.openFunctionUI();
                TianyuBattle.Instance.DoNoviceGuideCache();
            }
        }
        /// <summary>
        /// Restores unit touch, and re-enables children only when the finished action's sender is a
        /// DisplayNode.
        /// </summary>
        private void FinishCallback(UGUIAction.IActionCompment sender)
        {
            if (TianyuBattle.Instance != null)
                TianyuBattle.Instance.SetCanTouchUnit(true);
            if (sender is DisplayNode)
                (sender as DisplayNode).EnableChildren = true;
        }
}
