using Assets.Scripts.Setting;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests.Login
{
    public class BootTests
    {
        // Job 1: the boot scene's StartSetting sets the flags, GameUpdater starts the SDK and, once
        // the texts are ready, the logo on GameGlobal; then PublicConst.InitData and the launcher
        // update run once, and the launcher loads the login scene.
        [Fact]
        public void BootPlaysLogoThenStartsLauncherOnceAndLoadsLogin()
        {
            Host.ToLogin();
            Host.RunUntil(() => false, 0.5f);
            Assert.Equal(220108, UserDatas.SceneID);
            Assert.False(ProjectSetting.IsStartWithBattleRun);
            Assert.Equal(1, Host.Count("-----------开始播放LOGO视频"));
            Assert.Equal(1, Host.Count("public const init data"));
            Assert.Equal(1, Host.Count("UpdateUI.StartUpdate"));
            Assert.Equal(90, PublicConst.Appid);
            Assert.Equal(UpdateUI.LOGIN_SCENE, SceneManager.GetActiveScene().name);
        }
    }
}
