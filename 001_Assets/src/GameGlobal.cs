using Assets.Scripts.Setting;
using UnityEngine;

/// <summary>
/// The boot scene's persistent object: it outlives scene loads, so coroutines that must survive a
/// scene change run on it; on start it reads the game's text config (GameConfig.IsInitWord
/// then tells GameUpdater the texts are ready), and each frame it updates the network state, runs the voice tasks other threads queued,
/// the chapter's background download and the object loads.
/// </summary>
public partial class GameGlobal : MonoBehaviour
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
        StartLoads();
    }

    /// <summary>Makes the object factory the scenes load their objects through.</summary>
    partial void StartLoads();

    /// <summary>Runs the queued object loads (in "BattleRun" its driver runs the factory).</summary>
    partial void UpdateLoads();

    /// <summary>The shader of that name (materials made in code).</summary>
    public Shader getShader(string name)
    {
        return Shader.Find(name);
    }

    void Update()
    {
        TianyuNetManage.Instance.Update();
        VoiceDataManger.UpdateTask();
        InnerUpdateUI.Instance.OnUpdate();
        UpdateLoads();
    }
}
