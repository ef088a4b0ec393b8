using Assets.Scripts.Setting;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests.Login
{
    public class BootTests
    {
        // The boot scene's StartSetting sets the flags, GameUpdater starts the SDK and, once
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

        // The background chapter download from a version file that isn't there fails, is tried once
        // more, then stops until it is started again.
        [Fact]
        public void ChapterDownloadThatKeepsFailingStopsAfterOneRetry()
        {
            Host.Boot();
            string versionUrl = UpdateUI.Instance.mVersionUrl, updateUrl = UpdateUI.Instance.mUpdateUrl;
            string missing = new System.Uri(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "no-chapter-update") + "/").AbsoluteUri;
            try
            {
                UpdateUI.Instance.mVersionUrl = UpdateUI.Instance.mUpdateUrl = missing;
                InnerUpdateUI.Instance.Start_Updater(missing);
                Assert.True(Host.RunUntil(() => !InnerUpdateUI.Instance.isUpdating, 5));
                Assert.Equal(MPQ.Updater.MPQUpdater.MPQUpdaterEvent_Fail, InnerUpdateUI.Instance.mMPQUpdaterEvent);
            }
            finally
            {
                UpdateUI.Instance.mVersionUrl = versionUrl;
                UpdateUI.Instance.mUpdateUrl = updateUrl;
            }
        }
    }
}
