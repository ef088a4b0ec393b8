/*
 * Hides battle and main-scene HUD while a battle story plays and restores it afterwards, going by
 * the current scene type. Construction hands the story name to the base manager and runs the
 * matching function under the battle/ prefix. InitStoryEngine installs a BattleStoryEngine.
 * EnterStory and ExitStory mirror each other: enter hides HUD, resets the time scale and pauses
 * the client; exit resumes the client before base teardown, then restores HUD.
 */
using Assets.Scripts.Game.Story;
using Assets.Scripts.Game.Story.Action;
using Assets.Scripts.Setting;

using UnityEngine;


public class BattleLuaStory : StoryManager
{
    public const string START_LUA = "start@";
    public const string BEGIN_LUA = "begin@";

    public BattleLuaStory(string luaFunc)
        : base(luaFunc)
    {
        // The Lua path is built by prefixing, so a luaFunc of "intro" runs "battle/intro".
        DoLuaFunction("battle/" + luaFunc);
    }

    protected override void InitStoryEngine()
    {
        // Swaps in the battle engine, whose BattlePause queues pause events in the story.
        _engine = new BattleStoryEngine();
    }

    public override void EnterStory()
    {
        base.EnterStory();

        // Chat and bottom-push panels are toggled only when the project does not start straight
        // into a battle run; ExitStory checks the same flag, so the toggles stay paired.
        if (!ProjectSetting.IsStartWithBattleRun)
        {
            luaFunction.Instance.doLuaFunction("CloseNotMainUi");
            luaFunction.Instance.doLuaFunction("ShowChatInfo", false);
            luaFunction.Instance.doLuaFunction("showBottomPush", false);
        }

        TianyuBattle.Instance.ShowSceneSpell(false);
        ImportLuaFunction.GetInstance().ShowBattleHud(false);
        ComboInfo.getInstance().ShowCombo(false);
        HudManager.Instance.Rocker.Visible = false;
        HudManager.Instance.TargetInfo.SetVisible(false);
        TianyuBattle.Instance.HideUI(true);

        TianyuAIActor actor = TianyuBattle.Instance.Actor;
        if (!TianyuBattle.IsCity)
        {
            // The sing-time HUD is hidden only outside the city, and ExitStory never shows it
            // again.
            HudManager.Instance.SingTimeHud.Visible = false;
        }

        if(actor != null)
        {
            actor.ShowActorTowardEff(false);
        }

        // Forces normal speed before pausing the client, whatever scale was set earlier.
        Time.timeScale = 1f;
        BattleStoryManager.GetInstance().PauseClient(true);

        if (DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.MARRY_SPACE)
        {
            // Only the marry-space scene gets the story-begin Lua notification.
            luaFunction.Instance.doLuaFunction("OnBattleStoryBegin");
        }
    }

    public override void ExitStory()
    {
        // Exit resumes the client before base teardown, the reverse of the order used in
        // EnterStory.
        BattleStoryManager.GetInstance().PauseClient(false);

        base.ExitStory();

        if (!ProjectSetting.IsStartWithBattleRun)
        {
            luaFunction.Instance.doLuaFunction("ShowChatInfo", true);
            luaFunction.Instance.doLuaFunction("showBottomPush", true);
        }

        
        ImportLuaFunction.GetInstance().ShowBattleHud(true);

        HudManager.Instance.Rocker.Visible = true;
        HudManager.Instance.TargetInfo.SetVisible(true);

        // EnterStory uses TianyuBattle.Instance without a check, but on exit the battle may
        // already be gone.
        if (TianyuBattle.Instance != null)
        {
            TianyuBattle.Instance.HideUI(false);
            TianyuBattle.Instance.DoNoviceGuideCache();
            TianyuAIActor actor = TianyuBattle.Instance.Actor;
            if (actor != null)
            {
                actor.ShowActorTowardEff(true);
            }
        }

        // Each scene-type branch clears CloseHud and turns the MainCamera back on, then sets up
        // that scene's own HUD.
        if (DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.CrazyAnswer)
        {
            HudManager.Instance.CloseHud.Clear();
            // The camera is looked up by object name, so this throws if no object is named
            // MainCamera.
            GameObject.Find("MainCamera").GetComponent<Camera>().enabled = true;
            luaFunction.Instance.doLuaFunction("OpenUI", UITAG.GetTag("GameUICaiCaiCai"));
        }
        else if (DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.CrazyAnswer_Local)
        {
            HudManager.Instance.CloseHud.Clear();
            GameObject.Find("MainCamera").GetComponent<Camera>().enabled = true;
            luaFunction.Instance.doLuaFunction("CaiCaiCai_LocalEnter");
        }
        else if(DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.LEAGON_MATCH_WAIT)
        {
            HudManager.Instance.CloseHud.Clear();
            GameObject.Find("MainCamera").GetComponent<Camera>().enabled = true;
            luaFunction.Instance.doLuaFunction("CloseNotMainUi");
            // The "1" arguments and the empty string are passed as they stand to hide the module
            // target.
            HudManager.Instance.MainMenuInfo.ShowModuleTarget(false, string.Empty, "1", "1");
            luaFunction.Instance.doLuaFunction("LeagueMatchWait_ShowHud", true);
            luaFunction.Instance.doLuaFunction("ShowQuestTrace", false);
            HudManager.Instance.MainMenuInfo.Visible = true;
            HudManager.Instance.MainMenuInfo.hdk1.Visible = false;
            HudManager.Instance.MainMenuInfo.hdk3.Visible = false;
            HudManager.Instance.MainMenuInfo.mTopShrinkBtn.Visible = false;
            HudManager.Instance.expManager.Visible = false;
            HudManager.Instance.SmallMap.Visible = false;
        }
        else if (DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.ARENA_HALL
            || DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.ARENA_ROOM)
        {
            HudManager.Instance.CloseHud.Clear();
            GameObject.Find("MainCamera").GetComponent<Camera>().enabled = true;
            HudManager.Instance.MainMenuInfo.ShowModuleTarget(false, string.Empty, "1", "1");
            luaFunction.Instance.doLuaFunction("ShowArenaSceneHud", true);
            luaFunction.Instance.doLuaFunction("ShowQuestTrace", false);
            HudManager.Instance.expManager.Visible = false;
            HudManager.Instance.MainMenuInfo.Visible = false;
            HudManager.Instance.SmallMap.Visible = false;

        }
        
    }
}
