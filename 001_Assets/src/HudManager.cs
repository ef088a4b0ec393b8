/*
 * A single screen-sized HUD node, registered on the HUD layer, that builds or looks up each
 * in-battle HUD piece and exposes them as properties for other code to drive. InitHud calls the
 * per-piece helpers in a fixed order. Most helpers skip work when their property is already set.
 * Some pieces are constructed directly; others are fetched from scene objects by name and
 * component, and stay null if the object is absent, which is why later methods null-check them.
 * Release drops every reference and the instance, so the next Instance access builds a new
 * manager. Two plain data holders for effects and cached entries follow.
 */
using UnityEngine;
using CommonUnity3D.UGUI;
using CommonUnity3D.UGUIEditor.UI;
using Assets.Scripts.Setting;
using CommonUnity3D.UGUIEditor;
using CommonUnity3D;
using FendeLix;

public class HudManager : DisplayNode
{
    //=============================================================
    public const int HUD_TOP = 0x01;
    public const int HUD_LEFT = 0x02;
    public const int HUD_BOTTOM = 0x04;
    public const int HUD_RIGHT = 0x08;

    UERoot mRoot;
    /// <summary>
    /// Set by the constructor and cleared by Release; the Instance getter recreates it when null.
    /// </summary>
    static private HudManager mInstance;

    //=============================================================

    public HudManager()
        : base(string.Empty)
    {
        // Assigned before Init, so any direct construction also replaces the shared instance.
        mInstance = this;
        Init();
    }

    /// <summary>
    /// Pieces are null until InitHud or initlastUGUI fills them, and scene-found ones stay null
    /// when their object is missing.
    /// </summary>
    public HeroInfoHud HeroInfo { get; private set; }

    public SmallMapHud SmallMap { get; private set; }

    public RockerHud Rocker { get; private set; }

    public GameObject Mouse { get; private set; }

    public GameObject Panle { get; private set; }

    public CanvasGroup uGUI { get; private set; }

    public SkillBarHud SkillBar { get; private set; }

    public ChangeTargetHud ChangeTarget { get; private set; }

    public RollSkillHud RollSkill { get; private set; }

    public ExpManager expManager { get; private set; }

    public TargetInfoHud TargetInfo { get; private set; }

    public MainMenuHud MainMenuInfo { get; private set; }

    public SingTimeHud SingTimeHud { get; private set; }

    public BattleTarget TargetHud { get; private set; }

    public LookAtTarget TargetLook { get; private set; }

    public JiangShiHud JiangShi { get; private set; }

    public BattleClose CloseHud { get; private set; }

    public JinDuTiao JinDuHud { get; private set; }

    /// <summary>
    /// Unlike the other pieces, this one has a public setter and is not assigned anywhere in this
    /// class.
    /// </summary>
    public NewUGui mapUgui { get; set; }

    public PowerHud powerHud { get; private set; }

    //=============================================================

    public static HudManager Instance
    {
        // Lazy creation: the first access, or the first after Release, runs the constructor, which
        // sizes the node and adds it to the HUD layer again.
        get
        {
            if (mInstance == null)
            {
                mInstance = new HudManager();
            }
            return mInstance;
        }
    }

    void Init()
    {
        Name = "HudManager";
        // Taken from the screen size once, when the manager is constructed.
        Size2D = new Vector2(Screen.width, Screen.height);

        // Children added through AddHudUI sit under this node, which lives on the HUD layer.
        NewUGuiManger.Instance.LayerAddChild(this, NewUGui.UILayer.HUD);
    }

    /// <summary>
    /// Safe to call again, since most helpers return early when their piece already exists. The
    /// close and progress-bar HUDs are built only when the game did not start straight into battle.
    /// </summary>
    public void InitHud()
    {
        InitHeroInfo();
        InitSmallMap();        
        InitRocker();
        InitSkillBar();
        InitChangeWeapon();
        InitRollSkill();
        InitTargetInfo();
        InitExpManager();
        InitMainMenuInfo();
        InitSingTimeHud();
        InitTargetHud();
        InitTargetLook();
        InitPowerHud();
        if (!ProjectSetting.IsStartWithBattleRun)
        {
            InitCloseHud();
            InitJinDuHud();
        }
        InitJangShiHud();
        
        BattleHongPingMgr.Instance.InitObj();//初始化洪屏
    }

    void InitHeroInfo()
    {
        if (HeroInfo == null)
        {
            HeroInfo = new HeroInfoHud();
        }
    }

    void InitSmallMap()
    {
        if (SmallMap == null)
        {
            SmallMap = new SmallMapHud();
        }
    }

    void InitRocker()
    {
        if (Rocker == null)
        {
            // Looked up by hierarchy path; if the frame is missing, Rocker stays null and the
            // later visibility and clear calls skip it.
            GameObject rockerObject = GameObject.Find("UGUI_ROOT/RockerFrame");
            if (rockerObject != null)
            {
                Rocker = rockerObject.GetComponent<RockerHud>();
            }
        }

        if (Panle == null)
        {
            Panle = GameObject.Find("UGUI_ROOT/Panel");

        }

        if (Mouse == null)
        {
            // Falls back to the touch gesture object when no mouse gesture object exists.
            Mouse = GameObject.Find("Mouse Gestures");
            if (Mouse == null)
                Mouse = GameObject.Find("TouchScreen Gestures");
          
        }

        if (uGUI == null)
        {
            // This CanvasGroup is what CanClickUI toggles to block or allow input on the whole
            // UGUI root.
            uGUI = GameObject.Find("UGUI_ROOT").GetComponent<CanvasGroup>();
        }
    }

    void InitSkillBar()
    {
        if (SkillBar == null)
        {
            GameObject skillObject = GameObject.Find("SkillManager");
            if (skillObject != null)
            {
                SkillBar = skillObject.GetComponent<SkillBarHud>();
            }
        }
    }

    void InitChangeWeapon()
    {
        if (ChangeTarget == null)
        {
            GameObject weaponObject = GameObject.Find("ChangeTargetManager");
            if (weaponObject != null)
            {
                ChangeTarget = weaponObject.GetComponent<ChangeTargetHud>();
            }
        }
    }

    void InitRollSkill()
    {
        if (RollSkill == null)
        {
            GameObject rollObject = GameObject.Find("RollSkillManager");
            if (rollObject != null)
            {
                RollSkill = rollObject.GetComponent<RollSkillHud>();
            }
        }
    }

    void InitExpManager()
    {
        if(expManager == null)
        {
            GameObject expObj = GameObject.Find("ExpManager");
            if (expObj != null)
            {
                // initExp runs only on the first successful lookup, because the null guard skips
                // the whole block once expManager is set.
                expManager = expObj.GetComponent<ExpManager>();
                expObj.SetActive(true);
                expManager.initExp();
            }
        }
    }

    public void InitTargetInfo()
    {
        if (TargetInfo == null)
        {
            TargetInfo = new TargetInfoHud();
        }
    }

    void InitMainMenuInfo()
    {
        if(MainMenuInfo == null)
        {
            MainMenuInfo = new MainMenuHud();
            // Cache data is checked only when the main menu is first created.
            PublicConst.checkCacheData();
        }
    }

    void InitSingTimeHud()
    {
        if(SingTimeHud == null)
        {
            GameObject sTimeObj = GameObject.Find("SingTime");
            if(sTimeObj != null)
            {
                this.SingTimeHud = sTimeObj.GetComponent<SingTimeHud>();
                // The casting-time bar starts hidden until something shows it.
                this.SingTimeHud.Visible = false;
            }
        }
    }

    void InitTargetHud()
    {
        if (this.TargetHud == null)
        {
            this.TargetHud = new BattleTarget();
        }
    }

    void InitTargetLook()
    {
        if (TargetLook == null)
        {
            GameObject look = GameObject.Find("LookTarget");
            if (look != null)
            {
                TargetLook = look.GetComponent<LookAtTarget>();
            }
        }
    }

    void InitJangShiHud()
    {
    }

    void InitCloseHud()
    {
        if (CloseHud == null)
        {
            CloseHud = new BattleClose();
            // -1 in both fields means no pending trial progress. For example, with a current step
            // of 2 and a max of 5, the progress is shown once and both fields reset to -1, so a
            // later call does not show it again.
            if (PublicConst.ShiLianCurStep != -1 && PublicConst.ShiLianMaxStep != -1)
            {

                CloseHud.ShowHeroShiLian(PublicConst.ShiLianCurStep, PublicConst.ShiLianMaxStep);
                PublicConst.ShiLianCurStep = -1;
                PublicConst.ShiLianMaxStep = -1;
            }
        }
    }

    void InitJinDuHud()
    {
        if (JinDuHud == null)
        {
            JinDuHud = new JinDuTiao();
        }
    }

   

    void InitPowerHud()
    {
        if (powerHud == null)
            powerHud = new PowerHud();
    }

    //=============================================================
    public void AddHudUI(DisplayNode hud)
    {
        AddChild(hud);
    }

    /// <summary>
    /// Sets this node's visibility and also toggles each scene-found piece separately. The Lua
    /// ShowHUD call is skipped when the game started straight into battle.
    /// </summary>
    public void HideAllHud(bool hide)
    {
        Visible = !hide;

        if (Rocker != null) Rocker.Visible = !hide;
        if (SkillBar != null) SkillBar.Visible = !hide;
        if (ChangeTarget != null) ChangeTarget.Visible = !hide;
        if (RollSkill != null) RollSkill.Visible = !hide;
        if (HeroInfo != null)
            HeroInfo.Hide(hide);
        if (TargetInfo != null)
            TargetInfo.Hide(hide);
        if (!ProjectSetting.IsStartWithBattleRun)
            luaFunction.Instance.doLuaFunction("ShowHUD", !hide);

        // On hide, transient battle displays are cleared; showing again does not restore them.
        if (hide)
        {
            if (TargetHud != null) TargetHud.Clear();
            if (CloseHud != null) CloseHud.Clear();
            if (JinDuHud != null) JinDuHud.Clear(false);
            if (TargetLook != null) TargetLook.Clear();
        }
    }

    public void initLadderBattle()//移除竞技场不需要的Hud
    {
        if (HeroInfo != null)
            HeroInfo.initBattle();
        if (TargetInfo != null)
            TargetInfo.initBattle();
    }

    /// <summary>
    /// Clears each piece but keeps the references, so InitHud will not rebuild them.
    /// HideAllHud(true) then clears the target, close, progress and look-at pieces a second time.
    /// </summary>
    public void Clear()
    {
        if (HeroInfo != null) HeroInfo.Clear();
        if (SmallMap != null) SmallMap.Clear();
        if (Rocker != null) Rocker.Clear();//清除摇杆数据
        if (SkillBar != null) SkillBar.Clear();
        if (ChangeTarget != null) ChangeTarget.Clear();
        if (RollSkill != null) RollSkill.Clear();
        if (TargetHud != null) TargetHud.Clear();
        if (CloseHud != null) CloseHud.Clear();
        if (JinDuHud != null) JinDuHud.Clear(false);
        if (TargetLook != null) TargetLook.Clear();
        if (MainMenuInfo != null) MainMenuInfo.Clear();
        HideAllHud(true);
        this.ClearShowUpdateLevelAtt();
    }

    /// <summary>
    /// 清理lua的显示升级属性数据
    /// </summary>
    public void ClearShowUpdateLevelAtt()
    {
        luaFunction.Instance.doLuaFunction("ClearShowUpdateLevelAtt");
    }

    /// <summary>
    /// Simulated experience data is cleared when the level stayed the same or rose. For example, a
    /// change from 4 to 5 clears it, while a drop from 5 to 4 keeps it.
    /// </summary>
    public void LevelExpPush(int lastLevel, int cLevel, int cExp, int mExp)
    {
        if (expManager != null)
        {
            expManager.setLevelExpPushData(lastLevel, cLevel, cExp, mExp);
            // Every case except lastLevel > cLevel reaches this branch.
            if (lastLevel <= cLevel)
                expManager.clearSimulateData();
        }
        if (HeroInfo != null)
        {
            HeroInfo.SetLevel(cLevel);
        }
    }

    public void FightPowerPush(int figth)
    {
        if (HeroInfo != null)
        {
            HeroInfo.updatFight(figth);
        }
    }

    public void addVipExpPush(int level)
    {
        // Forwards the new VIP level straight to the hero info panel.
        HeroInfo.updateVip(level);
    }


    /// <summary>
    /// Rebuilds exactly the pieces ReleaseUGui nulls, this time with no null checks. It then
    /// refreshes the pet head, initialises the map UI and asks Lua to open the cached UI.
    /// </summary>
    public void initlastUGUI()
    {
        HeroInfo = new HeroInfoHud();
        HeroInfo.RefreshPetHead();
        TargetInfo = new TargetInfoHud();
        SmallMap = new SmallMapHud();
        MainMenuInfo = new MainMenuHud();
        CloseHud = new BattleClose();
        JinDuHud = new JinDuTiao();
        MapUI.GetInstance().Init();

        luaFunction.Instance.doLuaFunction("openCacleUi");
    }

    /// <summary>
    /// Tears down only the UGUI-built pieces and the map UI. Scene-found components and the
    /// singleton itself stay in place, so initlastUGUI can rebuild them.
    /// </summary>
    public void ReleaseUGui()
    {
        if (HeroInfo != null)
        {
            HeroInfo.Release();
        }
        if (TargetInfo != null)
        {
            TargetInfo.Release();
        }
        MapUI.GetInstance().Release();

        HeroInfo = null; TargetInfo = null;

        if (SmallMap != null)
        {
            SmallMap.Clear();
            SmallMap = null;
        }
        if (MainMenuInfo != null)
        {
            MainMenuInfo.Release();
        }
        if (CloseHud != null)
        {
            CloseHud.Dispose();
        }
        MainMenuInfo = null; CloseHud = null; JinDuHud = null;
    }

    /// <summary>
    /// Only HeroInfo, TargetInfo, MainMenuInfo and CloseHud get explicit release calls; the other
    /// references are simply dropped. Clearing mInstance makes the next Instance access build a
    /// fresh manager.
    /// </summary>
    public void Release()
    {
        if (HeroInfo != null)
        {
            HeroInfo.Release();
        }

        HeroInfo = null;
        SmallMap = null; Rocker = null; Mouse = null;
        Panle = null; uGUI = null; SkillBar = null; ChangeTarget = null; RollSkill = null; expManager = null;
        if (TargetInfo != null)
        {
            TargetInfo.Release();
        }
        TargetInfo = null;
        if (MainMenuInfo != null)
        {
            MainMenuInfo.Release();
        }
        MainMenuInfo = null;
        SingTimeHud = null; TargetHud = null; TargetLook = null;

        if (CloseHud != null)
        {
            CloseHud.Dispose();
            CloseHud = null;
        }
        JinDuHud = null;
        mInstance = null;
    }

    public void ShowMainMenu(bool isShow)
    {
        // The main menu is toggled only while in the city; elsewhere the call does nothing.
        if (MainMenuInfo != null && TianyuBattle.IsCity)
            MainMenuInfo.Visible = isShow;
    }

    public void VisibleRocker(bool show)
    {
        
        // A request to show the rocker is ignored in the Fam_Local scene type, but hiding it still
        // goes through.
        if (show && DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.Fam_Local)
            return;

		if (Rocker != null) {
			Rocker.Visible = show;
		}
    }

    public void CanClickUI(bool isCan)
    {
        if (uGUI != null)
        {
            // Both flags are set together, so the root stops receiving clicks and also shows as
            // non-interactive.
            uGUI.blocksRaycasts = isCan;
            uGUI.interactable = isCan;
        }
    }

    public void VisiblePanle(bool show)
    {
        Panle.SetActive(show);
    }

    public void setActorTitle(string title)
    {
        // Skipped when there is no battle instance or no actor yet, so an early call does nothing.
        if (TianyuBattle.Instance != null && TianyuBattle.Instance.Actor != null)
            TianyuBattle.Instance.Actor.InfoBar.SetTitle(title, true);
    }

    public void takeOffTitle()
    {
        // Hides the actor's title rather than clearing its text, so setActorTitle can show a title
        // again later.
        if (TianyuBattle.Instance != null && TianyuBattle.Instance.Actor != null)
            TianyuBattle.Instance.Actor.InfoBar.setTitleActive(false, false);
    }
    //=============================================================
}
/// <summary>
/// Holds an effect's game object, its auto-close value and its resource path, with no behaviour of
/// its own.
/// </summary>
public class EffectData
{
    public int m_autoClose = 0;
    public GameObject m_obj = null;
    public string res = string.Empty;
}

/// <summary>
/// A cache entry pairing an integer tag with a resource path and an auto-close value.
/// </summary>
public class CacheData
{
    public int tag;
    public string res = string.Empty;
    public int autoClose;
}
