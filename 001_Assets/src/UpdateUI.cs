using System;
using System.Collections;
using System.IO;
using Assets.Scripts.Setting;
using MPQ.Updater;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The launcher update: checks the version file at mVersionUrl, downloads the missing resource
/// archives from mUpdateUrl (no update server set: nothing to do), starts the client's Lua, then
/// loads the login scene. Later, CheckChapter names the chapter whose resources download in the
/// background (InnerUpdateUI).
/// </summary>
public partial class UpdateUI : MPQUpdaterListener
{
    public const string LOGIN_SCENE = "Login";

    /// <summary>The chapter the server asks to download (-1: none).</summary>
    public static int chapterIndex = -1;

    private static UpdateUI mInstance;

    public static UpdateUI Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new UpdateUI();
            }
            return mInstance;
        }
    }

    public string mVersionUrl = string.Empty;
    public string mUpdateUrl = string.Empty;

    private MPQUpdater updater;
    private bool isDone;

    private UpdateUI()
    {
        mVersionUrl = StreamingGameConfig.Instance.GetConfigVaule("versionUrl");
        mUpdateUrl = StreamingGameConfig.Instance.GetConfigVaule("updateUrl");
    }

    /// <summary>
    /// A battle run skips the launcher: the resources already present are used, and the login
    /// scene (which goes straight on to "BattleRun") loads.
    /// </summary>
    public void InitMPQ()
    {
        Debug.Log("UpdateUI.InitMPQ: using local resources");
        Finish();
    }

    /// <summary>
    /// The launcher's start: the version service's notices (setting noticeUrl; none set: no
    /// notice) go to UpdateNotice, then the resources are checked.
    /// </summary>
    public void StartUpdate()
    {
        string noticeUrl = StreamingGameConfig.Instance.GetConfigVaule("noticeUrl");
        Debug.Log("UpdateUI.StartUpdate notice=" + noticeUrl);
        if (string.IsNullOrEmpty(noticeUrl))
        {
            OnNotice("{}");
            return;
        }
        HttpRequest.Instance.RequestGet(noticeUrl, 0, rsp => OnNotice(rsp.Result == HttpRequest.ResultType.Success ? rsp.Content : "{}"));
    }

    private void OnNotice(string content)
    {
        UpdateNotice.Instance.YHTContent = content;
        CheckUpdate();
    }

    private void CheckUpdate()
    {
        Debug.Log("UpdateUI.CheckUpdate version=" + mVersionUrl + " update=" + mUpdateUrl);
        if (string.IsNullOrEmpty(mVersionUrl) || string.IsNullOrEmpty(mUpdateUrl))
        {
            Debug.Log("UpdateUI: no update server set, launcher update done");
            Finish();
            return;
        }
        DirectoryInfo save_root = new DirectoryInfo(ProjectSetting.StorageFolder + "/MPQ/");
        DirectoryInfo bundle_root = new DirectoryInfo(ProjectSetting.MPQLocalPath);
        try
        {
            Uri version = new Uri(new Uri(mVersionUrl), ProjectSetting.UPDATE_FILE_NAME);
            MPQUpdater.UpdateInfo info = MPQUpdater.CheckNeedUpdate(version, ProjectSetting.UPDATE_FILE_NAME, save_root, bundle_root, null, null);
            Debug.Log("UpdateUI: version " + info.Version + ", to download " + info.NeedDownload + " bytes in " + info.Missing.Count + " files");
            if (info.Missing.Count == 0)
            {
                ProjectSetting.UPDATE_RES_VERSION = info.Version;
                Finish();
                return;
            }
            updater = new MPQUpdater(version, new string[] { mUpdateUrl }, ProjectSetting.UPDATE_FILE_NAME, save_root, bundle_root, null, this);
            updater.Start();
            GameGlobal.Instance.StartCoroutine(RunUpdater());
        }
        catch (Exception e)
        {
            Debug.LogException(e);
            PopupBoxRetry("SERVERCONNECTLOST");
        }
    }

    private IEnumerator RunUpdater()
    {
        while (updater != null)
        {
            updater.Update();
            yield return null;
        }
    }

    // the failure's alert (its texts from the game's config: Lua, which holds the public ones, is not up yet);
    // its button tries again a little later
    private void PopupBoxRetry(string key)
    {
        PopupBox.Instance.ShowAlert(ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, key),
            () => GameGlobal.Instance.StartCoroutine(RetryLater()), TextAnchor.MiddleCenter,
            ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, "popupbox_cancel"));
    }

    private IEnumerator RetryLater()
    {
        yield return new WaitForSeconds(3f);
        CheckUpdate();
    }

    public void onEvent(MPQUpdater sender, MPQUpdaterEvent e)
    {
        Debug.Log("UpdateUI.onEvent " + e.EventType + " " + sender.CurrentDownloadBytes + "/" + sender.TotalDownloadBytes);
        switch (e.EventType)
        {
            case MPQUpdater.MPQUpdaterEvent_Complete:
                updater.Dispose();
                updater = null;
                ProjectSetting.Init();
                Finish();
                break;
            case MPQUpdater.MPQUpdaterEvent_Fail:
            case MPQUpdater.MPQUpdaterEvent_NoSpace:
                updater.Dispose();
                updater = null;
                PopupBoxRetry(e.EventType == MPQUpdater.MPQUpdaterEvent_NoSpace ? "SPACEFULL" : "SERVERCONNECTLOST");
                break;
        }
    }

    /// <summary>The launcher's end: Lua starts and the login scene loads (once).</summary>
    private void Finish()
    {
        if (isDone)
        {
            return;
        }
        isDone = true;
        luaFunction.Init(ProjectSetting.GetLUAResPath());
        Debug.Log("UpdateUI: loading scene " + LOGIN_SCENE);
        SceneManager.LoadSceneAsync(LOGIN_SCENE);
    }
}
