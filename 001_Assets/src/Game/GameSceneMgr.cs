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

    /// <summary>The new scene is ready (its loading screen has gone).</summary>
    public void DoLoadingComplate()
    {
        isLoadingComplate = true;
        GameAlertManager.Instance.ShowLoading(false);
    }

    /// <summary>Leaves the game for the login scene: the connection closes and the player's data is cleared.</summary>
    public void ExitGame()
    {
        TianyuNetManage.Instance.NetClient.Disconnect();
        DataMgr.Instance.Clear();
        isLoadingComplate = false;
        Debug.Log("GameSceneMgr.ExitGame: back to " + UpdateUI.LOGIN_SCENE);
        SceneManager.LoadSceneAsync(UpdateUI.LOGIN_SCENE);
    }

    /// <summary>The game's time speed (1 normal).</summary>
    public void TimeScale(float scale)
    {
        Time.timeScale = scale;
    }
}
