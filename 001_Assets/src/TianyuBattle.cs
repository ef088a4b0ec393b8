/*
 * Client-side battle scene controller; this part sets up a battle, reacts to zone events and text
 * script commands, and keeps the battle clock. The constructor runs the setup steps in a fixed
 * order, including building a map of zone event handlers keyed by the event's exact type. Script
 * command strings are matched against a chain of prefixes, each of which parses its own
 * colon-separated fields; a string that matches none of them goes to the ScriptCommand parser and
 * is dispatched on its method name. The static gInstance and mPanel are shared by every instance,
 * so the most recently constructed battle becomes the global one.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using CommonLang;
using CommonAIClient.Client;
using CommonAI.Zone;
using CommonAI.Zone.Helper;
using CommonAI.Zone.EventTrigger;
using FendeLix;
using FendeLix.Plugins;
using Assets.Scripts.Setting;
using CommonUnity3D.UGUIEditor.UI;
using Assets.Scripts.Game.Story;
using pomelo.area;
using Pomelo.DotNetClient;
using CommonAIClient.Service;

public partial class TianyuBattle
{
    /// <summary>
    /// Both counters are shared by all instances and bumped together in the constructor, so the
    /// allocation count only grows with each battle created.
    /// </summary>
    private static CommonLang.Concurrent.AtomicInteger s_alloc_object_count = new CommonLang.Concurrent.AtomicInteger(0);
    private static CommonLang.Concurrent.AtomicInteger s_active_object_count = new CommonLang.Concurrent.AtomicInteger(0);
    // 静态实例
    static TianyuBattle gInstance = null;

    public const string METHOD = "@";

    public const float TRUEINT = 1f;

    // 获取显示tip的方法
    public const string SHOWTIP = "showtip";

    // 获取清帝来袭的方法
    public const string QIANGDI = "qiangdilaixi";

    /// <summary>
    /// Script method name handled in DoScriptCommandEvent, where the first numeric parameter
    /// chooses between showing a unit's find-actor state and queuing a canned bubble line.
    /// </summary>
    public const string AISHOW = "aishowstate";

    // 获取场景动画
    public const string SCENEANI = "changjingdonghua";

    // 组队副本
    public const string TEAMTIP = "teamtip";

    /// <summary>
    /// Script method name that routes its first numeric parameter to ShowTeamTime.
    /// </summary>
    public const string TEAMBOSS = "teamboss";

    //僵尸副本判断逻辑
    public const string JIANGSHI = "Zombie_Win";

    //打开战场统计 Code_Begin----------------------------
    public const string Moba_Score = "mobascore";
    public const string Moba_Kill = "mobakill";
    public const string Moba_Rebirth = "mobarebirth";

    public const string Moba_PentaKill = "mobapenta";
    public const string Moba_Terminate = "mobaterminate";
    public const string Moba_Building = "mobabuilding";
    //打开战场统计 Code_End------------------------------

    public const string CaiCaiCai_Pos = "caicaicaipos";

    /// <summary>
    /// CountDownTip is matched as a script method name in DoScriptCommandEvent.
    /// </summary>
    public const string CountDownTip = "countdown";
    public const string CountDownTime_String = "countdowntime";
    public const string CountDownTip_String = "countdowntip";

    public const float TipSetp1 = 1f;
    public const float TipSetp2 = 2f;
    public const float TipSetp3 = 3f;

    private const float AtkRange = 7f;

    private const int mCacheSkillTimeMax = 500;

    // 注册所有的ZoneEvent
    protected void RegistZoneEvent<T>(Action<T> action) where T : CommonAI.Zone.ZoneEvent
    {
        // The key is the exact static type T, so a handler registered for a base event type does
        // not cover its subclasses.
        Type type = typeof(T);
        Action<CommonAI.Zone.ZoneEvent> temp = null;
        // Only the first registration for a type is kept and later ones are ignored, so a derived
        // RegistAllZoneEvent that registers a type before calling the base version keeps its own
        // handler.
        if (!mZoneEvens.TryGetValue(type, out temp))
        {
            // The wrapper casts back to T, so an event stored or looked up under the wrong key
            // throws InvalidCastException instead of being skipped.
            mZoneEvens.Add(type, (e) => { action((T)e); });
        }
    }

    /// <summary>
    /// Set to null by DisposeEvent, after which RegistZoneEvent would dereference null, so
    /// registration must happen before disposal.
    /// </summary>
    private CommonLang.HashMap<Type, Action<CommonAI.Zone.ZoneEvent>> mZoneEvens =
        new HashMap<Type, Action<CommonAI.Zone.ZoneEvent>>();

    // 根据名称调用一个脚本
    protected ScriptCommand mSc = new ScriptCommand();

    // 组装的UnitId
    private List<uint> mZuZhuangs = new List<uint>();

    private string mQuitString = string.Empty;

    protected bool DoQuit = true;

    // 游戏中的所有对象
    HashMap<uint, TianyuAICell> mBattleObjects = new HashMap<uint, TianyuAICell>();

    // 需要被删除的对象;需要被删除的对象,该对象有些延迟删除,避免有些地方特殊处理中报错
    List<RemovedObject> mRemovedObjects = new List<RemovedObject>();

    // 玩家需要观赏的对象
    HashMap<uint, CGUnit> mCGUnits = new HashMap<uint, CGUnit>();

    // 摇杆操作延迟时间；单位: 毫秒
    private int mRockerDelayTime = 500;

    private int mRescueEffectId = -1;

    private List<string> mCacheLuaList = new List<string>();

    List<FendeLix.Plugins.WeaponChangeList> weaponList;

    // 赞BOSS的时间
    private float TeamBossTime;
    /// <summary>
    /// Once set by DoJudgeFirstCountDown, every EnvironmentUpDateLayer call also runs
    /// JudgeFirstCountDown with the current layer.
    /// </summary>
    bool mIsJudgeFirstCountDown;

    private FendeLix.Plugins.ChangeSceneEvent mChangeScene;

    private CommonLang.TimeExpire<int> mQuitTimer;
    private int mQuitIndex;

    // 禁止角色操作
    bool mCanOperate = true;
    public bool mCanChangeTarget = true;

    // 场景触摸下的回调处理，如pinch/drag操作
    SceneTouchHandler sceneTouchHandler;

    // 地图UGUI根节点
    protected GameObject mMapRoot;

    /// <summary>
    /// Static, so the panel lookup and ShowPanel(true) in the constructor happen only while no live
    /// panel is cached, not once per battle.
    /// </summary>
    private static GameObject mPanel;

    // 场景剧情控制脚本
    BattleLuaStory mBattleStory;

    ComAIEffectPlayer EffectPlayer = new ComAIEffectPlayer(null);

    // 当前使用的武器类型
    public FendeLix.Plugins.ZaldaraUnitData.WeaponType mCurrentWeaponType = FendeLix.Plugins.ZaldaraUnitData.WeaponType.Gloves;

    // 攻击状态
    private ATKMODESTATE mAtkModeState;

    // 自动释放技能
    private int mAutoSkillId;

    // 游戏主镜头
    protected BattleCamera mBattleCamera;

    public float CameraHeight = 9.5f;

    // 镜头平滑移动时间
    public float smoothTime = 0.3f;

    // 镜头速度x/y/z
    private Vector3 cameraVelocity = Vector3.zero;

    private TianyuAIUnit lastunit;
    public TianyuAIUnit lastShowInfounit;

    private IUnit mLastViewUnit;

    // 显示的技能给的动画
    private int[] ShowSkillAnimBuffList = new int[] { 10006 };
    public HashMap<uint, TianyuAIUnit> ShowSkillBuffUnit = new HashMap<uint, TianyuAIUnit>();
	
	private TianyuAIUnit mShowUnit;

    // 全局移动管理，包含一些全局状态
    MoveAgent mMoveAgent;

    //记录玩家连接服务器的ping值
    public static int CurPingValue;

    public static bool IsShowMonsterGuard;

    public static bool IsCity;

    private BlackBorderAnimationUI mFirstBlackBorder;
    private GameObject mFirstEntryCamera;
    private bool doFirstEntryCamera;
    private float mFirstEntryTime;
    private float mFirstEntryRunTime;
    private float mFirstEntryDelay;
    private bool mDoScreenMiddleText;
    private bool mDoScreanTitleText;
    private ScreenTextAnimationUI mFirstEntryMiddleText;
    private ScreenTextMoveAnimationUI mFirstEntryScreenText;

    #region 新的初始化流程

    /// <summary>
    ///  初始化Current
    /// </summary>
    public TianyuBattle(CommonAIClient.Client.AbstractBattle client)
    {
        // Instance counters are updated first so that every constructed battle is counted, even if
        // a later setup step throws.
        s_alloc_object_count++;
        s_active_object_count++;
        // Weapon tables are static and guarded by gWeaponDataInited, so they are shared across
        // battles.
        WeaponDataInited();
        // Overwrites the global instance, so any code using the static Instance sees the newest
        // battle from here on.
        gInstance = this;

        mBattle = client;
        // Battle alerts start disabled while the scene is being set up.
        BattleAlertManager.Instance.Enable = false;
        // Handlers must be in mZoneEvens before any zone event for this battle can be looked up.
        RegistAllZoneEvent();
        InitHandle();
        ClickTerrainEffect();

        EventManager.Subscribe("Event.SeekPoint", new EventManager.EvtCallback(this.OnRecvSeekPoint), true);
        // Unity's bool conversion is false for both null and a destroyed GameObject, so a panel
        // destroyed with an earlier scene is looked up again.
        if(!mPanel)
        {
            mPanel = GameObject.Find("UGUI_ROOT/Panel");
            ShowPanel(true);
        }
            

        // The touch handler reports unit selection, map taps and pinch gestures back to this
        // battle through the four callbacks.
        sceneTouchHandler = new SceneTouchHandler();
        sceneTouchHandler.OnUnitSelected += OnUnitSelected;
        sceneTouchHandler.OnMapTouch += OnMapTouch;
        sceneTouchHandler.OnPinchMoveEvent += OnPinchMoveEvent;
        sceneTouchHandler.OnPinchEndEvent += OnPinchEndEvent;
        
        // View target, replay and spectating flags are reset so a new battle does not inherit them
        // from an earlier one.
        ViewUnitLeft = null;
        IsReplay = false;
        IsSee = false;
    }

    bool mDisposed = false;

    // 注册所有的事件
    protected virtual void RegistAllZoneEvent()
    {
        // Each handler is a protected virtual method, so a derived battle can change a single
        // reaction without registering it again.
        RegistZoneEvent<PetTalkEvent>(ZoneEvent_PetTalkEvent);
        RegistZoneEvent<BubbleTalkEvent>(ZoneEvent_BubbleTalkEvent);
        RegistZoneEvent<SceneChatSystemEvent>(ZoneEvent_SceneChatSystemEvent);
        RegistZoneEvent<AddEffectEvent>(ZoneEvent_AddEffectEvent);
        RegistZoneEvent<DoScriptEvent>(ZoneEvent_DoScriptEvent);
        RegistZoneEvent<ScriptCommandEvent>(ZoneEvent_ScriptCommandEvent);
        RegistZoneEvent<CommonAI.ZoneClient.LockActorEvent>(ZoneEvent_LockActorEvent);
        RegistZoneEvent<ChatEvent>(ZoneEvent_ChatEvent);
        RegistZoneEvent<LookAtEvent>(ZoneEvent_LookAtEvent);
        RegistZoneEvent<ChangeTimeScaleEvent>(ZoneEvent_ChangeTimeScaleEvent);
        RegistZoneEvent<SceneAlertEvent>(ZoneEvent_SceneAlertEvent);
        RegistZoneEvent<CameraMoveToEvent>(ZoneEvent_CameraMoveToEvent);
        RegistZoneEvent<CameraZoomToEvent>(ZoneEvent_CameraZoomToEvent);
        RegistZoneEvent<CameraRotateToEvent>(ZoneEvent_CameraRotateToEvent);
        RegistZoneEvent<CameraFocusUnitEvent>(ZoneEvent_CameraFocusUnitEvent);
        RegistZoneEvent<CameraResetEvent>(ZoneEvent_CameraResetEvent);
        RegistZoneEvent<CameraHoldEvent>(ZoneEvent_CameraHoldEvent);
        RegistZoneEvent<ChangeSceneEvent>(ZoneEvent_ChangeSceneEvent);
        RegistZoneEvent<PlaySoundEvent>(ZoneEvent_PlaySoundEvent);
    }

    /// <summary>
    /// Does nothing without a local actor, because the look is always made from the actor.
    /// </summary>
    protected virtual void ZoneEvent_LookAtEvent(LookAtEvent ev)
    {
        if (Actor != null)
        {
            uint objID = 0;
            // A target that parses as an unsigned number is treated as an object ID, for example
            // "15" looks at object 15; any other text, including empty, falls back to the event's
            // x/y coordinates.
            if (uint.TryParse(ev.target, out objID))
                HudManager.Instance.TargetLook.Look(Actor.ObjectID, objID);
            else
                HudManager.Instance.TargetLook.Look(Actor.ObjectID, ev.x, ev.y);
        }
    }

    protected virtual void ZoneEvent_ChangeTimeScaleEvent(ChangeTimeScaleEvent ev)
    {
        // The event gives a percentage, so 100 keeps normal speed, 50 gives half speed and 0
        // freezes Unity's global time for every system that uses scaled time.
        Time.timeScale = ev.TimeScalePct / 100f;
    }

    protected virtual void ZoneEvent_SceneAlertEvent(SceneAlertEvent ev)
    {
        BattleAlertManager.Instance.Show(ev.Message, ev.index);
    }

    protected virtual void ZoneEvent_CameraMoveToEvent(CameraMoveToEvent ev)
    {
        CameraManager.Instance.CameraMoveTo(new Vector2(ev.x, ev.y), ev.MoveSpeedSec);
    }

    protected virtual void ZoneEvent_CameraZoomToEvent(CameraZoomToEvent ev)
    {
        CameraManager.Instance.CameraZoomTo(ev.ZoomDistance, ev.ZoomSpeedSec);
    }

    protected virtual void ZoneEvent_CameraRotateToEvent(CameraRotateToEvent ev)
    {
        CameraManager.Instance.CameraRotateTo(ev.RotateAngle, ev.RotateSpeedSec);
    }

    protected virtual void ZoneEvent_CameraFocusUnitEvent(CameraFocusUnitEvent ev)
    {
        var actor = GetBattleObject(ev.ObjectID) as TianyuAIUnit;
        if (actor != null)
        {
            CameraManager.Instance.CameraFocusUnit(actor);
        }
    }

    protected virtual void ZoneEvent_CameraResetEvent(CameraResetEvent ev)
    {
        CameraManager.Instance.ResetCamera(true);
    }

    protected virtual void ZoneEvent_CameraHoldEvent(CameraHoldEvent ev)
    {
        // Hold time arrives in milliseconds and is converted to seconds, for example 1500 becomes
        // 1.5.
        CameraManager.Instance.CameraHold(ev.x, ev.y, ev.TimeMS / 1000.0f);
    }

    protected virtual void ZoneEvent_ChangeSceneEvent(ChangeSceneEvent ev)
    {
        ChangeScene(ev);
    }

    protected virtual void ZoneEvent_PlaySoundEvent(PlaySoundEvent ev)
    {
        // objid only selects the channel: 0 plays the file as background music, and any other
        // value plays it as a voice line.
        if (ev.objid == 0)
        {
            TianyuSoundManager.GetTianyuInstance().PlayBGM(ev.filename);
        }
        else
        {
            TianyuSoundManager.GetTianyuInstance().PlayVoice(ev.filename);
        }
    }

    protected virtual void ZoneEvent_PetTalkEvent(PetTalkEvent ev)
    {
        TianyuAICell unit = null;
        // Talk for a pet that is not in the unit table is dropped entirely, including the Lua
        // notification.
        if (GetAllUnits().TryGetValue(ev.PetObj, out unit))
        {
            if (ev.TalkType != 0)
            {
                luaFunction.Instance.doLuaFunction("AddPetTalk", ev.TalkType, ev.Content);
            }

            // The bubble is only shown when the unit really is a pet, no story is running, the
            // first-entry scene is not playing and scene loading has finished.
            if (unit is TianyuAIPet && !StoryPlayer.GetInstance().GetStoryIsRunnting() && !isDoFirstEntryScene() && GameSceneMgr.Instance.isLoadingComplate)
            {
                (unit as TianyuAIPet).AddBubbleTalkInfo(ev.Content, "0", 0, 3000, true);
            }
        }
    }

    protected virtual void ZoneEvent_BubbleTalkEvent(BubbleTalkEvent ev)
    {
        // Only sets the pause flag; the talk infos are then queued in their original order.
        if (ev.PauseBattle)
        {
            PauseBattle(true);
        }
        foreach (var it in ev.TalkInfos)
        {
            AddBubbleTalk(it);
        }
    }

    protected virtual void ZoneEvent_SceneChatSystemEvent(SceneChatSystemEvent ev)
    {
        // Messages are shown by default, and are hidden only when a local actor exists and the
        // message is addressed to another player or another camp.
        bool isShow = true;
        if (Instance != null && Instance.Actor != null)
        {
            // Compares against the static Instance rather than this battle, so the global battle's
            // actor decides visibility.
            if (ev.To == ChatMessageType.PLAYER && ev.ToPlayerUUID != Instance.Actor.PlayerUUID)
            {
                isShow = false;
            }
            else if (ev.To == ChatMessageType.Camp && ev.Force != Instance.Actor.Force)
            {
                isShow = false;
            }
        }

        if (isShow)
        {
            BattleAlertManager.Instance.Show(ev.Message, ev.index);
        }
    }

    protected virtual void ZoneEvent_AddEffectEvent(AddEffectEvent ev)
    {
        Vector2 position = new Vector2(ev.x, ev.y);
        // Effects sent by the local actor get the higher self priority; all others play as scene
        // effects.
        if (Actor != null && Actor.ObjectID == ev.senderID)
        {
            PlayEffectByDirection(ev.effect, EffectPriority.Self_Active, position, ev.direction);
        }
        else
        {
            PlayEffectByDirection(ev.effect, EffectPriority.Scene_Effect, position, ev.direction);
        }
    }

    protected virtual void ZoneEvent_DoScriptEvent(DoScriptEvent ev)
    {
        DoScriptEvent(ev.ScriptFileName);
    }

    protected virtual void ZoneEvent_ScriptCommandEvent(ScriptCommandEvent ev)
    {
        DoScriptCommandEvent(ev.message);
    }

    protected virtual void ZoneEvent_LockActorEvent(CommonAI.ZoneClient.LockActorEvent ev)
    {
        OnLockActorEvent(ev);
    }

    protected virtual void ZoneEvent_ChatEvent(ChatEvent ev)
    {
        // Chat text goes through the same parser as script commands, so a chat message that starts
        // with a command prefix is executed as one.
        DoScriptCommandEvent(ev.Message);
    }


    /// <summary>
    /// After this runs, both the handler map and the script parser are null, so RegistZoneEvent and
    /// the ScriptCommand branch of DoScriptCommandEvent must not be reached again.
    /// </summary>
    private void DisposeEvent()
    {
        if (mZoneEvens != null)
        {
            mZoneEvens.Clear();
            mZoneEvens = null;
        }

        if (mSc != null)
        {
            mSc.Clear();
            mSc = null;
        }
    }

    public void AutoBattle(bool auto)
    {
        if (Actor != null)
        {
            // Guard mode is sent to the server, and the facing effect is shown only while auto
            // battle is off.
            Actor.SendUnitGuard(auto);
            Actor.ShowActorTowardEff(!auto);
        }
    }

    public bool canAutoBattle()
    {
        // Checks run in order and each one can veto: city scenes or battle-run startup, then the
        // close HUD's own switch, then game setting 14, which must equal 1.
        if (IsCity || ProjectSetting.IsStartWithBattleRun)
        {
            return false;
        }

        // A missing HUD or close HUD does not block auto battle; only an explicit refusal from it
        // does.
        if (HudManager.Instance != null && (HudManager.Instance.CloseHud != null))
        {
            if (HudManager.Instance.CloseHud.isEnableAutoBattle() == false)
            {
                return false;
            }
        }

        if (ProjectSetting.GetGameSetting(14) != 1)
        {
            return false;
        }
        return true;
    }

    protected bool mIsPause;

    protected bool mIsOver;

    protected bool isPause;

    protected bool isOver;

    protected bool _battlePause;

    public void PauseBattle(bool pause)
    {
        // PauseBattle and OverBattle only record the flag in mIsPause and mIsOver.
        mIsPause = pause;
    }

    public void OverBattle(bool over)
    {
        mIsOver = over;
    }

    public Vector3 ActorPos()
    {
        // Returns the zero vector when there is no actor; otherwise the actor's X, Y and Z are
        // copied axis for axis with no swap.
        Vector3 v3 = Vector3.zero;
        if (Actor != null)
        {
            v3.x = Actor.X;
            v3.y = Actor.Y;
            v3.z = Actor.Z;
        }
        return v3;
    }

    public byte ActorForce()
    {
        // Returns force 0 when there is no actor.
        if (Actor != null)
        {
            return Actor.Force;
        }
        return (byte)0;
    }

    public float ActorHeight()
    {
        float height = 0.0f;
        if (Actor != null)
        {
            height = Actor.Info.BodyHeight;
        }
        return height;
    }

    private static TianyuAIActor tempactor = null;

    public bool IsHideDeadModel()
    {
        bool result = false;
        // False unless scene data exists and its properties are TianyuSceneProperties, in which
        // case the HideModel flag decides.
        if (mSceneData != null)
        {
            TianyuSceneProperties prop = mSceneData.Properties as TianyuSceneProperties;
            if (prop != null)
            {
                result = prop.HideModel;
            }
        }
        return result;
    }

    protected CommonAIClient.Client.AbstractBattle mBattle;
    bool mLayerInited;
    TianyuAIActor mActor;            // 场景主角对象
    DecorationMgr mDecoMgr;          // 装饰物管理器
    ZoneInfo mTerrain;               // 场景地图数据
    CommonAI.Zone.ZoneEditor.SceneData mSceneData; // 场景地图信息，包括初始化的MapView属性
    bool mBattleInitd;  // 战斗初始化标记，防止多次初始化累积增加界面上对象

    #endregion

    #region 场景生成地图点击。

    #region 点击场景地图给人产生移动效果。

    // 点击空白摄像机朝设置的地方移动的位置。

    Vector2 SeekOrgPoint = Vector2.zero;
    Vector2 SeekPoint = Vector2.zero;

    #endregion

    #region 点击地面的事件。

    /// <summary>
    /// Static, so the list is shared by all battles.
    /// </summary>
    static List<uint> gNpcTalkList = new List<uint>();

    bool mCanClickTalkBtn = true;

    private IUnit mClickUnit;

    #endregion

    #region 点击地形显示事件。

    GameObject mClickTerrainEff = null;

    int mClickTerrainEffID;

    // 点击地表，用于显示效果

    bool isLoadingClickEff = false;
    #endregion

    #endregion

    #region 钻石场景中与NPC交互。
    public List<IUnit> mNearNpcList = new List<IUnit>();
    #endregion

    #region 演戏镜头控制。

    protected bool doObserver = false;//是否对他人执行观察操作
    protected bool doSearchObserver = false;//查找观察者
    protected bool doSerchTagert = false;//查找目标
    int TagertId = 0;//目标1
    int TagertId2 = 0;//目标2
    GameObject curDreamCamera = null;//当前镜头对象
    float doDreamCameraTime = 0;//镜头切换时间
    float doDreamCameraRunTime = 0;//镜头切换已用时间
    float delayTime;//镜头搜索间隔
    int mDreamCameraIndex = 0;
    bool mDreamCameraShow = false;//是否隐藏了自己
    bool isDoingDream = false;//战斗是否暂停
    protected string mObserverPlayerId = string.Empty;
    HashMap<string, GameObject> DreamCamera = new HashMap<string, GameObject>();
    #endregion

    /// <summary>
    /// NPC对话ID
    /// </summary>
    private int mTalkBtnClickTime = 0;
    /// <summary>
    /// 散布技能转向
    /// </summary>
    private TianyuAIUnit mFaceUnit = null;

    private bool mInterruptUnitSynchronization = false;

    #region 复活自己逻辑
    protected int mReliveType;
    protected float mReliveTeamerTime = 0f;
    protected TianyuAIUnit mReliveTeamerUnit = null;
    protected float mReliveTeamerTotalTime = 3f;
    #endregion

    private TianyuAIUnit mTalkNpcUint = null;

    public bool isReliveTeamer = false;

    private bool mIsUIInit = false;

    #region 角色转向处理
    private float SpeedDownDis;
    private float SpeedUpDis;

    private SeekTip mSeekTip;

    private bool m_ShowSeekAnim;
    #endregion

    #region 脚本命令

    public int mSeekNpcId = 0;

    #endregion

    #region 加载战斗类型

    protected BattleLoader mBattleLoader;

    #endregion

    #region 在场景中显示创建角色。

    /// <summary>
    /// 钻石连击
    /// </summary>
    public int ShowHitCount;

    #region 在战斗中播放特效

    /// <summary>
    /// 获得当前激活类型
    /// </summary>
    public PublicConst.EventActiveType mEventActiveType;

    #endregion

    private static bool gWeaponDataInited = false;

    public static HashMap<FendeLix.Plugins.ZaldaraUnitData.WeaponType, List<FendeLix.Plugins.WeaponChangeList>> FemaleWeaponList =
        new HashMap<FendeLix.Plugins.ZaldaraUnitData.WeaponType, List<FendeLix.Plugins.WeaponChangeList>>();

    public static HashMap<FendeLix.Plugins.ZaldaraUnitData.WeaponType, List<FendeLix.Plugins.WeaponChangeList>> MaleWeaponList =
        new HashMap<FendeLix.Plugins.ZaldaraUnitData.WeaponType, List<FendeLix.Plugins.WeaponChangeList>>();

    #endregion

    private GameObject mSceceEffect = null;

    /// <summary>
    /// Only three event types are handled, tested in order; any other ObjectEvent is ignored.
    /// </summary>
    void DoObjectEvent_unitary(ObjectEvent e)
    {
        if (e is UnitGotInstanceItemEvent)
        {
            GetItem(e as UnitGotInstanceItemEvent);
        }
        else if (e is UnitDeadEvent)
        {
            OnUnitDead(e as UnitDeadEvent);
        }
        else if (e is NewBubbleTalkEvent)
        {
            // Queued like BubbleTalkEvent talk, but this path never pauses the battle.
            NewBubbleTalkEvent nbe = e as NewBubbleTalkEvent;
            foreach (var it in nbe.TalkInfos)
            {
                AddBubbleTalk(it);
            }
        }
    }

    /// <summary>
    /// Prefixes are tested in order and the first match parses its fields and returns, so only a
    /// message matching none of them reaches the ScriptCommand parser; malformed numbers or
    /// booleans make int.Parse or bool.Parse throw.
    /// </summary>
    public virtual void DoScriptCommandEvent(string message)
    {
        #region 通过脚本控制镜头

        // Example "camera3000:2": the text after the prefix is "3000:2", giving time 3000 and
        // camera name "Camera2", which fades the camera and starts the dream camera; "camera3000"
        // has no name and does nothing but still returns.
        if (message.StartsWith("camera"))
        {
            string s = message.Substring(6);
            string[] parts = s.Split(':');
            int int_time = int.Parse(parts[0]);
            string cameraName = string.Empty;
            if (parts.Length > 1)
            {
                cameraName = "Camera" + parts[1];
            }
            if (cameraName != string.Empty)
            {
                iTween.CameraFadeTo(1f, 1f);
                doDreamCamera(true, cameraName, int_time, 1f);
            }
            return;
        }

        #endregion

        #region 切换镜头远近

        // "changeCamera" is 12 characters, so "changeCamera5:true" yields position 5 and flag
        // true, which are logged and passed to the camera manager.
        if (message.StartsWith("changeCamera"))
        {
            string s = message.Substring(12);
            string[] strs = s.Split(':');
            int p1 = int.Parse(strs[0]);
            bool b = bool.Parse(strs[1]);
            Debugger.Log(p1 + "==" + b);
            CameraManager.Instance.ChangeMainCameraPos(p1, b);
            return;
        }

        #endregion

        #region 显示&隐藏技能

        // For "showskill2:false" the index is 2; indexes below the Roll slot go to the skill bar,
        // the Roll slot itself goes to the roll skill, and higher indexes are ignored.
        if (message.StartsWith("showskill"))
        {
            string s = message.Substring(9);
            string[] strs = s.Split(':');

            int p1 = int.Parse(strs[0]);
            bool b = bool.Parse(strs[1]);

            if (p1 < (int)PublicConst.SkillPos.Roll)
            {
                HudManager.Instance.SkillBar.ScriptShowSkill(p1, b);
            }
            else if (p1 == (int)PublicConst.SkillPos.Roll)
            {
                HudManager.Instance.RollSkill.ScriptShowRollSkill(b);
            }
            return;
        }

        #endregion

        #region 禁用&激活技能

        // Same index rule as showskill: below Roll enables or disables a skill bar slot, Roll
        // toggles the roll skill, and higher indexes do nothing.
        if (message.StartsWith("enableSkill"))
        {
            string s = message.Substring(11);
            string[] MyString = s.Split(':');
            int int_idx = int.Parse(MyString[0]);
            bool bactive = bool.Parse(MyString[1]);
            if (int_idx < (int)PublicConst.SkillPos.Roll)
            {
                HudManager.Instance.SkillBar.ScriptEnableSkill(int_idx, bactive);
            }
            else if (int_idx == (int)PublicConst.SkillPos.Roll)
            {
                HudManager.Instance.RollSkill.ScriptEnableRollSkill(bactive);
            }
            return;
        }

        #endregion

        #region 地下城boss死亡场景控制

        // Everything after the 8-character prefix must be an unsigned number, for example
        // "bossKill1024" passes actor 1024.
        if (message.StartsWith("bossKill"))
        {
            string temp = message.Substring(8);
            uint actorId = uint.Parse(temp);

            CameraManager.Instance.BossKillCamera(actorId);

            return;
        }

        #endregion

        #region 隐藏BOSS血量

        // The prefix is 10 characters but 11 are skipped, so one separator is expected, as in
        // "hideBossHP:true"; false leaves the target info unchanged.
        if (message.StartsWith("hideBossHP"))
        {
            string temp = message.Substring(11);

            bool isHideBossHp = bool.Parse(temp);

            if (isHideBossHp)
            {
                ClearTargetInfo();
                HudManager.Instance.TargetInfo.isDead = isHideBossHp;
            }
            return;
        }

        #endregion

        #region 设置环境互动活动类型

        // Expects "activeType:type:show:uuid" with one separator after the 10-character prefix;
        // the local Actor must exist because its UUID is compared with the third field.
        if (message.StartsWith("activeType"))
        {
            string temp = message.Substring(11);
            string[] strTemp = temp.Split(':');

            string type = strTemp[0];
            bool isShow = bool.Parse(strTemp[1]);

            if (Actor.PlayerUUID.Equals(strTemp[2]))
            {
                // Showing an unknown type leaves the current value unchanged, while hiding always
                // resets it to None.
                if (isShow)
                {
                    if (type.Equals("fish"))
                    {
                        mEventActiveType = PublicConst.EventActiveType.Fish;
                    }
                    else if (type.Equals("dig"))
                    {
                        mEventActiveType = PublicConst.EventActiveType.Dig;
                    }
                }
                else
                {
                    mEventActiveType = PublicConst.EventActiveType.None;
                }
            }

            return;
        }
        #endregion

        #region 在战斗场景添加UI特效

        // Expects "sceneUIEff:path:depth:x:y:uuid" with all five fields present; the path cannot
        // contain a colon because the text is split on every colon.
        if (message.StartsWith("sceneUIEff"))
        {
            string temp = message.Substring(11);
            string[] strTemp = temp.Split(':');

            string path = strTemp[0];
            int depth = int.Parse(strTemp[1]);
            float offset_x = float.Parse(strTemp[2]);
            float offset_y = float.Parse(strTemp[3]);

            // An empty fifth field plays the effect for everyone; otherwise only the player whose
            // UUID matches sees it, and the effect is played through the static Instance.
            if (strTemp[4].Equals(string.Empty) || Actor.PlayerUUID.Equals(strTemp[4]))
            {
                Instance.PlayEditorUIEff(path, depth, offset_x, offset_y);
            }

            return;
        }

        #endregion

        // Only messages the ScriptCommand parser accepts are dispatched, on the method name it
        // extracts; unknown method names fall through to the default case and are ignored.
        if (mSc.InitMessage(message))
        {
            switch (mSc.Method)
            {
                #region 显示提示
                case SHOWTIP:
                    GameAlertManager.Instance.ShowNotify(mSc.Parameter_String[0]);
                    break;
                #endregion

                #region 清帝来袭提示
                case QIANGDI:
                    GateMgr.Instance.ShowBossTip();
                    break;
                #endregion

                #region 演戏场景动画
                case SCENEANI:
                    SceneAnimationMgr.Instance.DoAnimation(mSc.Parameter[0]);
                    break;
                #endregion

                // Needs two numeric parameters and one string parameter.
                case TEAMTIP:
                    AddTeamTip(mSc.Parameter[0], mSc.Parameter[1], mSc.Parameter_String[0]);
                    break;

                case TEAMBOSS:
                    ShowTeamTime(mSc.Parameter[0]);
                    break;
                case CountDownTip:
                    {
                        // Shown only when there is exactly one numeric and one string parameter;
                        // any other shape is ignored.
                        if (mSc.Parameter.Count == 1 && mSc.Parameter_String.Count == 1)
                        {
                            CountDownMgr.Instance.ShowCountDown(mSc.Parameter_String[0], mSc.Parameter[0]);
                        }
                    }
                    break;

                #region 加载冒泡文件
                case AISHOW:
                    {
                        // Both branches read Parameter[1] as the unit ID, so at least two numeric
                        // parameters are needed.
                        if (mSc.Parameter.Count > 0 && mSc.Parameter[0] == 0)
                        {
                            TianyuAICell v_UnitCell = null;

                            if (GetAllUnits().TryGetValue((uint)mSc.Parameter[1], out v_UnitCell) && v_UnitCell is TianyuAIUnit)
                            {
                                // Trap units of type TrapS skip the find-actor display, but still
                                // play their birth animation when one is configured.
                                if ((v_UnitCell as TianyuAIUnit).Properties.UMonsterType != TianyuUnitProperties.MonsterType.TrapS)
                                {
                                    (v_UnitCell as TianyuAIUnit).ShowFindActor(true);
                                }
                                if ((v_UnitCell as TianyuAIUnit).Properties.SpecialAnimation_Birth > 0)
                                {
                                    (v_UnitCell as TianyuAIUnit).DoZhuZhuang();
                                }
                            }
                        }
                        else
                        {
                            BubbleTalkEvent.TalkInfo delaybubbleTalk = new BubbleTalkEvent.TalkInfo();
                            delaybubbleTalk.TalkUnit = (uint)mSc.Parameter[1];
                            delaybubbleTalk.TalkActionType = "0";
                            delaybubbleTalk.TalkDelayTimeMS = 0;
                            delaybubbleTalk.TalkKeepTimeMS = 100;
                            // The first parameter picks the Lua text key; case 6 returns without
                            // adding a talk, and any other unlisted value adds a talk with no
                            // content set.
                            switch (mSc.Parameter[0])
                            {
                                case 1:
                                    delaybubbleTalk.TalkContent = (string)luaFunction.Instance.doLuaFunction("getTextFormLua", "textConfig/AllText", "qipao_taopao");
                                    break;
                                case 2:
                                    delaybubbleTalk.TalkContent = (string)luaFunction.Instance.doLuaFunction("getTextFormLua", "textConfig/AllText", "qipao_fennu");

                                    // Only case 2 reads a third numeric parameter, passing it
                                    // divided by 1000 to the unit's BianHong.
                                    TianyuAICell v_UnitCell3 = null;
                                    if (GetAllUnits().TryGetValue(delaybubbleTalk.TalkUnit, out v_UnitCell3))
                                    {
                                        v_UnitCell3.BianHong(mSc.Parameter[2] / 1000);
                                    }
                                    break;
                                case 3:
                                    delaybubbleTalk.TalkContent = (string)luaFunction.Instance.doLuaFunction("getTextFormLua", "textConfig/AllText", "qipao_hujiu");
                                    break;
                                case 4:
                                    delaybubbleTalk.TalkContent = (string)luaFunction.Instance.doLuaFunction("getTextFormLua", "textConfig/AllText", "qipao_chongfeng");
                                    break;
                                case 5:
                                    delaybubbleTalk.TalkContent = (string)luaFunction.Instance.doLuaFunction("getTextFormLua", "textConfig/AllText", "qipao_fakuang");
                                    break;
                                case 6:
                                    return;
                                default:
                                    break;
                            }
                            AddBubbleTalk(delaybubbleTalk);
                        }
                        break;
                    }
                #endregion
                default: break;
            }
        }
    }

    #region 计数
    /// <summary>
    /// 添加一个游戏中的对象
    /// </summary>
    public virtual void DoAddUnit(TianyuAIUnit unit)
    {
    }

    /// <summary>
    /// 退出战斗
    /// </summary>
    public virtual void DoLeave()
    {

    }

    /// <summary>
    /// 计时现在的战斗过了多久
    /// </summary>
    public int TimeCount { get; private set; }
    /// <summary>
    /// Client clock in milliseconds that snaps to the server time whenever a newer server timestamp
    /// arrives.
    /// </summary>
    private long mClientTime;
    private long mServerTime;
    /// <summary>
    /// Last remaining-seconds value sent to the HUD, kept so the HUD is only called when the shown
    /// second changes.
    /// </summary>
    private int mLastTime;
  
    /// <summary>
    /// Example: with the server at 10000 ms and a delta of 33, repeated updates give 10033 and
    /// 10066 until the layer reports 10100, which then replaces the client value, even if that
    /// moves the clock back.
    /// </summary>
    public virtual void EnvironmentUpDateLayer(CommonAI.ZoneClient.ZoneLayer layer, int delta)
    {
        if (layer.ServerTimeMS > mServerTime)
        {
            mServerTime = layer.ServerTimeMS;
            mClientTime = mServerTime;
        }
        else
        {
            mClientTime += delta;
        }

        // TimeCount is the truncated int form of the client clock, and ShowTime reads it next.
        TimeCount = (int)mClientTime;

        ShowTime();
        UpdateTeamTime();
        UpdateTeamTip_Up();
        UpdateTeamTip_Down();
        if (mIsJudgeFirstCountDown)
        {
            JudgeFirstCountDown(layer);
        }
    }

    /// <summary>
    /// Logs an error and returns if the battle was disposed, and shows nothing until the layer is
    /// initialized.
    /// </summary>
    protected virtual void ShowTime()
    {
        if (IsDisposed)
        {
            UnityEngine.Debug.LogError("this.IsDisposed");
            return;
        }
        if (!mLayerInited)
        {
            return;
        }

        // Only scenes with a positive time limit show a countdown, and it is skipped in battle-run
        // startup.
        if (mSceneData != null && mSceneData.TotalTimeLimitSEC > 0 && !ProjectSetting.IsStartWithBattleRun)
        {
            // Example: a 300 second limit and TimeCount 61500 give 300 - 61 = 239 seconds
            // remaining.
            int cur = mSceneData.TotalTimeLimitSEC - (TimeCount / 1000);
            if (cur != mLastTime)
            {
                mLastTime = cur;
                HudManager.Instance.CloseHud.ShowTime(mLastTime);
            }
        }
    }

    public void DoJudgeFirstCountDown()
    {
        mIsJudgeFirstCountDown = true;
    }

    #endregion


    #region 界面滚动条显示

    public bool showTip_Up = false;
    public float showTipStep_Up = 0;

    public bool showTip_Down = false;
    public float showTipStep_Down = 0;
    #endregion
}
