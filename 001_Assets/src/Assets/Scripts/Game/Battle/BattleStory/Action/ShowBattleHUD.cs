/*
 * Shows or hides battle HUD elements according to flag when a story step starts, then marks the
 * step complete. City scenes toggle the small map and hero info, and other scenes toggle the
 * targeting and skill widgets. Quiz scenes then hide the whole HUD whatever the flag, and marriage
 * scenes also forward the flag to Lua and to the proposal animations.
 */
using Assets.Scripts.Game.Story.Action;
using Assets.Scripts.Game.Story;

namespace Assets.Scripts.Game.Battle.BattleStory.Action
{
    public class ShowBattleHUD : StoryAction
    {
        public bool flag;// false为关闭 true为打开

        public override void OnStart(StoryPlayer sp)
        {
            // Hide takes true to hide, so the flag is inverted here. Hero info is handled before
            // the branch, so it follows the flag in both kinds of scene.
            HudManager.Instance.HeroInfo.Hide(false == flag);
            if (TianyuBattle.IsCity)
            {
                HudManager.Instance.SmallMap.Visible = flag;
                HudManager.Instance.HeroInfo.Hide(false == flag);
            }
            else
            {
                HudManager.Instance.ChangeTarget.Visible = flag;
                HudManager.Instance.TargetLook.Hide(false == flag);
                HudManager.Instance.SkillBar.Visible = flag;
                HudManager.Instance.RollSkill.Visible = flag;
            }
            if (BattleClientData.Instance.BattleType != BattleClientType.Local_Moba)
            {
                NewUGui targetInfo = NewUGuiManger.Instance.GetUiByTagName("GameUIQuestTrace");
                if (targetInfo != null)
                {
                    targetInfo.Visible = flag;
                }
            }
            // The step is marked complete before the scene-specific overrides, but those overrides
            // still run in this same call.
            this.SetComplete();
			if (DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.CrazyAnswer || DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.CrazyAnswer_Local)
			{
				// In both CrazyAnswer scene types this runs after the flag was applied, so the HUD
				// ends up hidden even when flag is true.
				HudManager.Instance.HideAllHud(true);
				HudManager.Instance.expManager.Visible = false;
				if (HudManager.Instance.CloseHud != null)
				{
					HudManager.Instance.CloseHud.Clear();
				}
			}
            if (DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.MARRY_SPACE)
            {
                luaFunction.Instance.doLuaFunction("ShowMarryUI",flag);
                
                //进入求婚浪漫场景的时候帅选显示ui
                if (TianyuBattle.Instance != null)
                {
                    TianyuBattle.Instance.ShowSeekAnim(flag);
                    TianyuBattle.Instance.ShowSeekGenAnim(flag);
                }
            }

        }
    }
}
