/*
 * Drives the player's own heads-up display: portrait, name, level, fight power, VIP, HP and anger
 * gauges, buff icons with cooldown covers, a pet portrait with a reset countdown, a phone status
 * strip, and a rotating welfare message with its countdown. Construction loads one GUI layout,
 * looks up widgets by name, binds either the PVP or the regular battle widget set according to the
 * scene type, and attaches to the shared user data as an observer. A caller must drive Update
 * every frame; it throttles the phone strip to once a minute, ticks the pet countdown once per
 * whole second, and steps the welfare message cycle. Buff methods keep buffList and the buff
 * canvas children in the same order, because icon i is treated as belonging to buffList[i].
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using UnityEngine.UI;
using CommonUI.Gemo;
using CommonUI_Unity3D.Impl;
using CommonUnity3D.UGUI;
using CommonUnity3D.UGUIEditor;
using CommonUnity3D.UGUIEditor.UI;
using CommonAI.ZoneClient;
using CommonAI.Zone;
using CommonLang;
using UnityEngine.EventSystems;
using Assets.Scripts.Setting;
using pomelo.pet;

/// <summary>
/// Registered with the user data in InitCompmont, but Notify ignores every notification and the
/// attach and detach hooks do nothing, so all updates arrive through the public setters.
/// </summary>
public class HeroInfoHud : IObserver<UserDatas>
{
    /// <summary>
    /// Root of the loaded layout; every widget lookup goes through it, and Release destroys it and
    /// sets it to null.
    /// </summary>
    NewUGui mRoot;
    /// <summary>
    /// Remembers the requested visibility of the fight-power button so initBattle can apply it
    /// again when it rebinds widgets in a city scene.
    /// </summary>
    public bool isOpen = true;
    UECanvas mHeadCanvas;
    UECanvas mInBattle;
    UECanvas mpvpInBattle;
    /// <summary>
    /// mFace1, mLevel1, mFightPower1, mHeadCanvas1, mHP, mAnger and mBuffCanvas are rebound by
    /// initBattle to either the PVP or the regular widget set, so setters always draw into the set
    /// that is currently shown.
    /// </summary>
    UEImageBox mFace1;
    UELabel mLevel1;
    UELabel mFightPower1;
    UECanvas mHeadCanvas1;
    UEGauge mHP;
    UELabel mHPLabel;
    UEGauge mAnger;
    UELabel mAngerLabel;
    UECanvas mBuffCanvas;
    UELabel mVip;
    /// <summary>
    /// Order matters: the buff canvas holds one icon per entry in the same order, and BuffUpdate
    /// and RemoveBuffIcon look up children by list index.
    /// </summary>
    public List<BuffTemplate> buffList = new List<BuffTemplate>();
    UEImageBox mLockHP;

    UEGauge mPetHp;
    UELabel mPetHpTxt;
    UECanvas mPetCanvas;
    UEImageBox mPetHead;
    UELabel mPetLevel;
    UECanvas mPetResetMask;
    UELabel mPetResetTxt;
    /// <summary>
    /// Sums the HP deltas passed to SetUserHP; InitUserInfo resets it to 0.
    /// </summary>
    public int targetHP = 0;
    /// <summary>
    /// Cached by InitUserInfo so initBattle can redraw the gauge after it switches widget sets.
    /// </summary>
    public int mNewHP = 0;
    public int mMaxHP = 0;

    public int targetAnger = 0;
    public int mMaxAnger = 0;
    public int mNewAnger = 0;

    public bool isDead = false;

    UECanvas mPhoneCanvas;
    UEImageBox mPhoneType1;
    UEImageBox mPhoneType2;
    UEImageBox mPhoneType3;
    UEImageBox mPhoneType4;
    UEImageBox mPhoneType5;
    UELabel mPhoneTime;
    UEGauge mPhoneElectricity;
    UEImageBox duizhang;

    UELabel mName;
    public UECanvas zhanliCanvas;
    UETextButton zhanli;

    UECanvas mWelfareCanvas;
    UETextButton mWelfareBut;
    UETextBoxHtml mWelfareHtml;
    UELabel mWelfareTime;
    /// <summary>
    /// Welfare state: m_welfareUpdateTime is the remaining countdown in seconds, the show and hide
    /// times are durations read from config, m_curSpeakTime and m_endSpeakTime are the whole
    /// seconds when the current show or hide phase began, and m_countTime is the last countdown
    /// tick.
    /// </summary>
    int m_textID;
    int m_welfareUpdateTime = 0;
    int m_SpeakShowTime = 0;
    int m_SpeakHideTime = 0;
    int m_curSpeakTime = 0;
    int m_endSpeakTime = 0;
    bool m_startSpeak = false;
    bool m_endSpeak = false;
    int m_SpeakCount = 0;
    bool isOpenWelfareUI = false;
    int m_countTime = 0;
    bool welfareMallIsOpen = false;


    /// <summary>
    /// Read by HeadClick in replay or spectator mode to move the camera to that player.
    /// </summary>
    string mViewPlayerUUID;

    /// <summary>
    /// Gates BuffUpdate; AddBuffIcon sets it and BuffRemove clears it when the list becomes empty.
    /// </summary>
    bool hasBuff = false;

    public NewUGui getRoot()
    {
        return mRoot;
    }


    /// <summary>
    /// Constructing the HUD does all the setup at once: it loads the layout, binds the widgets and
    /// subscribes to user data.
    /// </summary>
    public HeroInfoHud()
    {
        Init();
    }

    void Init()
    {
        mRoot = NewUGui.CreateCS("kung_fox/ui_zjm_tou1.gui.xml", NewUGui.UILayer.HUD, 1, UITAG.GetTag("GameUiHeroInfoHud"), false);

        InitCompmont();
    }

    /// <summary>
    /// Order matters here: widgets are looked up first, because RefreshPetHead and initBattle read
    /// them.
    /// </summary>
    void InitCompmont()
    {
        mVip = mRoot.GetUI("va3") as UELabel;
        UIComponent v1 = mRoot.GetUI("va1") as UIComponent;
        // The VIP widget is enabled and made interactive so that its clicks reach VipClick.
        v1.Enable = true; v1.IsInteractive = true;
        v1.event_PointerClick = VipClick;

        // 头像
        mHeadCanvas = mRoot.GetUI("toubt") as UECanvas;
        duizhang = mRoot.GetUI("dui") as UEImageBox;

        // pvp 房间头像显示
        mpvpInBattle = mRoot.GetUI("totalcontainers2") as UECanvas;

        // 副本战斗中头像显示
        mInBattle = mRoot.GetUI("totalcontainers1") as UECanvas;

        NewUGuiManger.Instance.InitAnchorLayer(mInBattle, 3);
        NewUGuiManger.Instance.InitAnchorLayer(mpvpInBattle, 3);

        mPhoneCanvas = mRoot.GetUI("xxk") as UECanvas;
        NewUGuiManger.Instance.InitAnchorLayer(mPhoneCanvas, 6);

        UECanvas bxz = mRoot.GetUI("bxz") as UECanvas;
        NewUGuiManger.Instance.InitAnchorLayer(bxz, 12);
        UECanvas gnk = mRoot.GetUI("gnk1") as UECanvas;
        NewUGuiManger.Instance.InitAnchorLayer(gnk, 1);


        mName = mRoot.GetUI("xzmn1") as UELabel;
        // The HP lock marker starts hidden; ShowLockHP and Clear control it later.
        mLockHP = mRoot.GetUI("st") as UEImageBox;
        mLockHP.Visible = false;

        mPetCanvas = mRoot.GetUI("cwk") as UECanvas;
        mPetHp = mRoot.GetUI("cwxt") as UEGauge;
        mPetHpTxt = mRoot.GetUI("cwxtt") as UELabel;
        mPetHead = mRoot.GetUI("cwt") as UEImageBox;
        mPetLevel = mRoot.GetUI("cwdj") as UELabel;
        mPetResetMask = mRoot.GetUI("sxz") as UECanvas;
        mPetResetTxt = mRoot.GetUI("sxp") as UELabel;
        mPetCanvas.Enable = true;
        mPetCanvas.IsInteractive = true;
        mPetHp.Enable = true;
        mPetHp.IsInteractive = true;
        // The reset mask is set up as a radial fill. UpdateTime shrinks fillAmount as the
        // countdown runs, for example to 0.4 when 4 of 10 seconds remain, and ShowPetReset refills
        // it to 1.
        mPetResetMask.Graphics.IsShowUILayout = false;
        mPetResetMask.Graphics.type = Image.Type.Filled;
        mPetResetMask.Graphics.fillMethod = Image.FillMethod.Radial360;
        mPetResetMask.Graphics.fillOrigin = 2;
        mPetResetMask.Graphics.fillClockwise = false;

        zhanliCanvas = mRoot.GetUI("zhanli") as UECanvas;
        zhanli = mRoot.GetUI("tisheng") as UETextButton;
        //激活
        zhanli.event_PointerClick = (sender, touch) =>
        {
            HudManager.Instance.MainMenuInfo.clickIconRemoveEffect(UITAG.GetTag("GameUIBattleBook"));
            luaFunction.Instance.doLuaFunction("OpenUI", UITAG.GetTag("GameUIBattleBook"));
        };

        mWelfareTime = mRoot.GetUI("time") as UELabel;
        mWelfareCanvas = mRoot.GetUI("kuang") as UECanvas;
        mWelfareBut = mRoot.GetUI("shangren") as UETextButton;
        mWelfareHtml = mRoot.GetUI("ad") as UETextBoxHtml;

        mWelfareBut.event_PointerClick = (sender, touch) =>
        {
            luaFunction.Instance.doLuaFunction("OpenUI", UITAG.GetTag("GameUIFirstRechargeShenMi"));
        };

        // Runs after the pet widgets above are bound, so the pet portrait reflects the current
        // user data.
        RefreshPetHead();

        initBattle();

        DataMgr.Instance.UserData.AttachObserver(this);

        // These lines run after initBattle, so the fight-power button and its canvas end up
        // visible on construction whatever the scene.
        zhanli.Visible = true;
        zhanliCanvas.Visible = true;
    }
    #region 战斗处理

    /// <summary>
    /// Hides both portrait containers, then shows one and rebinds the shared widget fields to it.
    /// It then redraws level, fight power, VIP, HP and anger from user data and cached values. It
    /// can be called again whenever the scene changes.
    /// </summary>
    public void initBattle()
    {
        mpvpInBattle.Visible = false;
        mInBattle.Visible = false;

        // Six scene types, replay included, use the PVP widget set; every other scene uses the
        // regular set.
        if (DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.LADDER
            || DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.Local_Replay
            || DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.PVP
            || DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.ARENA_BATTLE
            || DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.Fam_Local_Pvp
            || DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.LEAGON_MATCH)
        {
            mpvpInBattle.Visible = true;

            mFace1 = mRoot.GetUI("tx2") as UEImageBox; ;
            mFightPower1 = mRoot.GetUI("zl2") as UELabel;
            // The PVP set has no level label, so SetLevel does nothing while it is bound.
            mLevel1 = null;
            mHeadCanvas1 = mRoot.GetUI("toubt2") as UECanvas;
            mHeadCanvas1.Enable = true;
            mHeadCanvas1.IsInteractive = true;

            mHeadCanvas1.event_PointerClick = HeadClick;



            mHP = mRoot.GetUI("xx3") as UEGauge;
            mHPLabel = mRoot.GetUI("gvd3") as UELabel;
            mAnger = mRoot.GetUI("xx4") as UEGauge;
            mAngerLabel = mRoot.GetUI("gvd4") as UELabel;
            mBuffCanvas = mRoot.GetUI("bfff2") as UECanvas;
        }
        else
        {
            mInBattle.Visible = true;

            mFace1 = mRoot.GetUI("tx1") as UEImageBox; ;
            mFightPower1 = mRoot.GetUI("zl1") as UELabel;
            mLevel1 = mRoot.GetUI("dj1") as UELabel;
            mHeadCanvas1 = mRoot.GetUI("toubt1") as UECanvas;
            mHeadCanvas1.Enable = true;
            mHeadCanvas1.IsInteractive = true;

            mHeadCanvas1.event_PointerClick = HeadClick;

            mHP = mRoot.GetUI("xx1") as UEGauge;
            mHPLabel = mRoot.GetUI("gvd1") as UELabel;
            mAnger = mRoot.GetUI("xx2") as UEGauge;
            mAngerLabel = mRoot.GetUI("gvd2") as UELabel;
            mBuffCanvas = mRoot.GetUI("bfff") as UECanvas;
        }

        mFace1.Enable = false;

        mPhoneType1 = mRoot.GetUI("xh1") as UEImageBox;
        mPhoneType2 = mRoot.GetUI("xh2") as UEImageBox;
        mPhoneType3 = mRoot.GetUI("xh3") as UEImageBox;
        mPhoneType4 = mRoot.GetUI("xh4") as UEImageBox;
        mPhoneType5 = mRoot.GetUI("xh5") as UEImageBox;
        mPhoneTime = mRoot.GetUI("sj") as UELabel;
        mPhoneElectricity = mRoot.GetUI("dc") as UEGauge;

        // Each value falls back to 0 when user data has no such attribute.
        SetLevel(DataMgr.Instance.UserData.TryToGetIntAttribute(UserDatas.NotiFyStatus.LEVEL, 0));
        SetFightPower(DataMgr.Instance.UserData.TryToGetIntAttribute(UserDatas.NotiFyStatus.FIGHTPOWER, 0));
        SetVip(DataMgr.Instance.UserData.TryToGetIntAttribute(UserDatas.NotiFyStatus.VIP, 0));
        // Before InitUserInfo both values are 0; SetHP treats a max of 0 as an empty gauge and
        // shows "0/0".
        SetHP(mNewHP, mMaxHP);
        SetAnger(mNewAnger, mMaxAnger);

        mName.Text = DataMgr.Instance.UserData.Name;

        // In a city the fight-power button follows isOpen and the welfare canvas follows the mall
        // flag. Outside a city both are hidden.
        if (TianyuBattle.IsCity)
        {
            if (isOpen)
            {
                zhanliCanvas.Visible = true;
            }
            if (welfareMallIsOpen)
            {
                setWelfareCanvas(true);
            }
            else
            {
                setWelfareCanvas(false);
            }
        }
        else
        {
            zhanliCanvas.Visible = false;

            setWelfareCanvas(false);
        }
    }

    public void setZhanliBTShow(bool show)
    {
        isOpen = show;
        if (zhanliCanvas != null)
        {
            zhanliCanvas.Visible = show;
        }
    }

    /// <summary>
    /// The show argument only counts while the countdown is positive, the scene is a city and the
    /// welfare mall is open; in every other case the canvas is hidden.
    /// </summary>
    public void setWelfareCanvas(bool show)
    {
        if (m_welfareUpdateTime > 0 && TianyuBattle.IsCity && welfareMallIsOpen)
        {
            mWelfareCanvas.Visible = show;
        }
        else
        {
            mWelfareCanvas.Visible = false;
        }
    }

    /// <summary>
    /// Looks up the message canvas again on each call. When isUi is true the canvas stays hidden
    /// whatever show is. isUi is stored so UpdateSpeak can pass the same value back.
    /// </summary>
    public void setWelfareXmlVisible(bool show, bool isUi)
    {
        UECanvas m_canvas = mRoot.GetUI("wzk") as UECanvas;
        isOpenWelfareUI = isUi;
        if (!isOpenWelfareUI)
        {
            m_canvas.Visible = show;
        }
        else
        {
            m_canvas.Visible = false;
        }
    }

    public void setWelfareMallIsOpen(bool temp)
    {
        welfareMallIsOpen = temp;
    }

    /// <summary>
    /// Starts a welfare cycle. Both timers are stamped with the current whole second. When time is
    /// positive it loads the durations, enters the show phase and displays message 1; otherwise it
    /// only stores the id and the countdown.
    /// </summary>
    public void setWelfareData(int id, int time)
    {
        m_textID = id;
        m_welfareUpdateTime = time;
        m_curSpeakTime = (int)Time.time;
        m_countTime = (int)Time.time;
        if (time > 0)
        {
            setStartWithEndTime();
            m_startSpeak = true;
            m_SpeakCount = 1;
            setSpeakText(m_SpeakCount);
        }
    }

    /// <summary>
    /// Shows the name in green when it matches the player's own name, and in white for anyone else.
    /// </summary>
    public void setNowName(string name)
    {
        mName.Text = name;
        if (name == DataMgr.Instance.UserData.Name)
        {
            mName.FontColor = Color.green;
        }
        else
        {
            mName.FontColor = Color.white;
        }
    }
    /// <summary>
    /// Makes the root visible. In a city it shows the regular container and hides the PVP one. In a
    /// PVP scene type it shows the PVP container and leaves the regular one as it is; otherwise it
    /// shows the regular container.
    /// </summary>
    public void ChangeHeadCanvas(bool isCity)
    {
        mRoot.Visible = true;


        if (isCity)
        {
            mInBattle.Visible = true;
            mpvpInBattle.Visible = false;
        }
        else if (DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.LADDER
            || DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.PVP
            || DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.ARENA_BATTLE
            || DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.Fam_Local_Pvp
            || DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.Local_Replay
            || DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.LEAGON_MATCH)
        {
            mpvpInBattle.Visible = true;
        }
        else
        {
            mInBattle.Visible = true;
        }
    }

    public void Hide(bool hide)
    {
        mRoot.Visible = !hide;
    }

    /// <summary>
    /// Turns input on or off for the underlying root node and for all its children together.
    /// </summary>
    public void SetTouch(bool flag)
    {
        mRoot.mRoot.EnableChildren = flag;
        mRoot.mRoot.Enable = flag;
    }

    public string ViewPlayerUUID
    {
        get
        {
            return mViewPlayerUUID;
        }
        set
        {
            mViewPlayerUUID = value;
        }
    }

    /// <summary>
    /// In replay or spectator mode the click moves the camera to mViewPlayerUUID. Otherwise,
    /// outside arena and legion-match scenes, it opens the second menu at index 0 and hides its red
    /// dot. In those two scenes the click does nothing.
    /// </summary>
    public void HeadClick(DisplayNode sender, PointerEventData eventData)
    {
        if (TianyuBattle.Instance.IsReplay || TianyuBattle.Instance.IsSee)
        {
            TianyuBattle.Instance.SetCameraByUUId(mViewPlayerUUID);
        }
        else if (DataMgr.Instance.UserData.mSceneType != PublicConst.SceneType.ARENA_BATTLE && DataMgr.Instance.UserData.mSceneType != PublicConst.SceneType.LEAGON_MATCH)
        {
            GotoUI.GotoUiWithTag(UITAG.GetTag("GameUISecondMenu"), 0);
            HideRedPoint();
        }
    }

    /// <summary>
    /// Outside a city it only shows a floating tip with a text looked up from Lua config.
    /// </summary>
    public void VipClick(DisplayNode sender, PointerEventData eventData)
    {
        if(TianyuBattle.IsCity)
        {
            luaFunction.Instance.doLuaFunction("GotoVipPrivilege");
        }
        else
        {
            FloatingTipsU.Instance.ShowFloatingTips(luaFunction.Instance.getLuaString("textConfig/AllText", "COMMON_CANT_OPEN"));
        }
    }
    #endregion

    #region 观察者

    public bool Notify(long status, UserDatas subject)
    {
        return false;
    }
    #endregion

    public void BeforeDetach(UserDatas subject)
    {
    }

    public void BeforeAttach(UserDatas subject)
    {
    }

    /// <summary>
    /// Resets both delta sums, caches the values for later redraws by initBattle, and draws both
    /// gauges immediately.
    /// </summary>
    public void InitUserInfo(int newHP, int maxHP, int newAnger, int maxAnger)
    {
        targetHP = 0;
        mNewHP = newHP;
        mMaxHP = maxHP;

        targetAnger = 0;
        mNewAnger = newAnger;
        mMaxAnger = maxAnger;
        SetHP(newHP, maxHP);
        SetAnger(newAnger, maxAnger);
    }

    /// <summary>
    /// Ignores a negative new HP or a max of 0. The delta accumulates, so going from 800 to 650
    /// adds -150 to targetHP. The value goes to the battle target and into user data; drawing the
    /// gauge is left to SetHP.
    /// </summary>
    public void SetUserHP(int oldHP, int newHP, int maxHP)
    {
        if (newHP < 0 || maxHP == 0)
        {
            return;
        }

        mMaxHP = maxHP;
        targetHP += newHP - oldHP;

        BattleClientTarget.Instance.DoHP(newHP, maxHP);
        DataMgr.Instance.UserData.SetAttribute(UserDatas.NotiFyStatus.HP, newHP, true);
    }

    public void ShowLockHP(bool isShow)
    {
        if (null != mLockHP)
        {
            mLockHP.Visible = isShow;
        }
    }

    /// <summary>
    /// The fill is the ratio clamped to 0..1 and scaled to 0..100. For example, 650/1000 gives 65,
    /// 1200/1000 gives 100 while the label still reads "1200/1000", and a max of 0 gives 0. The
    /// label is optional.
    /// </summary>
    public void SetHP(int newHP, int maxHP)
    {
        if (mHP==null)
        {
            return;
        }

        float current = (float)newHP;
        float max = (float)maxHP;
        float value = max == 0.0f ? 0.0f : current / max;
        value = Math.Max(Math.Min(1.0f, value), 0.0f);
        mHP.Value = value * 100.0f;

        if (mHPLabel==null)
        {
            return;
        }
        mHPLabel.Text = newHP+"/"+maxHP;
    }

    /// <summary>
    /// Same guard and delta logic as SetUserHP, stored under the MP attribute, with no call to the
    /// battle target.
    /// </summary>
    public void SetUserAnger(int oldAnger, int newAnger, int maxAnger)
    {
        if (newAnger < 0 || maxAnger == 0)
        {
            return;
        }
        mMaxAnger = maxAnger;
        targetAnger += newAnger - oldAnger;

        DataMgr.Instance.UserData.SetAttribute(UserDatas.NotiFyStatus.MP, newAnger, true);
    }

    /// <summary>
    /// Needs both the gauge and its label; if either is missing, nothing is drawn.
    /// </summary>
    public void SetAnger(int newAnger, int maxAnger)
    {
        if (mAnger==null || mAngerLabel==null)
        {
            return;
        }

        float current = (float)newAnger;
        float max = (float)maxAnger;
        float value = max == 0.0f ? 0.0f : current / max;
        value = Math.Max(Math.Min(1.0f, value), 0.0f);
        mAnger.Value = value * 100.0f;
        mAngerLabel.Text = newAnger + "/" + maxAnger;
    }

    public void SetLevel(int level)
    {
        if (null == mLevel1)
        {
            return;
        }

        // Concatenating with an empty string turns the number into its decimal text.
        mLevel1.Text = string.Empty + level;
    }

    public void SetFightPower(int fightPower)
    {
        string strFightPower = string.Empty + fightPower;

        if (null == mFightPower1)
        {
            return;
        }

        mFightPower1.Text = strFightPower;
    }

    public void SetVip(int vip)
    {
        if (null == mVip)
        {
            return;
        }
        mVip.Text = vip + string.Empty;
    }

    /// <summary>
    /// Empties the list first, so RefreshBuff removes every icon and adds none back; it also hides
    /// the HP lock marker.
    /// </summary>
    public void Clear()
    {
        buffList.Clear();
        RefreshBuff();
        ShowLockHP(false);
    }

    /// <summary>
    /// Skipped in the battle-run start mode. An empty head falls back to the suit value from user
    /// data, and a missing tile falls back to a fixed default tile. The image goes to whichever
    /// portrait initBattle last bound.
    /// </summary>
    public void SetHeadIcon(string head = "")
    {
        if (ProjectSetting.IsStartWithBattleRun)
        {
            return;
        }
        if (head == string.Empty)
        {
            head = DataMgr.Instance.UserData.mSuit.ToString();
        }
		Rectangle2D outrect;
		UnityImage icon = NewUGuiManger.Instance.ParseAtlasTile("#atlas_login_fox/output/denglu_ui.xml|denglu_tx|" + head, out outrect);

		if (icon == null)
        {
			icon = NewUGuiManger.Instance.ParseAtlasTile ("#/zhujiemian/output/zhujiemian.xml|touxiang|1", out outrect);
        }
        if (null != icon)
        {
            var layout = UILayout.CreateUILayoutImage(CommonUI.Data.UILayoutStyle.IMAGE_STRETCH2FILL, icon, 1, outrect);

            if (null != mFace1)
            {
                mFace1.Layout = layout;
            }
        }
    }

    /// <summary>
    /// Buffs without an icon are ignored. For an overlay buff, any existing entry with the same
    /// template is removed and the buff is added again at the end. For a non-overlay buff, a
    /// duplicate template is ignored. The new icon is appended, keeping its position aligned with
    /// the list.
    /// </summary>
    public void BuffAdd(BuffTemplate buff)
    {
        if (string.IsNullOrEmpty(buff.IconName))
        {
            return;
        }
        if (buff.IsOverlay)
        {
            BuffRemove(buff);
        }
        for (int i = 0; i < buffList.Count; i++)
        {
            if (buffList[i].TemplateID == buff.TemplateID)
            {
                if (buff.IsOverlay)
                {
                    buffList.Remove(buffList[i]);
                }
                else
                {
                    return;
                }
            }
        }
        buffList.Add(buff);
        AddBuffIcon(buff.IconName);
    }

    /// <summary>
    /// Removes entries that match the template and rebuilds the icons after each removal; hasBuff
    /// is cleared once the list is empty.
    /// </summary>
    public void BuffRemove(BuffTemplate buff)
    {
        if (string.IsNullOrEmpty(buff.IconName))
        {
            return;
        }
        for (int i = 0; i < buffList.Count; i++)
        {
            if (buffList[i].TemplateID == buff.TemplateID)
            {
                buffList.Remove(buffList[i]);
                RemoveBuffIcon(i);
                if(buffList.Count == 0)
                    hasBuff = false;
            }
        }
    }

    /// <summary>
    /// Builds an icon with a radial cover as its first child; BuffUpdate later sets that cover's
    /// fillAmount to show the cooldown. Nothing is added if either sprite fails to load.
    /// </summary>
    public void AddBuffIcon(string iconName)
    {
        if (null == mBuffCanvas)
        {
            return;
        }
        try
        {
            var image = NewUGuiManger.Instance.ParseImageSpriteFromAtlas("#/buff/output/buff.xml|buff|" + iconName, new Vector2(0, 0));
            var cover = NewUGuiManger.Instance.ParseImageSpriteFromAtlas("#/atlas_game_fox/output/game_fox.xml|game_cbb|52", new Vector2(0, 0));

            if (null != image && null != cover)
            {
                image.Name = "buff icon";
                // Icons run left to right, 24 units apart, based on how many children already
                // exist; the third icon lands at x = 48.
                image.Position2D = new Vector2(mBuffCanvas.NumChildren * 24, 0);
                cover.Name = "cover";
                cover.Size2D = new Vector2(24, 24);
                cover.Graphics.type = Image.Type.Filled;
                cover.Graphics.fillMethod = Image.FillMethod.Radial360;
                cover.Graphics.fillOrigin = 2;
                image.AddChild(cover);
                mBuffCanvas.AddChild(image);
                hasBuff = true;
            }
        }
        catch (Exception ex)
        {
            Debugger.LogError("buff icon id config error  buff count "+buffList.Count +" , message "+ex.Message);
            // When loading throws, the last list entry is dropped; this entry is the one just
            // appended by BuffAdd.
            buffList.Remove(buffList[buffList.Count - 1]);
        }
    }

    /// <summary>
    /// Ends with RefreshBuff, which rebuilds every icon from buffList, so the canvas matches the
    /// list after this call whether or not the conditional removal ran.
    /// </summary>
    public void RemoveBuffIcon(int index)
    {
        if (mBuffCanvas.NumChildren < index && null != mBuffCanvas.GetChildAt(index))
        {
            mBuffCanvas.RemoveChildAt(index, true);
        }
        RefreshBuff();
    }

    /// <summary>
    /// Clears every child and re-adds one icon per list entry in order, which restores the index
    /// match that BuffUpdate relies on.
    /// </summary>
    public void RefreshBuff()
    {
        if (null == mBuffCanvas)
        {
            return;
        }
        mBuffCanvas.RemoveAllChildren(true);
        for (int i = 0; i < buffList.Count; i++)
        {
            AddBuffIcon(buffList[i].IconName);
        }
    }

    /// <summary>
    /// Runs only while hasBuff is set. For each listed buff it finds the live buff state with the
    /// same template id and copies its CDPercent into the cover of the icon at the same index. The
    /// pooled list is released when the using block ends.
    /// </summary>
    public void BuffUpdate(TianyuAIUnit unit)
    {
        if (hasBuff && unit != null)
        {
            using (var list = ListObjectPool<ZoneUnit.BuffState>.AllocAutoRelease())
            {
                unit.GetBuffStatus(list);
                if (null != list)
                {
                    for (int i = 0; i < buffList.Count; i++)
                    {
                        for (int j = 0; j < list.Count; j++)
                        {
                            if (null != mBuffCanvas && i < mBuffCanvas.NumChildren && list[j].Data.TemplateID == buffList[i].TemplateID)
                            {
                                ImageSprite image = mBuffCanvas.GetChildAt(i).GetChildAt(0) as ImageSprite;
                                image.Graphics.fillAmount = list[j].CDPercent;
                                break;
                            }
                        }
                    }
                }
            }
        }
    }


    /// <summary>
    /// Acts only when the value changed: it plays the Lua animation from the old value to the new
    /// one, stores the new value and redraws the label.
    /// </summary>
    public void updatFight(int fight)
    {
        int oldFight = DataMgr.Instance.UserData.TryToGetIntAttribute(UserDatas.NotiFyStatus.FIGHTPOWER, 0);
        if (oldFight != fight)
        {
            luaFunction.Instance.doLuaFunction("showFightAnimation", oldFight, fight);
            DataMgr.Instance.UserData.SetAttribute(UserDatas.NotiFyStatus.FIGHTPOWER, fight, false);

            SetFightPower(fight);
        }

       
    }


    public void updateVip(int level)
    {
        
        DataMgr.Instance.UserData.SetAttribute(UserDatas.NotiFyStatus.VIP, level, false);
        

        SetVip(level);
    }


    /// <summary>
    /// The team-leader marker is refreshed on every call, but the rest runs at most once per 60
    /// seconds. mSysTime at 0 lets the first call through.
    /// </summary>
    public void UpdatePhone()
    {
        if(DataMgr.Instance.UserData.TeamLadder == 1)
        {
            duizhang.Visible = true;
        }
        else
        {
            duizhang.Visible = false;
        }
        if ((Time.time - mSysTime < 60f) && mSysTime != 0)
        {
            return;
        }
        mSysTime = Time.time;
        if (null != mPhoneCanvas && !ProjectSetting.IsStartWithBattleRun)
        {
            string type = PlatformMgr.PluginGetNetworkStatus();
            // Exactly one of the five network icons is shown; any status other than the four named
            // strings selects the fifth.
            mPhoneType1.Visible = (type == "Wi-Fi");
            mPhoneType2.Visible = (type == "2G");
            mPhoneType3.Visible = (type == "3G");
            mPhoneType4.Visible = (type == "4G");
            mPhoneType5.Visible = ((type != "Wi-Fi") && (type != "2G") && (type != "3G") && (type != "4G"));
            mPhoneTime.Text = DateTime.Now.ToString(@"HH:mm");
            // A negative battery reading is clamped up to 0.
            mPhoneElectricity.Value = Mathf.Max(0f, PlatformMgr.GetBatteryLevel());
        }
    }

    float mSysTime = 0;

    /// <summary>
    /// mCurTime accumulates seconds and mLastTime is the last whole second that was processed; the
    /// pet fields hold the remaining and starting countdown in seconds.
    /// </summary>
    float mCurTime = 0;

    int mLastTime = 0;

    int mPetResetTime = 0;
    int mBasePetResetTime = 0;

    /// <summary>
    /// Work happens once each time the accumulated time crosses a whole second, at most one
    /// decrement per call. For example, after ShowPetReset(true, 5) the next tick gives 4 and a
    /// fill of 0.8, and reaching 0 hides the mask.
    /// </summary>
    public void UpdateTime(float delatTime)
    {
        mCurTime += delatTime;

        int t = Mathf.FloorToInt(mCurTime);

        if (t > mLastTime)
        {
            mLastTime = t;

            if (null != mPetResetTxt && mPetResetTime >= 0)
            {
                mPetResetTime--;
                if (mPetResetTime <= 0)
                {
                    ShowPetReset(false);
                }
                else
                {
                    mPetResetMask.Graphics.fillAmount = mPetResetTime * 1.0f / mBasePetResetTime;
                    mPetResetTxt.Text = string.Format("{0}", mPetResetTime);
                }

            }
        }
    }

    /// <summary>
    /// Compares whole-second differences with ==, so each phase change happens on the exact second.
    /// With a show time of 5 and a hide time of 10, message 1 shows for 5 seconds, hides for 10,
    /// and then message 2 appears with freshly loaded durations.
    /// </summary>
    public void UpdateSpeak()
    {
        int sysTime = (int)Time.time;
        int cur = sysTime - m_curSpeakTime;
        int end = sysTime - m_endSpeakTime;

        int count = sysTime - m_countTime;

        if (cur == m_SpeakShowTime && m_startSpeak)
        {
            m_startSpeak = false;
            m_endSpeakTime = (int)Time.time;
            m_endSpeak = true;
            setWelfareXmlVisible(false, isOpenWelfareUI);
        }
        if (end == m_SpeakHideTime && m_endSpeak)
        {
            m_SpeakCount++;
            m_curSpeakTime = (int)Time.time;
            setSpeakText(m_SpeakCount);
            setStartWithEndTime();
            setWelfareXmlVisible(true, isOpenWelfareUI);
            m_endSpeak = false;
            m_startSpeak = true;
        }

        // When exactly one second has passed, the countdown drops by 1 and its label is refreshed.
        // When two or more have passed, it drops by 2 and only the timestamp is reset.
        if (count == 1)
        {
            if (m_welfareUpdateTime > 0)
            {
                m_welfareUpdateTime--;
                setCountTime(m_welfareUpdateTime);
                m_countTime = (int)Time.time;
            }
        }
        else if (count >= 2)
        {
            m_welfareUpdateTime -= 2;
            m_countTime = (int)Time.time;
        }
    }

    /// <summary>
    /// Both keys always end in _1, so every message in a cycle uses the same show and hide
    /// durations. int.Parse throws if the config text is not a number.
    /// </summary>
    void setStartWithEndTime()
    {
        string key = "welfare" + m_textID + "_showtime_" + 1;
        string showtime = luaFunction.Instance.getLuaString("textConfig/welfareText", key);
        m_SpeakShowTime = int.Parse(showtime);

        key = "welfare" + m_textID + "_hidetime_" + 1;
        string hidetime = luaFunction.Instance.getLuaString("textConfig/welfareText", key);
        m_SpeakHideTime = int.Parse(hidetime);
    }

    /// <summary>
    /// The key without an index holds the number of messages. When the counter reaches that number
    /// it wraps to 0, so with 3 messages the order is 1, 2, 3, then the increment in UpdateSpeak
    /// shows 1 again.
    /// </summary>
    void setSpeakText(int index)
    {
        string key = "welfare" + m_textID;
        string count = luaFunction.Instance.getLuaString("textConfig/welfareText", key);
        int entryCount = int.Parse(count);
        string text = luaFunction.Instance.getLuaString("textConfig/welfareText", "welfare" + m_textID + "_" + index);
        if (m_SpeakCount == entryCount)
        {
            m_SpeakCount = 0;
        }
        mWelfareHtml.XmlText = text;
    }

    /// <summary>
    /// A positive time is formatted by a Lua function; at 0 or below the canvas is hidden and the
    /// label is cleared.
    /// </summary>
    void setCountTime(int time)
    {
        if (time > 0)
        {
            string overTime = (string)luaFunction.Instance.doLuaFunction("getTimeChange", time);
            mWelfareTime.Text = overTime;
        }
        else
        {
            setWelfareCanvas(false);
            mWelfareTime.Text = string.Empty;
        }
    }

    /// <summary>
    /// Leaves the show phase and resets the message counter and the UI flag; the countdown value is
    /// kept.
    /// </summary>
    public void clearSpeak()
    {
        m_curSpeakTime = 0;
        m_startSpeak = false;
        m_SpeakCount = 0;
        isOpenWelfareUI = false;
    }

    public void setWelfareTime(int time)
    {
        m_welfareUpdateTime = time;
    }

    public int getSpeakCount()
    {
        return m_SpeakCount;
    }

    /// <summary>
    /// Called once per frame: phone strip, then the pet countdown, then the welfare cycle.
    /// </summary>
    public void Update(float delatTime)
    {
        UpdatePhone();
        UpdateTime(delatTime);
        UpdateSpeak();
    }

    /// <summary>
    /// Destroys the layout and drops the root and buff list; the HUD cannot be used after this.
    /// </summary>
    public void Release()
    {
        mRoot.CloseAndDestroy();
        mRoot = null;
        buffList.Clear();
    }
    #region 宠物头像
    /// <summary>
    /// The mask shows only when requested and the pet canvas is visible, and only then is the
    /// starting time recorded for the fill ratio. The remaining time, its text and a full fill are
    /// set in both cases.
    /// </summary>
    public void ShowPetReset(bool isShow, int time = 0)
    {
        if (null != mPetCanvas)
        {
            bool visible = false;
            if (isShow && mPetCanvas.Visible)
            {
                visible = true;
                mBasePetResetTime = time;
            }

            if (null != mPetResetMask && null != mPetResetTxt)
            {
                mPetResetMask.Visible = visible;
                mPetResetTxt.Visible = visible;
                mPetResetTime = time;
                mPetResetTxt.Text = string.Format("{0}", mPetResetTime);
                mPetResetMask.Graphics.fillAmount = 1.0f;
            }
        }
    }

    /// <summary>
    /// Hiding the pet portrait also cancels any running reset countdown.
    /// </summary>
    public void ShowPetHead(bool isShow)
    {
        if (null != mPetCanvas)
        {
            mPetCanvas.Visible = isShow;
            mPetHp.Visible = isShow;
            mPetHpTxt.Visible = isShow;
            if (!isShow)
            {
                ShowPetReset(false);
            }
        }
    }
    /// <summary>
    /// Same clamped 0..100 fill as SetHP, applied to the pet gauge.
    /// </summary>
    public void SetPetHp(int newHP, int maxHP)
    {
        if (mPetHp == null)
        {
            return;
        }

        float current = (float)newHP;
        float max = (float)maxHP;
        float value = max == 0.0f ? 0.0f : current / max;
        value = Math.Max(Math.Min(1.0f, value), 0.0f);
        mPetHp.Value = value * 100.0f;

        if (mPetHpTxt == null)
        {
            return;
        }

        mPetHpTxt.Text = newHP + "/" + maxHP;
    }

    /// <summary>
    /// Asks Lua to request the pet list. A null info clears the pet model and level to 0, which
    /// RefreshPetHead treats as having no pet.
    /// </summary>
    public void SetPet(PetSceneInfo info)
    {
        luaFunction.Instance.doLuaFunction("RequestPetList");
        if (null == info)
        {
            DataMgr.Instance.UserData.StoryPetModel = 0;
            DataMgr.Instance.UserData.UpPetModel = 0;
            DataMgr.Instance.UserData.UpPetLevel = 0;
        }
        else
        {
            DataMgr.Instance.UserData.StoryPetModel = info.unit_id;
            DataMgr.Instance.UserData.UpPetModel = info.unit_id;
            DataMgr.Instance.UserData.UpPetLevel = info.level;
        }

        RefreshPetHead();//刷新下数据
    }

    /// <summary>
    /// A model of 0 hides the pet portrait. Otherwise the head tile name is looked up through Lua
    /// using the model id, with tile 0 as the fallback when that tile is missing.
    /// </summary>
    public void RefreshPetHead()
    {
        if (DataMgr.Instance.UserData.UpPetModel == 0)
        {
            ShowPetHead(false);
        }
        else
        {
            ShowPetHead(true);
            if (null != mPetHead)
            {
                string headName = (string)luaFunction.Instance.doLuaFunction("getTextFormLua", "textConfig/AllText", string.Format("pet_head_{0}", DataMgr.Instance.UserData.UpPetModel));
                Rectangle2D outrect;
                UnityImage icon = NewUGuiManger.Instance.ParseAtlasTile("#/chongwu/output/chongwu.xml|chongwut_cbb|" + headName, out outrect);

                if (icon == null)
                {
                    icon = NewUGuiManger.Instance.ParseAtlasTile("#/chongwu/output/chongwu.xml|chongwut_cbb|0", out outrect);
                }
                if (null != icon)
                {
                    var layout = UILayout.CreateUILayoutImage(CommonUI.Data.UILayoutStyle.IMAGE_STRETCH2FILL, icon, 1, outrect);

                    if (null != mPetHead)
                    {
                        mPetHead.Layout = layout;
                    }
                }
            }

            if (null != mPetLevel)
            {
                mPetLevel.Text = DataMgr.Instance.UserData.UpPetLevel.ToString();
            }
        }
    }
    #endregion

    /// <summary>
    /// Shows the red dot only for the second-menu tag with a positive count; it never hides the
    /// dot, which is left to HideRedPoint when the head is clicked.
    /// </summary>
    public void OnRedPoint(int mainTag, int num)
    {
        UEImageBox iconRed = mRoot.GetUI("hd") as UEImageBox;
        if (null != iconRed && num > 0 && mainTag == UITAG.GetTag("GameUISecondMenu"))
        {
            iconRed.Visible = true;

            
        }
    }

    public void HideRedPoint()
    {
        UEImageBox iconRed = mRoot.GetUI("hd") as UEImageBox;
        if (null != iconRed)
        {
            iconRed.Visible = false;
        }
    }
}
