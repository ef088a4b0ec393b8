using System;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Scene changes of the client: the loading state between leaving one scene and the new one being
/// ready, the login's network start and the way back to the login scene.
/// </summary>
public class GameSceneMgr
{
    private static GameSceneMgr mInstance;

    public static GameSceneMgr Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new GameSceneMgr();
            }
            return mInstance;
        }
    }

    /// <summary>False from a scene change until its loading screen has finished.</summary>
    public bool isLoadingComplate = false;
    /// <summary>The binding was lost to a login elsewhere.</summary>
    public bool isBindOutLogin = false;
    /// <summary>The current scene is the micro-client battle.</summary>
    public bool isWeiMian = false;
    /// <summary>The current scene is a dream (story) scene.</summary>
    public bool isDreamScene = false;

    /// <summary>
    /// The login's network start: any earlier connection is closed and its replies forgotten, and
    /// the game plays online.
    /// </summary>
    public void InitNetWork()
    {
        TianyuNetManage net = TianyuNetManage.Instance;
        net.NetClient.Disconnect();
        net.NetClient.GameSocket.ClearLastResponse();
        net.IsNet = true;
        net.mGameServerConnected = false;
        net.mShowDisconnectPopup = false;
        isLoadingComplate = false;
    }

    public void ShowLoading()
    {
        isLoadingComplate = false;
        GameAlertManager.Instance.ShowLoading(true);
    }

    public void CloseLoading()
    {
        GameAlertManager.Instance.ShowLoading(false);
    }

    /// <summary>The new scene is ready (its loading screen has gone): the battle's cached start stories play.</summary>
    public void DoLoadingComplate()
    {
        isLoadingComplate = true;
        GameAlertManager.Instance.ShowLoading(false);
        Debug.Log("GameSceneMgr: loading complete");
        if (TianyuBattle.Instance != null)
        {
            TianyuBattle.Instance.DoCacheScript(BattleLuaStory.START_LUA);
        }
    }

    /// <summary>Leaves the game for the login scene: the connection closes, the player's data is cleared and any loading screen closes.</summary>
    public void ExitGame()
    {
        TianyuNetManage.Instance.NetClient.Disconnect();
        DataMgr.Instance.Clear();
        isLoadingComplate = false;
        // a loading screen still up would keep the login screen from taking input
        GameAlertManager.Instance.ShowLoading(false);
        Debug.Log("GameSceneMgr.ExitGame: back to " + UpdateUI.LOGIN_SCENE);
        SceneManager.LoadSceneAsync(UpdateUI.LOGIN_SCENE);
    }

    /// <summary>Asks the server to carry the player to scene sceneId (the scene change then comes from the server).</summary>
    public void ChangeSceneByTransport(string sceneId)
    {
        Debug.Log("GameSceneMgr.ChangeSceneByTransport " + sceneId);
        TianyuNetManage.Instance.NetClient.GameSocket.playerHandler.transmitRequest(int.Parse(sceneId), (ex, rsp) =>
        {
            if (ex != null)
            {
                GameAlertManager.Instance.ShowNotify(ex.Message);
            }
        });
    }

    /// <summary>
    /// A scene change inside the offline game (a local battle's scene event): the player is carried to
    /// scene sceneId of type sceneType and "BattleRun" starts again there.
    /// </summary>
    public void ChangeSceneById(int sceneId, int sceneType)
    {
        Debug.Log("GameSceneMgr.ChangeSceneById " + sceneId + " type " + sceneType);
        UserDatas.SceneID = sceneId;
        DataMgr.Instance.UserData.SceneId = sceneId;
        DataMgr.Instance.UserData.mSceneType = (PublicConst.SceneType)sceneType;
        isLoadingComplate = false;
        SceneManager.LoadSceneAsync("BattleRun");
    }

    /// <summary>
    /// Plays the battle recorded at url in "BattleRun"; once it is over, done gets the url.
    /// </summary>
    public void StartBattleReplay(string url, Action<string> done)
    {
        GameGlobal.Instance.StartCoroutine(LoadReplay(url, done));
    }

    private IEnumerator LoadReplay(string url, Action<string> done)
    {
        WWW www = new WWW(url);
        yield return www;
        if (!string.IsNullOrEmpty(www.error))
        {
            GameAlertManager.Instance.ShowNotify(www.error);
            yield break;
        }
        BattleRun.ReplayBattle = new Battle.BattleReplay(TianyuBattleManager.DataRoot, www.bytes);
        BattleClientData.Instance.BattleType = BattleClientType.Local_Replay;
        BattleRun.ReplayOver = () =>
        {
            if (done != null)
            {
                done(url);
            }
        };
        isLoadingComplate = false;
        SceneManager.LoadSceneAsync("BattleRun");
    }

    /// <summary>The game's time speed (1 normal).</summary>
    public void TimeScale(float scale)
    {
        Time.timeScale = scale;
    }
}
