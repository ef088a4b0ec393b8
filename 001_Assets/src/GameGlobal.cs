using Assets.Scripts.Setting;
using UnityEngine;

/// <summary>
/// The boot scene's persistent object: it outlives scene loads, so coroutines that must survive a
/// scene change run on it; on start it reads the game's text config (GameConfig.IsInitWord
/// then tells GameUpdater the texts are ready), and each frame it updates the network state and runs the voice tasks other threads queued.
/// </summary>
public class GameGlobal : MonoBehaviour
{
    private static GameGlobal mInstance;

    public static GameGlobal Instance
    {
        get
        {
            if (mInstance == null)
            {
                GameObject go = GameObject.Find("GameGlobal");
                if (go == null)
                {
                    go = new GameObject("GameGlobal");
                }
                mInstance = go.GetComponent<GameGlobal>() ?? go.AddComponent<GameGlobal>();
            }
            return mInstance;
        }
    }

    /// <summary>The touch and key input of the scenes.</summary>
    public FingerControlBase FGCtrl = new FingerControlBase();

    void Awake()
    {
        mInstance = this;
        DontDestroyOnLoad(gameObject);
    }

    void Start()
    {
        GameConfig.Init(ProjectSetting.GetRootPath() + GameConfig.FILE_NAME);
    }

    /// <summary>The shader of that name (materials made in code).</summary>
    public Shader getShader(string name)
    {
        return Shader.Find(name);
    }

    void Update()
    {
        TianyuNetManage.Instance.Update();
        VoiceDataManger.UpdateTask();
    }
}
