using Game.Tests.Login;
using pomelo.area;
using Xunit;

namespace Game.Tests.UI
{
    public class MainMenuHudTests
    {
        // Entering the game opens the main-menu HUD (BattleRun → HudManager.InitHud →
        // MainMenuHud); the server's module list hides a module not open yet, and a red point
        // pushed for an open one shows on its icon.
        [Fact]
        public void HudTakesTheModulePushAndShowsARedPoint()
        {
            Host.Account("40001");
            Host.ToLogin();
            Host.Click("bt_login");
            Assert.True(Host.RunUntil(() => Host.Node("ti_name") != null));
            Host.Type("ti_name", "Menu");
            Host.Click("bt_create");
            Assert.True(Host.RunUntil(() => HudManager.Instance != null && HudManager.Instance.MainMenuInfo != null, 20));
            MainMenuHud hud = HudManager.Instance.MainMenuInfo;
            int wing = UITAG.GetTag("GameUIWing");
            Assert.True(hud.isOpenFunc(wing));

            InitModuleListPush push = new InitModuleListPush();
            push.modules.Add(new NewModuleInfo { id = wing });
            Host.Server.Push(push);
            Assert.True(Host.RunUntil(() => !hud.isOpenFunc(wing)));
            Assert.False(hud.GetIconByTagId(wing).iconNode.Visible);

            DataMgr.Instance.RedPointManager.UpdateUITag(wing, 0, 2);
            GotoUI.RedPointPush(wing, 0, 2);
            Assert.True(hud.GetIconByTagId(wing).redPoint.Visible);
            GotoUI.RedPointPush(wing, 0, 0);
            Assert.False(hud.GetIconByTagId(wing).redPoint.Visible);
        }
    }
}
