/*
 * Runs a background download of MPQ resource files, limited by chapter, through an MPQUpdater and
 * reports progress and results to the welfare center UI by firing events. StartUpdate reads the
 * saved chapter and starts at once on Wi-Fi or wired networks, or once the player has accepted; on
 * other networks it can first show the download size and ask. Start_Updater prepares the save and
 * bundle folders and creates the updater, which reports back through onEvent. OnUpdate must be
 * called regularly to drive the updater and refresh the progress value. A completed download saves
 * the chapter to PlayerPrefs, and one failure per start is retried once.
 */
using System;
using System.IO;
using System.Collections.Generic;

using Assets.Scripts.GameSystem;


using MPQ.Updater;
using CommonUI_Unity3D.Impl;
using System.Diagnostics;
using Assets.Scripts.Setting;
using System.Collections;
using UnityEngine;

public class InnerUpdateUI : MPQUpdaterListener
{
    /// <summary>
    /// Creates the shared instance on first use; if no chapter is saved, progress is set to full so
    /// the update shows as finished.
    /// </summary>
    public static InnerUpdateUI Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new InnerUpdateUI();
                if (mInstance.GetSaveChapter() == -1)
                {
                    mInstance.mUpdatePercent = 1;
                }
            }
            return mInstance;
        }
    }

    private static InnerUpdateUI mInstance;

    private MPQUpdater updater;

    static GameUpdater gameUpdate;
    /// <summary>
    /// Chapter limit passed to the updater and used by the CheckNeedUpdate file filter; a negative
    /// value lets every file through.
    /// </summary>
    static int chapterIndex = -1;

    private DirectoryInfo save_root;
    private DirectoryInfo bundle_root;


    private float mUpdatePercent;
    public bool isUpdating = false;
    /// <summary>
    /// Set when the player accepts the size prompt, so later StartUpdate calls skip it; StopUpdate
    /// clears it again.
    /// </summary>
    private bool can4GUpdate = false;

    public int mMPQUpdaterEvent;
    /// <summary>
    /// Counts retries since the last Start_Updater, which resets it; ReUpdate leaves it unchanged.
    /// </summary>
    private int ReupdateCount;

	public InnerUpdateUI ()
	{
	}

    //开始更新
    public void StartUpdate(bool needCheckLine)
    {
        int chapter = GetSaveChapter();
        // With no saved chapter nothing is downloaded.
        if (chapter == -1)
        {
            return;
        }
        chapterIndex = chapter;

        if (PlatformMgr.PluginGetNetworkStatus().Equals("Wi-Fi") || PlatformMgr.PluginGetNetworkStatus().Equals("有线") || can4GUpdate)
        {
            Start_Updater(UpdateUI.Instance.mUpdateUrl);
        }
        else if (needCheckLine)
        {
            // Size example: 3,145,728 bytes gives 3.0 "M"; 524,288 bytes gives 0.5 M, which is
            // below 1, so the text is rebuilt as 512 "K".
            long size = this.CheckNeedUpdate(UpdateUI.Instance.mVersionUrl);
            float value = size / 1024f / 1024f;
            string message = ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, "CUR_DOWNLOAD");
            string stringValue = string.Format(message, PlatformMgr.PluginGetNetworkStatus(), value, "M");
            if (value < 1)
            {
                value = (size / 1024f);
                stringValue = string.Format(message, PlatformMgr.PluginGetNetworkStatus(), value, "K");
            }
            // Confirming starts the download; cancelling does nothing. When needCheckLine is false
            // on other networks, no download starts and no prompt is shown.
            PopupBox.Instance.ShowUpdateConfirm(stringValue, () =>
            {
                can4GUpdate = true;
                Start_Updater(UpdateUI.Instance.mUpdateUrl);
            }, () =>
            {
            }, TextAnchor.MiddleCenter);
        }
    }

    //停止更新
    public void StopUpdate()
    {
        can4GUpdate = false;
        DisposeUpdater();

        EventManager.Fire("Event.welfareCenter.InnerUpdate.refreshBtnText");
    }

    /// <summary>
    /// If the folders cannot be resolved or created, the error is logged and no updater is created.
    /// </summary>
    public void Start_Updater(string remote)
    {
        try
        {
            if (save_root == null)
            {
                save_root = new DirectoryInfo(ProjectSetting.StorageFolder + "/MPQ/");
            }

            if (bundle_root == null)
            {
                bundle_root = new DirectoryInfo(ProjectSetting.MPQLocalPath);
            }

            Debugger.Log("save_root " + save_root.FullName);
            Debugger.Log("bundle_root " + bundle_root.FullName);

            if (!save_root.Exists)
                save_root.Create();
        }
        catch (System.Exception e)
        {
            UnityEngine.Debug.LogException(e);
            return;
        }


        try
        {
            // Any running updater is disposed before the new one replaces it.
            DisposeUpdater();
            ReupdateCount = 0;
            // Here the file name is resolved against the version URL with Uri(base, relative),
            // while ReUpdate and CheckNeedUpdate append it as a string.
            updater = UnityDriver.CreateMPQUpdater(new Uri(new Uri(UpdateUI.Instance.mVersionUrl), ProjectSetting.UPDATE_FILE_NAME), new string[1] { remote },
                ProjectSetting.UPDATE_FILE_NAME, save_root, bundle_root, false, chapterIndex, this);
            updater.DoNotUnzip = true;

            ProjectSetting.UPDATE_FILE_NAME_PATH = save_root + ProjectSetting.UPDATE_FILE_NAME;
            GameGlobal.Instance.StartCoroutine(GetWWWTxt(ProjectSetting.UPDATE_FILE_NAME_PATH, delegate(string str)
            {
            }));

            // isUpdating is set only after Start returns, so it stays false if Start throws.
            updater.Start();
            isUpdating = true;

            EventManager.Fire("Event.welfareCenter.InnerUpdate.refreshBtnText");
        }
        catch (System.Exception e)
        {
            UnityEngine.Debug.LogException(e);
        }
    }

    public long CheckNeedUpdate(string version_url)
    {
        Stopwatch stopwatch = new Stopwatch();
        stopwatch.Start();
        if (save_root == null)
        {
            save_root = new DirectoryInfo(ProjectSetting.StorageFolder + "/MPQ/");
        }

        if (bundle_root == null)
        {
            bundle_root = new DirectoryInfo(ProjectSetting.MPQLocalPath);
        }
        // File filter example: with chapterIndex 3, userdata "2" or "3" is accepted, while "4",
        // empty or non-numeric userdata is skipped. The returned NeedDownload byte count feeds the
        // size prompt.
        MPQUpdater.UpdateInfo info = MPQUpdater.CheckNeedUpdate(new Uri(new Uri(version_url) + ProjectSetting.UPDATE_FILE_NAME),
            ProjectSetting.UPDATE_FILE_NAME,
            save_root,
            bundle_root,
            (List<MPQUpdater.RemoteFileInfo> remotes) => { },
            remoteFile =>
            {
                if (chapterIndex < 0)
                    return true;
                int index;
                if (!String.IsNullOrEmpty(remoteFile.userdata) && int.TryParse(remoteFile.userdata, out index))
                    return index <= chapterIndex;
                return false;
            });
        stopwatch.Stop();
        Debugger.Log("CheckNeedUpdate Time===========" + stopwatch.ElapsedMilliseconds / 1000f);
        return info.NeedDownload;
    }

    private void ReUpdate()
    {
        try
        {
            DisposeUpdater();
            // Retries with UpdateUI's update URL, not the remote given to Start_Updater.
            updater = UnityDriver.CreateMPQUpdater(new Uri(new Uri(UpdateUI.Instance.mVersionUrl) + ProjectSetting.UPDATE_FILE_NAME), new string[1] { UpdateUI.Instance.mUpdateUrl },
                ProjectSetting.UPDATE_FILE_NAME, save_root, bundle_root, false, chapterIndex, this);

            updater.DoNotUnzip = true;
            updater.Start();
            isUpdating = true;

            EventManager.Fire("Event.welfareCenter.InnerUpdate.refreshBtnText");
        }
        catch (System.Exception e)
        {
            UnityEngine.Debug.LogException(e);
        }
    }

    /// <summary>
    /// isUpdating is cleared only when an updater existed.
    /// </summary>
    public void DisposeUpdater()
    {
        if (updater != null)
        {
            updater.Dispose();
            updater = null;

            isUpdating = false;
        }
    }

    /// <summary>
    /// Parses the local text: it splits on backslashes and takes the last part, keeps the text
    /// before its first dot, splits that on '_' and takes characters 4 to 11 of the second piece.
    /// Example: "x_abcd12345678.bin" gives "12345678"; empty text gives "1.0.0".
    /// </summary>
    IEnumerator GetWWWTxt(string path, Action<string> act)
    {
        WWW www = new WWW("file://" + path);
        yield return www;
        string[] arr1 = www.text.Split('\\');
        string[] arr2 = arr1[arr1.Length - 1].Split('.');
        if (String.IsNullOrEmpty(arr2[0]))
        {
            act("1.0.0");
        }
        else
        {
            string[] arr3 = arr2[0].Split('_');
            string str = arr3[1];
            string str2 = str.Substring(4, 8);
            act(str2);
        }
        www.Dispose();
        www = null;
    }

    public void onEvent(MPQUpdater updater, MPQUpdaterEvent e)
    {
        Debugger.Log("GameUpdater.onEvent " + updater + " " + e.EventType);

        mMPQUpdaterEvent = e.EventType;

        switch (e.EventType)
        {

            case MPQUpdater.MPQUpdaterEvent_Complete:
                // Saving the chapter lets GetSaveChapter return it later. Progress is forced to 1
                // because the updater is disposed and OnUpdate stops refreshing it.
                PlayerPrefs.SetInt("chapterIndex", chapterIndex);
                DisposeUpdater();
                mUpdatePercent = 1f;
                EventManager.Fire("Event.welfareCenter.InnerUpdate.refreshBtn");
                break;
            case MPQUpdater.MPQUpdaterEvent_Fail:
                // The first failure after a start restarts the download from the same URLs; a
                // further failure stops it until the next start.
                if (ReupdateCount < 1)
                {
                    ReupdateCount++;
                    ReUpdate();
                }
                else
                {
                    DisposeUpdater();
                    EventManager.Fire("Event.welfareCenter.InnerUpdate.refreshBtnText");
                }
                break;
            case MPQUpdater.MPQUpdaterEvent_NoSpace:
                // The updater keeps running until the player closes the alert.
                PopupBox.Instance.ShowAlert(ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, "SPACEFULL"),
                    () =>
                    {
                        DisposeUpdater();
                        EventManager.Fire("Event.welfareCenter.InnerUpdate.refreshBtnText");
                    }, TextAnchor.MiddleCenter);
                break;

            // Self-update events do nothing here, although mMPQUpdaterEvent still records them.
            case MPQUpdater.MPQUpdaterEvent_UpdateSelf:
                break;
            case MPQUpdater.MPQUpdaterEvent_UpdateSelfFailed:
                break;
            case MPQUpdater.MPQUpdaterEvent_UpdateSelfComplete:
                break;
        }
    }

    public float GetUpdatePercent()
    {
        return mUpdatePercent;
    }

    public void OnUpdate()
    {
        if (updater != null)
        {
            // Progress is read before the updater runs its step, e.g. 25 MB of 100 MB gives 0.25.
            mUpdatePercent = (float)updater.CurrentDownloadBytes / (float)updater.TotalDownloadBytes;
            updater.Update();
        }
    }

    public int GetSaveChapter()
    {
        // Falls back to UpdateUI.chapterIndex when nothing is saved; a result of -1 also sets
        // progress to full.
        int chapter = PlayerPrefs.GetInt("chapterIndex", UpdateUI.chapterIndex);
        if (mUpdatePercent != 1 && chapter == -1)
        {
            mUpdatePercent = 1;
        }
        return chapter;
    }
}
