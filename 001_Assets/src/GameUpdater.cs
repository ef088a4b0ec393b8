/*
 * Runs the startup sequence for the game scene. Start initializes the SDK and project settings; on
 * the battle-run path it also goes straight to MPQ setup, and otherwise it initializes the photo
 * service. On the normal path, Update waits for GameConfig.IsInitWord and starts the logo video
 * once. The video's callback then sets cgflag, which makes the next Update call checkIsWai to
 * begin the update through UpdateUI. Dispose releases the updater when the object is destroyed or
 * the app quits.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;

using Assets.Scripts.GameSystem;

using Debuger = Assets.Scripts.GameSystem.Debuger;
using Assets.Scripts.Setting;
using MPQ;
using MPQ.Updater;
using UnityEngine.UI;


public class GameUpdater : MonoBehaviour
{
    public const string UPDATE_SAVE_PATH = "/MPQ/";
    public const string UPDATE_BUNDLE_PATH = "/MPQ/BUNDLE/";

    private MPQUpdater updater = null;
    private int tiemindex = 0;
    private bool textInitOk = false;
    /// <summary>
    /// State read by Update: 2 means the logo callback fired, 3 means the update was started from
    /// it, 4 is set after the CG video and 5 after that case is handled.
    /// </summary>
    private int cgflag = 1;
    private DirectoryInfo save_root = null;
    private DirectoryInfo bundle_root = null;

    /// <summary>
    /// Keeps the logo coroutine from starting again on later frames.
    /// </summary>
    private bool m_IsCheckWai = false;
    private static GameUpdater gameUpdate = null;

    #region 播放视频

    private IEnumerator PlayLogoVedio(System.Action callback)
    {
        Debug.Log("-----------开始播放LOGO视频--------------");
        Handheld.PlayFullScreenMovie("logo.mp4", Color.black, FullScreenMovieControlMode.CancelOnInput);
        yield return new WaitForEndOfFrame();
        Debug.Log("-----------结束播放LOGO视频--------------");

        if (callback != null)
        {
            Debug.Log("-----------播放结束回调--------------");
            callback.Invoke();
        }
    }

    private IEnumerator PlayCGVedio()
    {
        Debug.Log("-----------开始播放kai cg视频--------------");

        // Only a stored value of 1, meaning the CG was already watched, lets input cancel
        // playback; otherwise controls are hidden.
        bool boguo =  PlayerPrefs.HasKey("cgbofangguo");
        if (boguo)
        {
           int bo = PlayerPrefs.GetInt("cgbofangguo");
            if (bo == 1)
            {
                Handheld.PlayFullScreenMovie("QZLS_Ed_v22.mp4", Color.black, FullScreenMovieControlMode.CancelOnInput);
            }
            else
            {
                Handheld.PlayFullScreenMovie("QZLS_Ed_v22.mp4", Color.black, FullScreenMovieControlMode.Hidden);
            }
        }
        else
        {
            Handheld.PlayFullScreenMovie("QZLS_Ed_v22.mp4", Color.black, FullScreenMovieControlMode.Hidden);
        }
        


        yield return new WaitForEndOfFrame();

        cgflag = 4;
    }
    #endregion

     void OnDestroy()
    {
        Dispose();
    }


    void OnApplicationQuit()
    {
        Dispose();
    }
	

	void Start ()
    {
        
        SdkController.Instance.Init();
        if (!ProjectSetting.IsStartWithBattleRun)
        {
            Debug.Log(QCloudPhoto.Instance);
            QCloudPhoto.Instance.Init();
        }
        


        gameUpdate = this;
        // Set before the battle-run path calls UpdateUI.InitMPQ.
        MPQUpdater.ZIP_EXT = ".z";
        if (ProjectSetting.IsStartWithBattleRun)
        {
            ProjectSetting.Init();
            UpdateUI.Instance.InitMPQ();
        }
        else
        {
            ProjectSetting.Init();
        }
    }

    public void checkIsWai()
    {
        PublicConst.InitData();
        UpdateUI.Instance.StartUpdate();
    }

    private void Dispose()
    {
        // The null check and reset mean that when both OnDestroy and OnApplicationQuit call this,
        // the updater is disposed at most once.
        if (updater != null)
        {
            updater.Dispose();
            updater = null;
        }
    }

    float mLoadStatespeed = 0.0f;

    private void Update()
    {
        if (GameConfig.IsInitWord)
        {


            if (!ProjectSetting.IsStartWithBattleRun && !m_IsCheckWai)
            {
                // The coroutine runs on GameGlobal.Instance, so it is not stopped by this
                // component being disabled.
                GameGlobal.Instance.StartCoroutine(PlayLogoVedio(() =>
                {
                    // The callback only sets the flag; the work happens in the next Update.
                    cgflag = 2;

                }));
                m_IsCheckWai = true;
            }
        }

        if (cgflag == 2)
        {
            // The flag advances before the call, so later frames skip this branch.
            cgflag = 3;
            checkIsWai();
        }
        else if (cgflag == 4) //cg播放完了
        {
            cgflag = 5;

            // Marks the CG as watched so PlayCGVedio makes it skippable next time.
            PlayerPrefs.SetInt("cgbofangguo", 1);

            checkIsWai();

        }
    }
}
