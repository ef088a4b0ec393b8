using Battle;
using CommonAI.Zone;
using CommonAI.Zone.ZoneEditor;
using CommonAIClient.Client;
using CommonAIClient.Unity.Battle;
using UnityEngine;

/// <summary>
/// The driver's part: when the scene starts it takes up the scene's HUD and builds the battle — the battle data
/// (TianyuBattleSystem), the battle factory, the zone (a BattleLocal run here by the plug-in
/// when the game is not on the net or the battle type is a local one, else the network battle) and the wrapper for
/// BattleClientData's type — then pumps the wrapper every frame (paused while PauseClient),
/// starts the battle once the wrapper is ready, and disposes it with the scene.
/// </summary>
public partial class BattleRun
{
    public static BattleRun Instance { get; private set; }

    /// <summary>A recorded battle to play instead of the scene's (GameSceneMgr.StartBattleReplay), and what to do after it.</summary>
    public static AbstractBattle ReplayBattle;
    public static System.Action ReplayOver;

    private TianyuBattle mClient;
    private bool mBattleStarted;

    public TianyuBattle Client { get { return mClient; } }

    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        // a battle started straight into this scene has no game server: it plays off the net;
        // a game entered through login plays the bound role's scene (the bind reply's areaId)
        if (Assets.Scripts.Setting.ProjectSetting.IsStartWithBattleRun)
        {
            TianyuNetManage.Instance.IsNet = false;
        }
        else
        {
            UserDatas.SceneID = DataMgr.Instance.UserData.SceneId;
        }
        TianyuBattle.IsCity = DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.MainCity;
        // the factory loads what the HUD asks for, so it comes first
        if (BattleFactory.Instance == null)
        {
            new TianyuBattleFactory();
        }
        // the scene's HUD pieces (rocker, skill bar, hero info …) are taken up before the actor enters and binds to them
        HudManager.Instance.InitHud();
        bool isLocal = !TianyuNetManage.Instance.IsNet || BattleClientData.IsLocal(BattleClientData.Instance.BattleType);
        Debug.Log("BattleRun: " + BattleClientData.Instance.BattleType + " battle, " + (isLocal ? "local" : "network") + ", scene " + UserDatas.SceneID);
        TianyuBattleSystem.InitInstance(isLocal);
        AbstractBattle battle = ReplayBattle != null ? ReplayBattle
            : isLocal ? CreateLocalBattle()
            : TianyuNetManage.Instance.NetClient.CreateBattle() as AbstractBattle;
        ReplayBattle = null;
        mClient = CreateClient(battle, BattleClientData.Instance.BattleType);
        mBattleStarted = false;
    }

    // the scene of UserDatas.SceneID, the actor (UserDatas.ActorTemplateID) at its "start" point
    private static AbstractBattle CreateLocalBattle()
    {
        SceneData scene = TianyuBattleManager.DataRoot.LoadScene(UserDatas.SceneID);
        BattleLocal battle = new BattleLocal(TianyuBattleManager.DataRoot, scene);
        PointData start = scene.Points.Find(p => p.Name == "start");
        UnitInfo actor = (UnitInfo)TianyuBattleManager.Templates.GetUnit(UserDatas.ActorTemplateID).Clone();
        // the plug-in names a player from its base info (the Moba score list): the bound role's name and level
        if (!Assets.Scripts.Setting.ProjectSetting.IsStartWithBattleRun)
        {
            TianyuUnitBaseInfo baseInfo = (actor.Properties as TianyuUnitProperties).ServerData.BaseInfo;
            baseInfo.name = DataMgr.Instance.UserData.Name;
            baseInfo.UnitLv = (int)DataMgr.Instance.UserData.GetAttribute(UserDatas.NotiFyStatus.LEVEL);
        }
        battle.AddActor(actor, actor.Name, 1, scene.DefaultUnitLevel, start == null ? 0 : start.X, start == null ? 0 : start.Y, 0);
        return battle;
    }

    private static TianyuBattle CreateClient(AbstractBattle battle, BattleClientType type)
    {
        switch (type)
        {
            case BattleClientType.Local_4P:
                return new BattleClientLocal_4P(battle);
            case BattleClientType.CAICAICAI_LOCAL:
                return new BattleClientLocal_CaiCaiCai(battle);
            case BattleClientType.Local_Event:
                return new BattleClientLocal_Event(battle);
            case BattleClientType.Local_Fam:
                return new BattleClientLocal_Fam(battle);
            case BattleClientType.Local_Moba:
                return new BattleClientLocal_Moba(battle);
            case BattleClientType.Local_Team:
                return new BattleClientLocal_Team(battle);
            case BattleClientType.Net_Team:
                return new BattleClientNet_Team(battle);
            case BattleClientType.Local_Replay:
            case BattleClientType.Local_TeamReplay:
                return new BattleClientLocal_Replay(battle, ReplayOver);
        }
        return battle is BattleLocal ? new BattleClientLocal(battle) : new TianyuBattle(battle);
    }

    void Update()
    {
        if (mClient == null || mClient.IsDisposed)
        {
            return;
        }
        if (PauseClient)
        {
            mClient.PauseUpdate(Time.deltaTime);
            return;
        }
        mClient.Update(Time.deltaTime);
        if (BattleFactory.Instance != null)
        {
            BattleFactory.Instance.Update(Time.deltaTime);
        }
        if (!mBattleStarted && mClient.IsReady())
        {
            mBattleStarted = true;
            mClient.ChangeCityOrBattle();
            mClient.FBStart();
            mClient.InitStoryGameObject();
            mClient.InitDreamCamera();
            mClient.SceneEffect();
            if (!mClient.FirstEntryScene())
            {
                mClient.GuideArriveMap();
            }
        }
    }

    void OnDestroy()
    {
        if (mClient != null)
        {
            mClient.Dispose();
            mClient = null;
        }
        if (Instance == this)
        {
            Instance = null;
        }
    }
}
