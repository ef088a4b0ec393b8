/*
 * Builds the main-city HUD menu and keeps it in step with module state from the server. Init loads
 * a GUI layout, shifts the corner groups for the screen size, and reads the icon definitions from
 * Lua text config into a list sorted by row type and slot index. RefreshMenu packs the visible
 * icons of each type into the lowest slots and resizes the right panel's background to fit. Server
 * pushes hide or lock icons (InitOpenFunc) or queue them for an open sequence (OpenFuncPush, then
 * DelayOpenFunc, ShowOpenFuncUI, SetFlyClick and OpenFuncOver), which handles one queued icon at a
 * time and restarts itself until the queue is empty. Update drives that sequence's timers and the
 * shrink animations; UpdateTime, which Update does not call, ticks icon countdowns, and the class
 * also manages red points, tag-keyed particle effects, the module target panel and the daily tip
 * panel.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;
using CommonLang;
using CommonUI.Gemo;
using CommonUI.Data;
using CommonUI_Unity3D.Impl;
using CommonUnity3D.UGUI;
using CommonUnity3D.UGUIEditor;
using CommonUnity3D.UGUIEditor.UI;
using Assets.Scripts.Game.Story;
using Assets.Scripts.Setting;
using Object = UnityEngine.Object;
using ResourceManager;


public class MainMenuHud
{
    /// <summary>
    /// Row or group an icon belongs to. Values start at 1, so RefreshMenu indexes its per-type
    /// counters with type - 1; Count is one past the last real type, which gives Count - 1 = 6
    /// counters, and icons whose type is Count or higher are left out of layout.
    /// </summary>
    public enum iconType
    {
        type1 = 1,
        type2,
        type3,
        type4,
        type5,
        type6,
        Count
    }

    /// <summary>
    /// Countdown attached to one icon, measured as timeCount seconds from startTime on the
    /// Time.time clock and advanced by MainMenuHud.UpdateTime.
    /// </summary>
    public class IconTime
    {
        public delegate void IconTimeCallBack();

        public IconTimeCallBack cb;
        public int tag;
        public Icon icon;
        public float startTime;
        public float timeCount;
        public bool IsRemove;
        public string content;
        /// <summary>
        /// Last whole-day value written to the label, so the day text is rebuilt only when that
        /// value changes rather than on every tick.
        /// </summary>
        private int mLastDay;

        /// <summary>
        /// Builder reused on every tick so the day string is assembled without a new builder each
        /// frame.
        /// </summary>
        private StringBuilder sb = new StringBuilder();

        /// <summary>
        /// Returns true once the countdown has run out, which tells MainMenuHud.UpdateTime to drop
        /// this entry; while time remains it writes either a day count or the GateMgr time string
        /// and returns false.
        /// </summary>
        public bool UpdateTime()
        {
            sb.Length = 0;
            float time = timeCount - (Time.time - startTime);
            if (time >= 0)
            {
                // Rounds to the nearest day instead of truncating: 100000 s is 1.16 days and shows
                // 1 day, 50000 s is 0.58 days and still shows 1 day, while 40000 s is 0.46 days,
                // rounds to 0 and switches to the GateMgr clock string below.
                int day = Mathf.RoundToInt(time / 60 / 60 / 24);
                if (day > 0)
                {
                    if (day != mLastDay)
                    {
                        mLastDay = day;
                        sb.Append(StrCoundDown).Append(day).Append(StrDay);
                        icon.SetTime(sb.ToString());
                    }
                }
                else
                {
                    icon.SetTime(GateMgr.Instance.GetTimeString((int)time));
                }
            }
            else
            {
                // Expired: Hide applies the remove-or-keep rule, the callback runs once and is
                // cleared so a later expiry report cannot run it again, and true is returned so
                // the owner removes the entry.
                Hide();
                // 通知再次请求数据
                if (cb != null)
                {
                    cb();
                    cb = null;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Two outcomes chosen by IsRemove: when set, the icon is closed, hidden and the menu is
        /// laid out again; otherwise the icon stays and its label shows content, or is emptied when
        /// content is null or empty.
        /// </summary>
        public void Hide()
        {
            if (IsRemove)
            {
                // Diagnostic log for two particular tags that records the icon id and player level
                // when the countdown closes them.
                if (icon.id == UITAG.GetTag("GameUISpriteExploration") || icon.id == UITAG.GetTag("GameUIPvpDanRen"))
                {
                    Debugger.LogError("=======mainIcon mainmenu time Hide close=======" + icon.id + ", player level: " + DataMgr.Instance.UserData.Level);
                }
                icon.SetTime("");
                icon.isOpen = false;
                icon.iconNode.Visible = false;
                // Layout is reached through HudManager.Instance.MainMenuInfo because a nested
                // class instance holds no reference to an enclosing MainMenuHud.
                HudManager.Instance.MainMenuInfo.RefreshMenu();
            }
            else
            {
                if (content != null && content.Length > 0)
                {
                    icon.SetTime(content);
                }
                else
                {
                    icon.SetTime("");
                }
            }                
        }
    }

    /// <summary>
    /// One menu button: its tag id, its layout slot (type plus index), its home position, and
    /// optional red points, countdown label and lock image that may each be null.
    /// </summary>
    public class Icon
    {
        public int id;
        /// <summary>
        /// nowPos is where layout last put the node; pos is the node's position at creation and
        /// serves as the slot target when another icon is moved into this icon's slot.
        /// </summary>
        public Vector3 nowPos;
        public Vector3 pos;
        public bool isOpen;
        public int index;
        public iconType type;

        public UECanvas iconNode;
        public UETextButton button;
        public UELabel timeLabel;
        public UEImageBox redPoint;
        public UEImageBox redPoint1;

        public bool isLock;
        public UEImageBox mLockImg;

        public bool isNeedFly = true;

        /// <summary>
        /// Each type3 icon adds one to the static type3Count, which InitIconList resets before
        /// building, so the counter ends up equal to the number of type3 icons; the lock image
        /// starts hidden and the icon starts open.
        /// </summary>
        public Icon(int id, Vector3 pos, int index, iconType type, UECanvas node, UETextButton button, UEImageBox redPoint = null, UEImageBox redPoint1 = null, UELabel timeLabel = null, UEImageBox lockImg = null)
        {
            if (type == iconType.type3)
            {
                ++type3Count;
            }
            this.id = id;
            this.pos = pos;
            this.nowPos = pos;
            this.index = index;
            this.type = type;
            this.iconNode = node;
            this.button = button;

            this.timeLabel = timeLabel;
            this.redPoint = redPoint;
            this.redPoint1 = redPoint1;

            this.mLockImg = lockImg;
            ShowLock(false);

            this.isOpen = true;
        }

        /// <summary>
        /// Writes the world-space Transform.position, despite the method name, and records the same
        /// value in nowPos.
        /// </summary>
        public void SetCurLocalPos(Vector3 pos)
        {
            iconNode.Transform.position = pos;
            nowPos = pos;
        }

        public void SetTime(string time)
        {
            if (timeLabel != null)
            {
                timeLabel.Text = time;
            }
        }

        public void ShowLock(bool isShow)
        {
            if (mLockImg != null)
            {
                mLockImg.Visible = isShow;
            }
        }
    }

    /// <summary>
    /// Orders by type and then by index, both ascending, so after sorting iconList is grouped by
    /// row with each row in slot order; RefreshMenu's per-type counting depends on that order.
    /// </summary>
    public class IconSort : Comparer<Icon>
    {
        public override int Compare(Icon x, Icon y)
        {
            int result = 0;
            if (x.type < y.type)
            {
                result = -1;
            }
            else if (x.type == y.type)
            {
                if (x.index < y.index)
                {
                    result = -1;
                }
                else if (x.index == y.index)
                {
                    result = 0;
                }
                else
                {
                    result = 1;
                }
            }
            else
            {
                result = 1;
            }
            return result;
        }
    }

    /// <summary>
    /// Creates the effect and countdown maps, then builds the whole HUD through Init.
    /// </summary>
    public MainMenuHud()
    {
        mIconTimes = new HashMap<int, IconTime>();
        mEffect = new HashMap<int, EffectData>();
        Init();
    }
    /// <summary>
    /// Effect per UI tag. An entry is added before its asset finishes loading, so m_obj stays null
    /// until the load callback runs.
    /// </summary>
    private HashMap<int, EffectData> mEffect;
    private HashMap<int, IconTime> mIconTimes;
    /// <summary>
    /// Holds an expired countdown found while iterating in UpdateTime, so removal from the map
    /// happens after the foreach over its Values.
    /// </summary>
    private IconTime mRemove = null;
    private NewUGui mRoot;
    private Vector2 mSmallSize;
    private List<Icon> iconList = new List<Icon>();
    /// <summary>
    /// Static, so it is shared by all instances; it is a float so that type3Count / 6 in
    /// RefreshMenu is a fractional division before Ceil.
    /// </summary>
    private static float type3Count = 0;

    private UEToggleButton mBottomShrinkBtn;
    private UECanvas mRightCanvas;//右下角父节点
    /// <summary>
    /// World position of the right canvas after the screen offset, used as its expanded position by
    /// BottomShrink and ShowStart.
    /// </summary>
    private Vector3 mRightOpenPosition;
    /// <summary>
    /// Point the right canvas collapses to; RefreshMenu moves it left when the background is
    /// narrowed.
    /// </summary>
    private UECanvas mRightTargetPoint;//右下角收缩的点
    private UECanvas hdk2;//右下模块父节点
    public UECanvas hdk1;//左下模块父节点
    public UECanvas hdk3;//右上父节点
    private UECanvas other;//七日奖励等
    /// <summary>
    /// Resting world position of the other group; BottomShrink swaps it with the target point when
    /// the right group expands.
    /// </summary>
    private Vector3 mOtherPosition;
    private UECanvas mRightCanvasBG;//右下角背景
    /// <summary>
    /// Full authored width of the right background, the reference width that RefreshMenu scales
    /// down from.
    /// </summary>
    private float mRightCanvasSizeX;
    /// <summary>
    /// Local position of the collapse point after the screen offset, the baseline RefreshMenu
    /// subtracts the removed width from.
    /// </summary>
    private Vector3 mRightTargetInitLocalPos;

    public UEToggleButton mTopShrinkBtn;
    private UEImageBox mTopRedPoint;
    private UEImageBox mRightRedPoint;

    private UECanvas mFuncOpenUI;
    private UECanvas mClick;
    private UEImageBox mOpenIcon;

    private UECanvas mModuleCanvas;
    private UEImageBox mModuleIcon;
    private UELabel mModuleTxt;
    private UELabel mModuleDesc;
    private UEImageBox mModuleRedPoint;
    /// <summary>
    /// Set from the image path in ShowModuleTarget; RefreshModuleTarget shows the panel only when
    /// this is non-empty.
    /// </summary>
    private string mModuleId = string.Empty;

    //日常提示
    private UECanvas mRiChang;
    private UELabel mRiChang_Name;
    private UELabel mRiChang_Time;

    private UETextButton mNPCTalkBtn; //npc对话按钮

    /// <summary>
    /// Queue of icons waiting for the open sequence; DelayOpenFunc always takes element 0 and
    /// OpenFuncOver removes it.
    /// </summary>
    private List<Icon> openIconList = new List<Icon>();
    /// <summary>
    /// Every module info from open pushes; after the icon queue drains, DelayOpenFunc passes each
    /// id to the Lua novice guide and then clears the list.
    /// </summary>
    private List<pomelo.area.NewModuleInfo> openTagIds = new List<pomelo.area.NewModuleInfo>();
    private List<string[]> nameList = new List<string[]>();

    private UECanvas mMail = null;//邮件按钮
    /// <summary>
    /// Guide effect made by LoadButtonEffect; MainMenuClick destroys it once loading has finished.
    /// mButEffectObj1 holds the lock effect from LoadLockEffect.
    /// </summary>
    private GameObject mButEffectObj;
    private GameObject mButEffectObj1;

    private UEToggleButton mVideoBtn; //视频按钮
    #region

    float mShowNPCTalkBtnTime = 0f;
    bool needShowNPCTalkBtn = false;

    #endregion

    // ===========================================
    /// <summary>
    /// 添加Icon帮助提示动画
    /// </summary>
    /// <param name="tag">Tag</param>
    /// <param name="res">动画路径</param>
    public void AddEffect(int tag, string res, int autoClose)
    {
        // With no effect for the tag, the battle book tag attaches to the hero panel's
        // zhanliCanvas and any other tag attaches to its icon, doing nothing when no icon has that
        // tag. With an existing effect, the same res is a no-op, while a different res removes the
        // old one and recurses, which then takes the load branch.
        if (!mEffect.ContainsKey(tag))
        {
            if (tag == UITAG.GetTag("GameUIBattleBook"))
            {
                loadAssetBundles(tag, res, HudManager.Instance.HeroInfo.zhanliCanvas, autoClose);
            }
            else
            {
                Icon mIcon = GetIconByTagId(tag);
                if (mIcon != null)
                {
                    loadAssetBundles(tag, res, mIcon.iconNode, autoClose);
                }
            }
        }
        else
        {
            EffectData effectData = mEffect.Get(tag);
            if (!effectData.res.Equals(res))
            {
                removeEffect(tag);
                AddEffect(tag, res, autoClose);
            }
        }
    }

    /// <summary>
    /// 清除非自动消失类型的特效
    /// </summary>
    /// <param name="tag"></param>
    public void clickIconRemoveEffect(int tag)
    {
        // Removes only effects whose m_autoClose is 0; any other value leaves the effect in place
        // when the icon is clicked.
        if (mEffect.ContainsKey(tag))
        {
            EffectData effectData = mEffect.Get(tag);
            if(effectData != null && effectData.m_autoClose == 0)
            {
                UnityEngine.Object.Destroy(effectData.m_obj);
                mEffect.RemoveByKey(tag);
            }
        }
    }

    /// <summary>
    /// Removes the tag's effect whatever its autoClose value, unlike clickIconRemoveEffect.
    /// </summary>
    public void removeEffect(int tag)
    {
        if (mEffect.ContainsKey(tag))
        {
            EffectData effectData = mEffect.Get(tag);
            GameObject obj = effectData.m_obj;
            if (effectData != null)
            {
                UnityEngine.Object.Destroy(obj);
                mEffect.RemoveByKey(tag);
            }
        }

    }

    /// <summary>
    /// The map entry is registered before the asynchronous request, so further AddEffect calls
    /// during the load find the key and do not start a second load. The callback parents the
    /// instance under the canvas at unit scale and a fixed local offset, puts it on the UI layer
    /// and stores it in m_obj last.
    /// </summary>
    void loadAssetBundles(int tag, string res, UECanvas canvas, int autoClose)
    {
        if (!mEffect.ContainsKey(tag))
        {
            EffectData m_effect = new EffectData();
            m_effect.m_autoClose = autoClose;
            m_effect.res = res;
            mEffect.Add(tag, m_effect);

            ResourceMgr.Instance.RequestUnitInstance(res, delegate(string url, GameObject gameobj, System.Object obj)
            {
				gameobj.AddComponent<ParticleScale>();
                gameobj.transform.parent = canvas.Transform;
                gameobj.transform.localScale = new Vector3(1, 1, 1);
                gameobj.transform.localPosition = new Vector3(33, -38, -1);

                UIDepthUnit.SetLayer(gameobj, PublicConst.LayerSetting.UI);

                //特殊处理---开服七天排行榜
                if (tag == UITAG.GetTag("GameUIMuBiaoAward"))
                {
                    UIDepthUnit.SetDepthHandler(gameobj, 2, false,PublicConst.LayerSetting.UI);
                }
                m_effect.m_obj = gameobj;
            }, null);
        }
    }

    /// <summary>
    /// Time is in seconds. An existing countdown for the tag is restarted with the new length,
    /// remove flag and callback but keeps its old content text. A new countdown is created only for
    /// an icon that exists and is open; its node is made visible and the menu laid out before the
    /// entry is stored, and a closed or unknown tag is ignored.
    /// </summary>
    public void AddIconTime(int tag, int time, bool remove = true, IconTime.IconTimeCallBack cb = null, string content = "")
    {
        if (mIconTimes != null)
        {
            IconTime iconTime = null;
            if (mIconTimes.TryGetValue(tag, out iconTime))
            {
                iconTime.startTime = Time.time;
                iconTime.timeCount = time;
                iconTime.IsRemove = remove;
                iconTime.cb = cb;
            }
            else
            {
                MainMenuHud.Icon icon = GetIconByTagId(tag);
                if (icon != null && icon.isOpen)
                {
                    icon.iconNode.Visible = true;
                    RefreshMenu();
                    iconTime = new IconTime();
                    iconTime.tag = tag;
                    iconTime.icon = icon;
                    iconTime.startTime = Time.time;
                    iconTime.timeCount = time;
                    iconTime.IsRemove = remove;
                    iconTime.cb = cb;
                    iconTime.content = content;
                    mIconTimes.Put(tag, iconTime);
                }
            }
        }
    }

    /// <summary>
    /// With a countdown, Hide applies its IsRemove rule and the entry is dropped. Without one, an
    /// existing icon is closed and hidden directly and the menu laid out again.
    /// </summary>
    public void RemoveIconTime(int tag)
    {
        IconTime iconTime = null;
        if (mIconTimes.TryGetValue(tag, out iconTime))
        {
            iconTime.Hide();
            mIconTimes.Remove(tag);
        }
        else
        {
            if (GetIconByTagId(tag) != null)
            {
                if (tag == UITAG.GetTag("GameUISpriteExploration") || tag == UITAG.GetTag("GameUIPvpDanRen"))
                {
                    Debugger.LogError("=======mainIcon RemoveIconTime Clear close=======" + tag + ", player level: " + DataMgr.Instance.UserData.Level);
                }
                GetIconByTagId(tag).isOpen = false;
                GetIconByTagId(tag).iconNode.Visible = false;
                RefreshMenu();
            }
        }
    }

    /// <summary>
    /// Ticks every countdown. Only one reference is kept in mRemove, so when several expire in the
    /// same call the last one seen is removed now and the others report expiry again on later
    /// calls, with their callbacks already cleared, and are removed then.
    /// </summary>
    public void UpdateTime()
    {
        if (mIconTimes != null)
        {
            foreach (IconTime iconTime in mIconTimes.Values)
            {
                if (iconTime.UpdateTime())
                {
                    mRemove = iconTime;
                }
            }
            if (mRemove != null)
            {
                mIconTimes.Remove(mRemove.tag);
                mRemove = null;
            }
        }
    }

    /// <summary>
    /// Hides every countdown according to its IsRemove flag and empties the map without invoking
    /// any callback.
    /// </summary>
    public void ClearTime()
    {
        if (mIconTimes != null)
        {
            foreach (IconTime iconTime in mIconTimes.Values)
            {
                iconTime.Hide();
            }
            mIconTimes.Clear();
        }
    }

    /// <summary>
    /// Localized prefix and suffix for day countdowns, loaded in Init; static so every IconTime can
    /// read them without a reference to this object.
    /// </summary>
    public static string StrCoundDown { get; set; }
    public static string StrDay { get; set; }

    private void Init()
    {
        // Creates the HUD from its layout on the HUD layer, tagged as the main menu.
        mRoot = NewUGui.CreateCS("kung_fox/ui_zhujiemian1.gui.xml", NewUGui.UILayer.HUD, 1, UITAG.GetTag("GameUIMainMenu"));
        UIDepthUnit.SetDepthHandler(mRoot.mRoot.Transform.gameObject, 1, true, PublicConst.LayerSetting.UI);
        SmallMapHud hud = HudManager.Instance.SmallMap;
        mSmallSize = hud.mBg.Size2D;
        // 栏建筑
        mBottomShrinkBtn = mRoot.GetUI("cjt") as UEToggleButton;
        mBottomShrinkBtn.event_PointerClick = BottomShrinkClick;

        mTopRedPoint = mRoot.GetUI("topHD") as UEImageBox;
        mTopRedPoint.Visible = false;

        mRightRedPoint = mRoot.GetUI("leftHD") as UEImageBox;
        mRightRedPoint.Visible = false;
        //邮件
        mMail = mRoot.GetUI("yj") as UECanvas;
        ShowMail(false);

        hdk1 = mRoot.GetUI("hdk1") as UECanvas;

        hdk2 = mRoot.GetUI("hdk2") as UECanvas;

        hdk3 = mRoot.GetUI("hdk3") as UECanvas;
        // offx and offy are half the difference between the tip layer and the 1136x640 design
        // size; a 1280x720 layer gives offx 72 and offy 40, which pushes each corner group out
        // toward its screen edge.
        Vector2 fullScreenSize = NewUGuiManger.Instance.GetTipLayer().Size2D;
        float offx = (fullScreenSize.x - 1136f) / 2;
        float offy = (fullScreenSize.y - 640f) / 2;

        //模块条目入口
        mModuleCanvas = mRoot.GetUI("nnb") as UECanvas;
        mModuleIcon = mRoot.GetUI("txp2") as UEImageBox;
        mModuleIcon.Enable = true;
        mModuleIcon.IsInteractive = true;
        mRoot.SetUILocalDepth(mModuleIcon.UnityObject, 2);
        mModuleIcon.event_PointerClick = (sender, eventData) => { luaFunction.Instance.doLuaFunction("ModuleIconClick"); };
        mModuleTxt = mRoot.GetUI("dha2") as UELabel;
        mModuleDesc = mRoot.GetUI("dha3") as UELabel;
        mModuleRedPoint = mRoot.GetUI(mModuleCanvas, "hd1") as UEImageBox;
        mModuleRedPoint.Visible = false;
        mModuleCanvas.Visible = false;
        mModuleCanvas.Enable = true;
        mModuleCanvas.IsInteractive = true;
        mModuleCanvas.event_PointerClick = ModuleClick;

        mTopShrinkBtn = mRoot.GetUI("ss") as UEToggleButton;
        mTopShrinkBtn.event_PointerClick = TopShrinkClick;

        mRightCanvas = mRoot.GetUI("cdk") as UECanvas;
        mRightCanvasBG = mRoot.GetUI("bjt") as UECanvas;
        mRightCanvasSizeX = mRightCanvasBG.Size2D.x;
        mRightTargetPoint = mRoot.GetUI("leftPoint") as UECanvas;

        // hdk2 moves down (−offy) while hdk1, hdk3, the top button and mail move up, matching the
        // corner each group sits in.
        hdk1.Transform.localPosition += new Vector3(offx, offy, 0);
        hdk2.Transform.localPosition += new Vector3(offx, -offy, 0);
        hdk3.Transform.localPosition += new Vector3(offx, offy, 0);
        mTopShrinkBtn.Transform.localPosition += new Vector3(offx, offy, 0);
        mMail.Transform.localPosition += new Vector3(offx, offy, 0);

        //移动右边模块位置
        mRightTargetPoint.Transform.localPosition += new Vector3(offx, 0, 0);
        // Captured after the offset, so RefreshMenu's width adjustment starts from the shifted
        // spot.
        mRightTargetInitLocalPos = mRightTargetPoint.Transform.localPosition;
        mRightCanvas.Transform.localPosition += new Vector3(offx, 0, 0);
        mModuleCanvas.Transform.localPosition += new Vector3(offx, 0, 0);

        // Must follow the localPosition shift above, since this world position becomes the
        // expanded spot BottomShrink returns the canvas to.
        mRightOpenPosition = mRightCanvas.Transform.position;

        other = mRoot.GetUI("other") as UECanvas;
        mOtherPosition = other.Transform.position;

        mNPCTalkBtn = mRoot.GetUI("anniu") as UETextButton;
        mNPCTalkBtn.Visible = false;
        // Starts a conversation with whichever NPC TianyuBattle reports as nearest.
        mNPCTalkBtn.event_PointerClick = (a,b)=>
            {
                TianyuBattle.Instance.NpcTalkNew(TianyuBattle.Instance.GetNearestNpc(), false);
            };
        NPCTalkBtnEff();

        mFuncOpenUI = mRoot.GetUI("gnk1") as UECanvas;
        UIDepthUnit.SetDepthHandler(mFuncOpenUI.Transform.gameObject, 5, true, PublicConst.LayerSetting.UI);
        mFuncOpenUI.Visible = false;
        mClick = mRoot.GetUI("click") as UECanvas;
        // The dim layer covers the whole tip layer and is recentred against the 1136x640 design
        // size; at 1280x720 its anchored position is (−72, 40). Black at half alpha with children
        // disabled, it sits at depth 5 under the flying icon during the open sequence.
        mClick.Size2D = NewUGuiManger.Instance.GetTipLayer().Size2D;
        mClick.Transform.anchoredPosition = new Vector2((1136f - mClick.Size2D.x) / 2, -(640f - mClick.Size2D.y) / 2);
        mOpenIcon = mRoot.GetUI(mFuncOpenUI, "gnk3") as UEImageBox;
        mClick.Enable = true;
        mClick.EnableChildren = false;
        mClick.IsInteractive = true;
        mClick.Layout = UILayout.CreateUILayoutColor(Color.black, Color.black);
        UIDepthUnit.SetDepthHandler(mClick.Transform.gameObject, 5, true, PublicConst.LayerSetting.UI);
        mClick.Alpha = 0.5f;
        mClick.Visible = false;
        DataMgr.Instance.UserData.isOpenTeam = true;
        // Icons are built before the push handlers below are registered, so a module list arriving
        // later finds them in iconList.
        InitIconList();
        // The server's module lists reach the icons: the modules not open yet, then each newly opened one.
        TianyuNetManage.Instance.NetClient.GameSocket.playerHandler.onInitModuleListPush(push => InitOpenFunc(push.modules));
        TianyuNetManage.Instance.NetClient.GameSocket.playerHandler.onNewModuleListPush(push => OpenFuncPush(push.modules));

        // Starts with the top group shown and the right group collapsed, both applied immediately
        // without animation.
        TopShrink(true, true);
        BottomShrink(false, true);

        StrCoundDown = ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, "COUNTDOWN");
        StrDay = ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, "DAY");

        //日常tips
        mRiChang = mRoot.GetUI("tishikuang") as UECanvas;
        mRiChang.Enable = true;
        mRiChang.IsInteractive = true;
        // Passes the index stored in UserTag by ShowRiChange to the Lua handler.
        mRiChang.event_PointerClick = (sender, touch) =>
        {
            Debugger.Log("-----------wocaonima" + sender.UserTag);
            luaFunction.Instance.doLuaFunction("openRiChangUI", sender.UserTag);
        };
        mRiChang_Name = mRoot.GetUI("mingzi") as UELabel;
        mRiChang_Time = mRoot.GetUI("shijian") as UELabel;
    }

    /// <summary>
    /// For each i from 1 to the configured count, reads node, button, tag, optional red point,
    /// countdown label and lock image names, slot index and row from Lua config; a null or empty
    /// name leaves that part null. Each button routes clicks to MainMenuClick with UserTag set to
    /// the icon's tag, which is how the handler identifies the icon.
    /// </summary>
    private void InitIconList()
    {
        // Reset because each Icon constructor increments this static counter; rebuilding without
        // it would count type3 icons twice.
        type3Count = 0;
        int iconCount = int.Parse(luaFunction.Instance.getLuaString("textConfig/MainMenu", "MAINMENU_ICON_NUM"));
        for (int i = 1; i <= iconCount; i++)
        {
            UECanvas iconNode = mRoot.GetUI(luaFunction.Instance.getLuaString("textConfig/MainMenu", "ICON_NODE_NAME_" + i)) as UECanvas;
            UETextButton iconBtn = mRoot.GetUI(iconNode, luaFunction.Instance.getLuaString("textConfig/MainMenu", "ICON_BTN_NAME_" + i)) as UETextButton;
            if (iconBtn != null)
            {
                iconBtn.event_PointerClick += MainMenuClick;
                iconBtn.UserTag = UITAG.GetTag(luaFunction.Instance.getLuaString("textConfig/MainMenu", "ICON_TAG_NAME_" + i));
            }
            UEImageBox redPoint = null;
            string redPointName = luaFunction.Instance.getLuaString("textConfig/MainMenu", "ICON_RED_POINT_NAME_" + i);
            // Red points start hidden; OnRedPoint shows them later.
            if (redPointName != null && !redPointName.Equals(string.Empty))
            {
                redPoint = mRoot.GetUI(iconNode, redPointName) as UEImageBox;
                redPoint.Visible = false;
            }

            UEImageBox redPoint1 = null;
            string redPointName1 = luaFunction.Instance.getLuaString("textConfig/MainMenu", "ICON_RED_POINT1_NAME_" + i);
            if (redPointName1 != null && !redPointName1.Equals(string.Empty))
            {
                redPoint1 = mRoot.GetUI(iconNode, redPointName1) as UEImageBox;
                redPoint1.Visible = false;
            }

            UELabel mLabel = null;
            string mLabelName = luaFunction.Instance.getLuaString("textConfig/MainMenu", "ICON_COUNT_DOWN_TIME_NAME_" + i);
            if (mLabelName != null && !mLabelName.Equals(string.Empty))
            {
                mLabel = mRoot.GetUI(iconNode, mLabelName) as UELabel;
            }

            UEImageBox mLockImg = null;
            string mLockImgName = luaFunction.Instance.getLuaString("textConfig/MainMenu", "ICON_LOCK_" + i);
            if (mLockImgName != null && !mLockImgName.Equals(string.Empty))
            {
                mLockImg = mRoot.GetUI(iconNode, mLockImgName) as UEImageBox;
            }
            // The node's world position at this moment becomes the icon's slot position, and the
            // configured row number is cast directly to iconType.
            Icon icon = new Icon(UITAG.GetTag(luaFunction.Instance.getLuaString("textConfig/MainMenu", "ICON_TAG_NAME_" + i)), iconNode.Transform.position, int.Parse(luaFunction.Instance.getLuaString("textConfig/MainMenu", "ICON_INDEX_" + i)), (iconType)(int.Parse(luaFunction.Instance.getLuaString("textConfig/MainMenu", "ICON_ROW_" + i))), iconNode, iconBtn, redPoint, redPoint1, mLabel, mLockImg);
            iconList.Add(icon);
        }
        iconList.Sort(new IconSort());
    }

    /// <summary>
    /// Ignored outside the city. Certain tags jump to a fixed page or child page, and the boss
    /// guide tags clear the joystick and hand over to Lua. Any other icon shows a lock tip if it is
    /// locked and not open, and otherwise opens its UI at page 0; after every branch the red point,
    /// guide effects and non-auto effect for the tag are cleared.
    /// </summary>
    public void MainMenuClick(DisplayNode sender, PointerEventData eventData)
    {
        if (TianyuBattle.IsCity == false)
            return;

        UIComponent comp = sender as UIComponent;
        string btnName = comp.EditName;
        int tag = comp.UserTag;
        if (tag == UITAG.GetTag("GameUIEquipMain"))
        {
            //打开强化界面
            GotoUI.GotoUiWithTag(UITAG.GetTag("GameUIEquipMain"), UITAG.GetTag("GameUIEquipRefine"));
        }
        else if (tag == UITAG.GetTag("GameUISpriteKuang"))
        {
            GotoUI.GotoUiWithTag(UITAG.GetTag("GameUISpriteKuang"), UITAG.GetTag("GameUISpriteMain"));
        }
        else if (tag == UITAG.GetTag("GateMap_Load"))  //副本难度点击跳转
        {
            GotoUI.GotoUiWithTag(UITAG.GetTag("GateMap_Load"), 0);
        }
        else if (tag == UITAG.GetTag("GateMap_Load_Local"))  //副本难度点击跳转
        {
            GotoUI.GotoUiWithTag(UITAG.GetTag("GateMap_Load"), 2);
        }
        else if (tag == UITAG.GetTag("Moku_Team"))
        {
            GotoUI.GotoUiWithTag(UITAG.GetTag("Moku_Team"), 0);
        }
        else if (tag == UITAG.GetTag("Moku_ZhanShen")) //7日活动跳出的战神
        {
            GotoUI.GotoUiWithTag(UITAG.GetTag("Moku_Team"), 2);
        }
        else if (tag == UITAG.GetTag("GameUIInnerUpdate")) //内购跳转到福利中心
        {
            GotoUI.GotoChildUiWithTag(UITAG.GetTag("GameUIWelfareCenterMain"), 99);
        }
        else if (tag == UITAG.GetTag("GameUIHandbookBossTag1")) //boss攻略，直接跳过选择boss界面，传tag值
        {
            HudManager.Instance.Rocker.Clear();
            luaFunction.Instance.doLuaFunction("HandbookGotoUiChild", UITAG.GetTag("GameUIHandbookBossTag1"));
        }
        else if (tag == UITAG.GetTag("GameUIHandbookBossTag2")) //boss攻略，直接跳过选择boss界面，传tag值
        {
            HudManager.Instance.Rocker.Clear();
            luaFunction.Instance.doLuaFunction("HandbookGotoUiChild", UITAG.GetTag("GameUIHandbookBossTag2"));
        }
        else if (tag == UITAG.GetTag("GameUIHandbookBossTag3")) //boss攻略，直接跳过选择boss界面，传tag值
        {
            HudManager.Instance.Rocker.Clear();
            luaFunction.Instance.doLuaFunction("HandbookGotoUiChild", UITAG.GetTag("GameUIHandbookBossTag3"));
        }
        else
        {
            Icon icon = GetIconByTagId(tag);
            if (icon.isLock && !icon.isOpen)
            {
                FloatingTipsU.Instance.ShowFloatingTips(luaFunction.Instance.getLuaString("textConfig/MainMenu", "MAINMENU_LOCK_BTN_TIP"));
            }
            else
            {
                GotoUI.GotoUiWithTag(tag, 0);
            }
        }

        HideRedPoint(tag);
        // The guide effect is destroyed only after it has fully loaded (state 2), and the state
        // returns to 0 so LoadButtonEffect can load it again.
        if (loadButtonEffState == 2 && mButEffectObj != null)
        {
            loadButtonEffState = 0;
            Object.DestroyImmediate(mButEffectObj);
        }
        if (mButEffectObj1 != null)
        {
            Object.DestroyImmediate(mButEffectObj1);
        }
        clickIconRemoveEffect(tag);
    }

    /// <summary>
    /// Tags queued for opening by openFunctionUI, stored with value true; OnRedPoint keeps an
    /// icon's red point hidden while its tag is queued here with true.
    /// </summary>
    private HashMap<int, bool> mIsOpenUi = new HashMap<int, bool>();
    public bool mIsNewFunOpen = false;  //是否处于新功能打开状态中

    public void addOpenUITag(int tag)
    {
        if (!mIsOpenUi.ContainsKey(tag))
        {
            mIsOpenUi.Add(tag, true);
        }
    }

    /// <summary>
    /// Does nothing during first scene entry or a running story, and acts only in the main city,
    /// wild PK and guild manor scenes. The welfare center opens when it is queued and the player
    /// level meets the configured activityLevel; every queued tag is then cleared whether or not it
    /// opened, the wonderful-activity jump runs, and Lua advertising is requested.
    /// </summary>
    public void openFunctionUI()
    {
        bool firstEntry = ImportLuaFunction.GetInstance().isDofirstEntryScene();
        bool isStory = StoryPlayer.GetInstance().GetStoryIsRunnting();
        if (!firstEntry && !isStory)
        {
            if (DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.MainCity
                || DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.YeWaiPk
                || DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.GUILD_MANOR)
            {
                // Keys are collected during the loop and removed after it, so the map is not
                // modified while it is being enumerated.
                List<int> delList = new List<int>();
                foreach (KeyValuePair<int, Boolean> pair in mIsOpenUi)
                {
                    if (mIsOpenUi.ContainsKey(pair.Key))
                    {
                        if (mIsOpenUi[pair.Key])
                        {
                            int level = int.Parse(luaFunction.Instance.getLuaString("textConfig/AllText", "activityLevel"));
                            if (UITAG.GetTag("GameUIWelfareCenterMain") == pair.Key && DataMgr.Instance.UserData.TryToGetIntAttribute(UserDatas.NotiFyStatus.LEVEL, 0) >= level)
                            {
                                GotoUI.GotoUiWithTag(UITAG.GetTag("GameUIWelfareCenterMain"));
                                HideRedPoint(UITAG.GetTag("GameUIWelfareCenterMain"));
                            }
                        }
                    }
                    delList.Add(pair.Key);
                }

                foreach (int tag in delList)
                {
                    if (mIsOpenUi.ContainsKey(tag))
                    {
                        mIsOpenUi.Remove(tag);
                    }
                }

                //wonderfulActivity运营活动单独处理，一个角色跳转一次
                if (ProjectSetting.is_openUi_GameUIWonderfulActivity
                    && !DataMgr.Instance.UserData.RoleID.Equals(ProjectSetting.is_openUI_RoleID))
                {
                    // Opens at most once per role: the role id is saved after opening, and the
                    // project flag is turned off whether or not the page opened, so later calls
                    // skip this block.
                    if (isOpenFunc(UITAG.GetTag("GameUIWonderfulActivity")))
                    {
                        int wonderfuOpenLevel = int.Parse(luaFunction.Instance.getLuaString("textConfig/AllText", "wonderfulOpenLevel"));
                        if (DataMgr.Instance.UserData.TryToGetIntAttribute(UserDatas.NotiFyStatus.LEVEL, 0) >= wonderfuOpenLevel)
                        {
                            GotoUI.GotoUiWithTag(UITAG.GetTag("GameUIWonderfulActivity"));
                            ProjectSetting.is_openUI_RoleID = DataMgr.Instance.UserData.RoleID;
                        }
                    }
                    //关闭跳转        
                    ProjectSetting.is_openUi_GameUIWonderfulActivity = false;
                }

                luaFunction.Instance.doLuaFunction("openAdvertising");
            }
        }
    }

	/// <summary>
	/// Skipped when the game starts with a battle run. ShowStart resets the right canvas and the
	/// other group to their home spots, and force shows every open or locked icon plus the shrink
	/// button. Each visible icon is then moved to the slot of the icon whose index equals its
	/// running count within its type: with type1 slots 1, 2 and 3 and icon 2 hidden, icon 3 takes
	/// slot 2. The call ends by reapplying the current bottom shrink state at once.
	/// </summary>
	public void RefreshMenu(bool force = false)
	{
        if (ProjectSetting.IsStartWithBattleRun)
            return;
        ShowStart();

        if (force)
		{
            foreach (Icon icon in iconList)
            {
                ShowFuncIcon(icon.id, true);
            }

            mBottomShrinkBtn.Visible = true;
		}
        // Six counters, one per real type, each starting at zero and indexed by type - 1.
        int iconType_Count = (int)iconType.Count - 1;
        List<int> typeCount = new List<int>();
        for (int i = 0; i < iconType_Count; i++)
        {
            int count = 0;
            typeCount.Add(count);
        }

        foreach (Icon icon in iconList)
        {
            if (icon.iconNode.Visible)
            {
                if (icon.type >= iconType.Count)
                {
                    continue;
                }

                int count = 0;
                count = typeCount[(int)icon.type - 1];
                typeCount[(int)icon.type - 1] = ++count;

                if (icon.type == iconType.type3)
                {
                    float menuBgSizeX = mRightCanvasSizeX;
                    // count is an int, so count / 6 is integer division before Ceil, and the
                    // remainder test adds the partial row: 7 gives 1 + 1 = 2 rows, 6 gives 1 row,
                    // 3 gives 0 + 1 = 1 row. With 10 type3 icons totalRow is Ceil(1.67) = 2, so at
                    // 1 row the width becomes half the full width and at 2 rows the full width.
                    float row = Mathf.Ceil(count / 6);
                    if (count %  6 != 0)
                    {
                        ++row;
                    }
                    float totalRow = Mathf.Ceil(type3Count / 6);
                    menuBgSizeX = mRightCanvasSizeX / (totalRow / row);
                    if (mRightCanvasBG.Size2D.x != menuBgSizeX)
                    {
                        Vector2 fullScreenSize = NewUGuiManger.Instance.GetTipLayer().Size2D;
                        // The collapse point moves left by the width taken off the background, and
                        // the background's X moves by the same amount, so its right edge stays put
                        // while its left edge follows the visible rows.
                        mRightTargetPoint.Transform.localPosition = mRightTargetInitLocalPos - new Vector3(mRightCanvasSizeX - menuBgSizeX, 0, 0);

                        mRightCanvasBG.Size2D = new Vector2(menuBgSizeX, mRightCanvas.Size2D.y);
                        mRightCanvasBG.Position2D = new Vector2(mRightCanvasSizeX - menuBgSizeX, mRightCanvasBG.Position2D.y);
                    }
                }

                Icon iconItem = GetIconByTypeAndIndex(count, icon.type);
                if (iconItem != null)
                {
                    icon.SetCurLocalPos(iconItem.pos);
                }
            }
        }
        // Index 1 counts type2 icons and index 2 counts type3 icons: the top shrink button shows
        // only when a type2 icon is visible, and the right canvas only when a type3 icon is
        // visible.
        mTopShrinkBtn.Visible = typeCount[(int)(0 + 1)] > 0;
        mRightCanvas.Visible = typeCount[(int)(1 + 1)] > 0;
        BottomShrink(isBottomIconShow, true);
    }

    /// <summary>
    /// Marks each listed module's icon as not open and copies its fly and lock flags. A locked icon
    /// that has a lock image stays visible showing that image; every other listed icon is hidden.
    /// Ids with no matching icon are ignored, and the menu is laid out once at the end.
    /// </summary>
    public void InitOpenFunc(List<pomelo.area.NewModuleInfo> HideIdList)
    {
        foreach (pomelo.area.NewModuleInfo sid in HideIdList)
        {
            foreach (Icon icon in iconList)
            {
                if (sid.id == icon.id)
                {
					icon.isOpen = false;
                    icon.isNeedFly = (sid.need_fly == 1);
                    icon.isLock = (sid.is_lock == 1);
                    if (icon.isLock && icon.mLockImg != null)
                    {
                        // 显示一个点
                        icon.iconNode.Visible = true;
                        icon.mLockImg.Visible = true;                       
                    }
                    else
                    {
                        icon.iconNode.Visible = false;
                    }
                }
            }
        }
        RefreshMenu();
    }

    /// <summary>
    /// Returns false for a tag that has no icon.
    /// </summary>
    public bool isOpenFunc(int tag)
    {
        bool result = false;
        Icon icon = GetIconByTagId(tag);
        if (icon != null)
        {
            result = icon.isOpen;
        }
        return result;
    }

    /// <summary>
    /// Linear search returning the first icon with this tag, or null when none has it.
    /// </summary>
    public Icon GetIconByTagId(int tag)
    {
        Icon uiIcon = null;
        foreach (Icon icon in iconList)
        {
            if (icon.id == tag)
            {
                uiIcon = icon;
                break;
            }
        }
        return uiIcon;
    }

    /// <summary>
    /// Slot lookup for RefreshMenu; returns null when no icon defines that type and index, in which
    /// case the caller leaves the icon where it is.
    /// </summary>
    public Icon GetIconByTypeAndIndex(int index, iconType type)
    {
        Icon uiIcon = null;
        foreach (Icon icon in iconList)
        {
            if (icon.index == index && icon.type == type)
            {
                uiIcon = icon;
                break;
            }
        }
        return uiIcon;
    }

    /// <summary>
    /// Records every pushed module for the novice guide, queues each icon whose id matches (copying
    /// its fly and lock flags), then starts another DelayOpenFunc. When several coroutines are
    /// waiting, the isDoOpenFunc guard lets only the first one process the queue head.
    /// </summary>
    public void OpenFuncPush(List<pomelo.area.NewModuleInfo> openIdList)
    {
        foreach (pomelo.area.NewModuleInfo id in openIdList)
        {
            openTagIds.Add(id);
        }

        foreach (pomelo.area.NewModuleInfo sid in openIdList)
        {
            foreach (Icon icon in iconList)
            {
                if (sid.id == icon.id) 
                {
                    icon.isNeedFly = (sid.need_fly == 1);
                    icon.isLock = (sid.is_lock == 1);
                    openIconList.Add(icon);
                }
            }
        }
        DoOpenFunc();
    }

    int loadButtonEffState = 0;//==1为正在加载，==2为加载成功
    /// <summary>
    /// State 0 starts a load, state 1 ignores the call while a load is pending, and state 2 moves
    /// the existing effect under the new parent, keeping its local offset because
    /// worldPositionStays is false.
    /// </summary>
    public void LoadButtonEffect(GameObject parent)
    {
        if (loadButtonEffState == 0)
        {
            loadButtonEffState = 1;
            string res = "/res/effect/ui/ef_ui_skillguide_04.assetbundles";
            string name = System.IO.Path.GetFileNameWithoutExtension(res);
            ResourceMgr.Instance.RequestUnitInstance(res, delegate(string url, GameObject gameobj, System.Object obj)
            {
                loadButtonEffState = 2;
                gameobj.AddComponent<ParticleScale>();
                gameobj.transform.SetParent(parent.transform);
                gameobj.transform.localScale = new Vector3(1, 1, 1);
                gameobj.transform.localPosition = new Vector3(36.7f, -39.4f, 0);
                mButEffectObj = gameobj;
                UIDepthUnit.SetDepthHandler(gameobj, 3, false, PublicConst.LayerSetting.UI);
                UIDepthUnit.SetLayer(gameobj, PublicConst.LayerSetting.UI);
            }, null);
        }
        else if (loadButtonEffState == 2)
        {
            if (mButEffectObj != null)
            {
                mButEffectObj.transform.SetParent(parent.transform, false);
            }
        }
    }

    /// <summary>
    /// Always starts a new lock-effect load and writes the same loadButtonEffState that
    /// LoadButtonEffect uses. The instance is stored in mButEffectObj1 and removed two seconds
    /// later by DestoryEff1, or sooner by a menu click.
    /// </summary>
    public void LoadLockEffect(GameObject parent)
    {
        loadButtonEffState = 1;
        string res = "/res/effect/ui/ef_ui_skillguide_07.assetbundles";
        string name = System.IO.Path.GetFileNameWithoutExtension(res);
        ResourceMgr.Instance.RequestUnitInstance(res, delegate(string url, GameObject gameobj, System.Object obj)
        {
            loadButtonEffState = 2;
            gameobj.AddComponent<ParticleScale>();
            gameobj.transform.SetParent(parent.transform);
            gameobj.transform.localScale = new Vector3(1, 1, 1);
            gameobj.transform.localPosition = new Vector3(36.7f, -39.4f, 0);
            mButEffectObj1 = gameobj;
            UIDepthUnit.SetLayer(gameobj, PublicConst.LayerSetting.UI);

            // Runs the coroutine on GameGlobal because MainMenuHud is a plain class and cannot
            // start coroutines itself.
            GameGlobal.Instance.StartCoroutine(DestoryEff1());
        }, null);
    }

    /// <summary>
    /// Waits two seconds of scaled time, then destroys whatever mButEffectObj1 refers to at that
    /// moment.
    /// </summary>
    IEnumerator DestoryEff1()
    {
        yield return new WaitForSeconds(2f);
        if (mButEffectObj1 != null)
        {
            Object.DestroyImmediate(mButEffectObj1);
        }
    }

    /// <summary>
    /// Builds a one-item open push for the wing tag, with fly set and lock clear, and runs it
    /// through the same path as a server push.
    /// </summary>
    public void TestOpenFunc()
    {
        List<pomelo.area.NewModuleInfo> HideIdList = new List<pomelo.area.NewModuleInfo>();
        pomelo.area.NewModuleInfo aaa = new pomelo.area.NewModuleInfo();
        aaa.id = UITAG.GetTag("GameUIWing");
        aaa.need_fly = 1;
        aaa.is_lock = 0;
        HideIdList.Add(aaa);
        OpenFuncPush(HideIdList);
    }

    /// <summary>
    /// Sends a one-item list for the wing tag through the hide path; is_lock keeps its default
    /// value.
    /// </summary>
    public void TestCloseFunc()
    {
        List<pomelo.area.NewModuleInfo> HideIdList = new List<pomelo.area.NewModuleInfo>();
        pomelo.area.NewModuleInfo aaa = new pomelo.area.NewModuleInfo();
        aaa.id = UITAG.GetTag("GameUIWing");
        aaa.need_fly = 1;
        HideIdList.Add(aaa);
        InitOpenFunc(HideIdList);
    }

    /// <summary>
    /// Polls Lua IsMain each frame until the game is in its main state, in the city and done
    /// loading the scene. If no icon is mid-sequence, the queue head is opened, shown and laid out;
    /// a flying icon expands the right group when it is type3 and collapses it otherwise, and a
    /// type2 icon also shows the top group. When the queue is empty, each pending tag goes to the
    /// Lua novice guide unless the game started with a battle run, and the pending list is cleared.
    /// </summary>
    IEnumerator DelayOpenFunc()
    {
        Boolean isState = (Boolean)luaFunction.Instance.doLuaFunction("IsMain");
        while (isState == false || (TianyuBattle.IsCity == false) || !GameSceneMgr.Instance.isLoadingComplate)
        {
            isState = (Boolean)luaFunction.Instance.doLuaFunction("IsMain");
            yield return null;
        }
        if (isState && !isDoOpenFunc)
        {
            if (openIconList.Count > 0)
            {
                isDoOpenFunc = true;
                Icon icon = openIconList[0];
                icon.isOpen = true;
                icon.iconNode.Visible = true;
                RefreshMenu();
                
                if (icon.isNeedFly)
                {
                    if (icon.type == iconType.type3)
                    {
                        BottomShrink(true, true);
                    }
                    else
                    {
                        BottomShrink(false, true);
                    }
                    if (icon.type == iconType.type2)
                    {
                        TopShrink(true, true);
                    }
                }
                ShowOpenFuncUI(icon);
            }
            else if (openTagIds.Count > 0)
            {
                // 如果不是新手开始战斗
                if (!ProjectSetting.IsStartWithBattleRun)
                {
                    foreach (pomelo.area.NewModuleInfo tag in openTagIds)
                    {
                        luaFunction.Instance.doLuaFunction("OnFuncOpenNoviceGuide", tag.id);
                    }
                }
                openTagIds.Clear();
            }
        }
    }
    /// <summary>
    /// True from the moment DelayOpenFunc takes the queue head until OpenFuncOver finishes, which
    /// blocks other waiting coroutines. isFlyIcon is true only while a flying icon's presentation
    /// is on screen.
    /// </summary>
    bool isDoOpenFunc = false;
    public bool isFlyIcon = false;

    public void DoOpenFunc()
    {
        GameGlobal.Instance.StartCoroutine(DelayOpenFunc());
    }

    /// <summary>
    /// mClickTime holds the 2 s display before the icon flies home, mIconFlyTime the 1 s flight
    /// before OpenFuncOver, mSaveOpenIconPos the icon's laid-out position to return to, and
    /// mCurOpenIcon the icon in the sequence.
    /// </summary>
    float mClickTime = 0f;
    float mIconFlyTime = 0f;
    Vector3 mSaveOpenIconPos = Vector3.zero;
    Icon mCurOpenIcon = null;
    /// <summary>
    /// A locked icon hides its lock image, plays the lock effect and finishes at once; a non-flying
    /// icon also finishes at once. A flying icon stops auto-seek, shows the dim layer, saves its
    /// slot, moves to the open panel's icon spot at depth 6 above the depth-5 dim layer, disables
    /// its button, hides the battle bars, and labels the panel with the name Lua returns for "name"
    /// plus the icon id.
    /// </summary>
    public void ShowOpenFuncUI(Icon icon)
    {
        mCurOpenIcon = icon;
        if (icon.isLock)
        {
            icon.ShowLock(false);
            LoadLockEffect(icon.iconNode.UnityObject);
            OpenFuncOver();
        }
        else
        {
            if (icon.isNeedFly)
            {
                isFlyIcon = true;
                // 关闭查找
                if (TianyuBattle.Instance != null)
                {
                    TianyuBattle.Instance.StopSeek(true, true);
                }
                mClick.Visible = true;
                mClickTime = 2f;
                // Clearing the dim layer's click handler means tapping it does nothing, so the
                // sequence advances only through the timers in autoCloseNewFunction.
                mClick.event_PointerClick = null;
                mSaveOpenIconPos = icon.iconNode.Transform.position;
                icon.iconNode.Transform.position = mOpenIcon.Transform.position;
                UIDepthUnit.SetDepthHandler(mCurOpenIcon.iconNode.Transform.gameObject, 6, true, PublicConst.LayerSetting.UI);
                mCurOpenIcon.button.Enable = false;
                mFuncOpenUI.Visible = true;
                // 关闭主界面的框
                if (TianyuBattle.Instance != null)
                {
                    TianyuBattle.Instance.ShowAllBar(false);
                }
                string functionName = (string)luaFunction.Instance.doLuaFunction("getTextFormLua", "textConfig/newFunction", "name" + icon.id);
                UELabel label = mRoot.GetUI(mFuncOpenUI, "gnk5") as UELabel;
                if (label != null)
                {
                    label.Text = functionName;
                }
            }
            else
            {
                OpenFuncOver();
            }
        }
    }

    public Vector3 FlyIconStartPos()
    {
        return mOpenIcon.Transform.position;
    }

    /// <summary>
    /// Attaches the open effect under the given image node at a fixed local offset and depth 3.
    /// </summary>
    void LoadOpenEffect(UEImageBox node)
    {
        string res = "/res/effect/ui/ef_ui_skillguide_01.assetbundles";
        string name = System.IO.Path.GetFileNameWithoutExtension(res);
        ResourceMgr.Instance.RequestUnitInstance(res, delegate(string url, GameObject gameobj, System.Object obj)
        {
			gameobj.AddComponent<ParticleScale>();
            gameobj.transform.parent = node.Transform.gameObject.transform;
            gameobj.transform.localScale = new Vector3(1, 1, 1);
            gameobj.transform.localPosition = new Vector3(35, -33, 0);
            UIDepthUnit.SetDepthHandler(gameobj, 3, false, PublicConst.LayerSetting.UI);
        }, null);
    }

    /// <summary>
    /// Two chained countdowns driven by Update's delta: when the 2 s display timer reaches zero
    /// SetFlyClick starts the 1 s flight, and when that timer reaches zero OpenFuncOver ends the
    /// step, about 3 s per flying icon.
    /// </summary>
    public void autoCloseNewFunction(float t)
    {
        if (mClickTime > 0f)
        {
            mClickTime -= t;
            if (mClickTime <= 0f)
            {
                SetFlyClick();
            }
        }

        if (mIconFlyTime > 0f)
        {
            mIconFlyTime -= t;
            if (mIconFlyTime <= 0f)
            {
                OpenFuncOver();
            }
        }
    }

    /// <summary>
    /// Needs mCurOpenIcon set by ShowOpenFuncUI. A flying unlocked icon has its tween stopped and
    /// is snapped to its saved slot, then depth is restored (2 for type3, 0 otherwise) and its
    /// button re-enabled; flying icons also get the guide effect. The queue head is removed, the
    /// battle bars return once the queue is empty, and the guard is cleared before DoOpenFunc
    /// handles the next icon or the pending guide tags.
    /// </summary>
    public void OpenFuncOver()
    {
        if (mCurOpenIcon.isNeedFly && !mCurOpenIcon.isLock)
        {
            iTween.Stop(mCurOpenIcon.iconNode.UnityObject);
            mCurOpenIcon.iconNode.Transform.position = mSaveOpenIconPos;
        }
        isFlyIcon = false;
        mClick.Visible = false;
        mCurOpenIcon.button.Enable = true;
        if (mCurOpenIcon.type == MainMenuHud.iconType.type3)
        {
            UIDepthUnit.SetDepthHandler(mCurOpenIcon.iconNode.Transform.gameObject, 2, true, PublicConst.LayerSetting.UI);
        }
        else
        {
            UIDepthUnit.SetDepthHandler(mCurOpenIcon.iconNode.Transform.gameObject, 0, true, PublicConst.LayerSetting.UI);
        }
        if (mCurOpenIcon.isNeedFly)
        {
            LoadButtonEffect(mCurOpenIcon.iconNode.UnityObject);
        }
        mCurOpenIcon = null;

        // Removing index 0 matches DelayOpenFunc, which always takes element 0 as the current
        // icon.
        openIconList.RemoveAt(0);
        if (openIconList.Count == 0)
        {
            if (TianyuBattle.Instance != null)
            {
                TianyuBattle.Instance.ShowAllBar(true);
            }
        }
        isDoOpenFunc = false;
        DoOpenFunc();
    }

    /// <summary>
    /// Hides the open panel and starts a one-second easeOutExpo flight back to the saved slot;
    /// mIconFlyTime is set to the same one second so OpenFuncOver follows the end of the tween.
    /// </summary>
    public void SetFlyClick()
    {
        mIconFlyTime = 1f;
        mFuncOpenUI.Visible = false;
        iTween.MoveTo(mCurOpenIcon.iconNode.UnityObject, iTween.Hash("position", mSaveOpenIconPos, "time", 1, "easetype", iTween.EaseType.easeOutExpo));
    }

    /// <summary>
    /// Tags arrive as objects and are parsed from their string form. Listed icons get isShow and
    /// every other icon gets its opposite, both through ShowFuncIcon, so closed unlocked icons are
    /// left alone. The shrink button is hidden until a forced RefreshMenu shows it again.
    /// </summary>
    public void ShowFuncIconList(object[] tags, bool isShow)
    {
        List<int> showTags = new List<int>();
        foreach (object to in tags)
        {
            showTags.Add(int.Parse(to.ToString()));
        }
        foreach (Icon icon in iconList)
        {
            if (showTags.Contains(icon.id))
            {
                ShowFuncIcon(icon.id, isShow);
            }
            else
            {
                ShowFuncIcon(icon.id, !isShow);
            }
        }
        mBottomShrinkBtn.Visible = false;
        RefreshMenu();
    }

    public void ShowFuncIcon(int tag, bool isShow)
    {
        Icon icon = null;
        foreach (Icon i in iconList)
        {
            if (i.id == tag)
            {
                icon = i;
                break;
            }
        }
        // Only open or locked icons change visibility; a closed unlocked icon keeps its current
        // state.
        if (icon.isOpen || icon.isLock)
        {
            icon.iconNode.Visible = isShow;
        }
    }

    /// <summary>
    /// Sets visibility from isOpen alone, so a locked icon that is not open is hidden here even
    /// though InitOpenFunc left it showing its lock.
    /// </summary>
    public void RecoverShowIcon()
    {
        foreach (Icon icon in iconList)
        {
            icon.iconNode.Visible = icon.isOpen;
        }
    }

    public bool Visible
    {
        get
        {
            return mRoot.Visible;
        }
        set
        {
            mRoot.Visible = value;
        }
    }

    /// <summary>
    /// Sends a red point for one tag through both RedPointManager and GotoUI.
    /// </summary>
    private void TestRedPoint()
    {
        DataMgr.Instance.RedPointManager.UpdateUITag(UITAG.GetTag("GameUI4PEnter"), 0, 1);
        GotoUI.RedPointPush(UITAG.GetTag("GameUI4PEnter"), 0, 1);
    }

    /// <summary>
    /// Per-frame driver: open-sequence timers, the bottom shrink timer, the top fade, then the NPC
    /// talk button delay.
    /// </summary>
    public void Update(float delta)
    {
        autoCloseNewFunction(delta);
        UpdateVisibleBottomIcon(delta);
        UpdateShowTop(delta);
        UpdateShowNPCTalkBtn(delta);
    }
    public void Clear()
    {
    }
    public void Release()
    {
		// Closes and destroys the root; the icon list and maps keep their references.
		mRoot.CloseAndDestroy();
    }

    /// <summary>
    /// For an icon with a red point, a positive count shows it unless the tag is queued in
    /// mIsOpenUi with true; for the mall, a tag not in that map also tells Lua the daily reward
    /// flag is set. A count of zero or less hides it. The aggregate top and right points are then
    /// recomputed.
    /// </summary>
    public void OnRedPoint(int mainTag, int childTag, int num)
    {
        if (mainTag == UITAG.GetTag("GameUIHandbookModule"))
            ShowModuleRedPoint(true);

        Icon icon = GetIconByTagId(mainTag);
        if (icon != null)
        {
            UEImageBox redPoint = icon.redPoint;
            if (redPoint != null)
            {
                if (num > 0)
                {
                    if (mIsOpenUi.ContainsKey(mainTag))
                    {
                        if (mIsOpenUi[mainTag])
                        {
                            redPoint.Visible = false;
                        }
                        else
                        {
                            redPoint.Visible = true;
                        }
                    }
                    else
                    {
                        if (mainTag == UITAG.GetTag("GameUIMall"))
                        {
                            luaFunction.Instance.doLuaFunction("SetEveryDayGetReward", true);
                        }
                        redPoint.Visible = true;
                    }
                }
                else
                {
                    redPoint.Visible = false;
                }
            }                                                       
        }
        CheckTopAndLeftPoint();
    }

    /// <summary>
    /// Reads counts from RedPointManager rather than the icons' own red point visibility, and stops
    /// scanning once both a type3 and a type2 hit are found. The right aggregate shows only while
    /// the right group is collapsed; the top aggregate shows only while the top button is visible
    /// and the top group is collapsed.
    /// </summary>
    public void CheckTopAndLeftPoint()
    {
        bool istop = false;
        bool isleft = false;
        foreach (Icon icon in iconList)
        {
            if (!isleft && icon.type == MainMenuHud.iconType.type3)
            {
                if (DataMgr.Instance.RedPointManager.GetOnlyRedPoint(icon.id) > 0)
                {
                    isleft = true;
                }
            }
            else if(!istop && icon.type == MainMenuHud.iconType.type2)
            {
                if (DataMgr.Instance.RedPointManager.GetOnlyRedPoint(icon.id) > 0)
                {
                    istop = true;
                }                
            }
            if (isleft && istop)
            {
                break;
            }
        }
        mRightRedPoint.Visible = (isleft && !isBottomIconShow);
        mTopRedPoint.Visible = (istop && (bool)mTopShrinkBtn.Visible && !isTopIconShow);
    }

    /// <summary>
    /// Acts only on a red point that is currently visible. The mall keeps it visible when Lua's
    /// daily reward flag parses as true, and a value that fails to parse gives false; every other
    /// tag hides it.
    /// </summary>
    public void HideRedPoint(int mainTag)
    {
        Icon icon = GetIconByTagId(mainTag);
        if (icon != null)
        {
            UEImageBox redPoint = icon.redPoint;
            if (redPoint != null)
            {
                if (redPoint.Visible == true)
                {
                    if (mainTag == UITAG.GetTag("GameUIMall"))
                    {
                        bool isShowLimit = false;
                        object showLimitObj = luaFunction.Instance.doLuaFunction("GetEveryDayGetReward");
                        bool.TryParse(showLimitObj.ToString(), out isShowLimit);
                        redPoint.Visible = isShowLimit;
                    }
                    else
                    {
                        redPoint.Visible = false;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Sets the second red point directly, without the queue or aggregate checks the main red point
    /// goes through.
    /// </summary>
    public void ShowRedPoint1(int mainTag, bool isShow)
    {
        Icon icon = GetIconByTagId(mainTag);
        if (icon != null)
        {
            UEImageBox redPoint1 = icon.redPoint1;
            if (redPoint1 != null)
            {
                redPoint1.Visible = isShow;
            }
        }
    }

    #region 收缩功能
    /// <summary>
    /// 右下按钮收缩
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="eventData"></param>
    public void BottomShrinkClick(DisplayNode sender, PointerEventData eventData)
    {
        // Clears the aggregate right red point and uses the toggle's IsChecked as the target
        // state.
        mRightRedPoint.Visible = false;
        BottomShrink(mBottomShrinkBtn.IsChecked);
    }

    /// <summary>
    /// flag true means expanded: the right canvas sits at its open spot and the other group at the
    /// collapse point; false moves the canvas to the collapse point and the other group back to
    /// rest. Immediate mode snaps both and records the state. Animated mode runs only when the
    /// state changes: it starts 0.25 s tweens (0.5 s for the other group when expanding) and lets
    /// UpdateVisibleBottomIcon sync the toggle when the timer ends. The small map and the shrink
    /// event are updated on every call.
    /// </summary>
    public void BottomShrink(bool flag, bool immediately = false)
    {
        if (immediately)
        {
            if (flag)
            {
                mRightCanvas.Transform.position = mRightOpenPosition;
                other.Transform.position = mRightTargetPoint.Transform.position;
                ShowHDK2(flag);
            }
            else
            {
                mRightCanvas.Transform.position = mRightTargetPoint.Transform.position;
                other.Transform.position = mOtherPosition;
                ShowHDK2(flag);
            }
        }
        else if (isBottomIconShow != flag)
        {
            isBottomIconShow = flag;
            mBottomIconHideTime = 0.25f;
            if (flag)
            {
                iTween.MoveTo(
                   mRightCanvas.UnityObject,
                   iTween.Hash("position", mRightOpenPosition, "time", mBottomIconHideTime, "easetype", iTween.EaseType.linear)
                );
                iTween.MoveTo(
                    other.UnityObject,
                    iTween.Hash("position", mRightTargetPoint.Transform.position, "time", mBottomIconHideTime * 2, "easetype", iTween.EaseType.linear)
                );
            }
            else
            {
                iTween.MoveTo(
                   mRightCanvas.UnityObject,
                   iTween.Hash("position", mRightTargetPoint.Transform.position, "time", mBottomIconHideTime, "easetype", iTween.EaseType.linear)
                );
                iTween.MoveTo(
                    other.UnityObject,
                    iTween.Hash("position", mOtherPosition, "time", mBottomIconHideTime, "easetype", iTween.EaseType.linear)
                );
            }
        }
        HudManager.Instance.SmallMap.ShowSmallMapAnim(!flag, immediately);
        Dictionary<string, string> dict = new Dictionary<string, string>();
        dict.Add("show", flag ? "true" : "false");
        dict.Add("immediately", immediately ? "true" : "false");
        EventManager.Fire("Event.Hud.BottomShrinkChange", dict);
    }

    /// <summary>
    /// Puts both groups at their home spots; RefreshMenu relies on its closing BottomShrink call to
    /// apply the current expanded or collapsed positions.
    /// </summary>
    private void ShowStart()
    {
        other.Transform.position = mOtherPosition;
        mRightCanvas.Transform.position = mRightOpenPosition;
    }

    public Vector3 GetLeftTargetPointVec()
    {
        return mRightTargetPoint.Transform.position;
    }

    /// <summary>
    /// Starts at 0.5 s, so within the first half second of Update calls the toggle is synced to
    /// isBottomIconShow once.
    /// </summary>
    float mBottomIconHideTime = 0.5f;
    bool isBottomIconShow = true;
    public void UpdateVisibleBottomIcon(float delta)
    {
        if (mBottomIconHideTime > 0.0f)
        {
            mBottomIconHideTime -= delta;
            if (mBottomIconHideTime <= 0.0f)
            {
                ShowHDK2(isBottomIconShow);
            }
        }
    }

    /// <summary>
    /// Records the state and syncs the toggle when hdk2 exists; hdk2's own visibility is not
    /// changed.
    /// </summary>
    public void ShowHDK2(bool isShow)
    {
        if (hdk2 != null)
        {
            isBottomIconShow = isShow;
            mBottomShrinkBtn.IsChecked = isShow;
        }
    }

    /// <summary>
    /// 上按钮收缩
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="eventData"></param>
    public void TopShrinkClick(DisplayNode sender, PointerEventData eventData)
    {
        // Clears the aggregate top red point and uses the toggle's IsChecked as the target state.
        mTopRedPoint.Visible = false;
        TopShrink(mTopShrinkBtn.IsChecked);
    }

    bool isTopIconShow = true;
    bool doTopIconAnim = false;

    /// <summary>
    /// Immediate mode sets alpha, visibility and the toggle directly. Animated mode only flags a
    /// fade when the state changes, showing hdk3 right away when opening so the fade-in can be
    /// seen; UpdateShowTop then does the fading.
    /// </summary>
    public void TopShrink(bool flag, bool immediately=false)
    {
        if (immediately)
        {
            isTopIconShow = flag;
            if (flag)
            {
                hdk3.Alpha = 1f;
            }
            else
            {
                hdk3.Alpha = 0f;
            }
            hdk3.Visible = flag;
            mTopShrinkBtn.IsChecked = isTopIconShow;
        }
        else
        {
            if (flag != isTopIconShow)
            {
                isTopIconShow = flag;
                doTopIconAnim = true;
                if (isTopIconShow)
                {
                    hdk3.Visible = true;
                }
            }
        }
    }
    #endregion

    bool isModuleShow = false;

    /// <summary>
    /// 模块信息
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="eventData"></param>
    public void ModuleClick(DisplayNode sender, PointerEventData eventData)
    {
        // In the city, asks Lua to open the module UI and clears the module red point; elsewhere
        // it shows the cannot-open tip instead.
        if (TianyuBattle.IsCity)
        {
            luaFunction.Instance.doLuaFunction("ReqModuleOpen");
            ShowModuleRedPoint(false);
        }
        else
        {
            FloatingTipsU.Instance.ShowFloatingTips(luaFunction.Instance.getLuaString("textConfig/AllText", "COMMON_CANT_OPEN"));
        }
    }

    /// <summary>
    /// Showing makes the panel visible only while the daily tip panel is hidden, and leaves it
    /// unchanged in the Fam_Local scene; hiding always hides it. mModuleId takes img on show, and
    /// on hide only when both texts are empty. With an image, the icon uses that atlas tile and the
    /// description is green when Lua's IsModuleComplete parses true, red otherwise.
    /// </summary>
    public void ShowModuleTarget(bool show, string img="", string name="", string des="")
    {
        if (mModuleCanvas != null)
        {
            isModuleShow = show;
            if (show)
            {
                if (DataMgr.Instance.UserData.mSceneType != PublicConst.SceneType.Fam_Local)
                {
                    mModuleCanvas.Visible = !mRiChang.Visible;
                }
            }
            else
            {
                mModuleCanvas.Visible = false;
            }
            if (show)
            {
                mModuleId = img;
            }
            else if (string.IsNullOrEmpty(name) && string.IsNullOrEmpty(des))
                mModuleId = img;
            if (show && !string.IsNullOrEmpty(img))
            {
                Rectangle2D coord = new Rectangle2D();
                UnityImage image = NewUGuiManger.Instance.ParseAtlasTile(img, out coord);
                if (image != null)
                {
                    UILayout layout = UILayout.CreateUILayoutImage(UILayoutStyle.IMAGE_STRETCH_TO_FIT, image, 1, coord);
                    if (mModuleIcon != null)
                    {
                        mModuleIcon.Layout = layout;
                    }
                }
                Boolean isComplete = false;
                object isCompleteO = luaFunction.Instance.doLuaFunction("IsModuleComplete");
                Debugger.Log("module is complete? " + isComplete);
                Boolean.TryParse(isCompleteO.ToString(), out isComplete);
                mModuleTxt.Text = name;
                mModuleDesc.Text = des;
                if (isComplete)
                {
                    mModuleDesc.FontColor = Color.green;
                }
                else
                {
                    mModuleDesc.FontColor = Color.red;
                }
            }
        }
    }

    /// <summary>
    /// Hides the module red point in both cases; passing false also clears the module's main red
    /// point in RedPointManager.
    /// </summary>
    public void ShowModuleRedPoint(bool show)
    {
        if (mModuleCanvas != null)
        {
            mModuleRedPoint.Visible = false;
            if (!show)
                DataMgr.Instance.RedPointManager.CleanRedPoint(UITAG.GetTag("GameUIHandbookModule"), 0); //清理主红点
        }
    }

    /// <summary>
    /// Does nothing unless the target is active and has an id. With the daily tip hidden the panel
    /// follows TianyuBattle.IsCity; with it shown, the panel is hidden.
    /// </summary>
    public void RefreshModuleTarget()
    {
        if (!isModuleShow)
        {
            return;
        }
        if (mModuleCanvas != null)
        {
            if (!string.IsNullOrEmpty(mModuleId))
            {
                if (!mRiChang.Visible)
                {
                    mModuleCanvas.Visible = TianyuBattle.IsCity;
                }
                else
                {
                    mModuleCanvas.Visible = !mRiChang.Visible;
                }
            }
        }
    }

    #region 带动画的显示和隐藏
    /// <summary>
    /// Fades hdk3 by delta per call, about one alpha unit per second, ending the fade at full alpha
    /// or, when closing, at zero where hdk3 is also hidden.
    /// </summary>
    public void UpdateShowTop(float delta)
    {
        if (doTopIconAnim)
        {
            if (isTopIconShow)
            {
                hdk3.Alpha += delta;
                if (hdk3.Alpha >= 1.0f)
                {
                    doTopIconAnim = false;
                }
            }
            else
            {
                hdk3.Alpha -= delta;
                if (hdk3.Alpha <= 0.0f)
                {
                    hdk3.Visible = false;
                    doTopIconAnim = false;
                }
            }
        }
    }
    #endregion

    public void ShowMail(bool isShow)
	{
		mMail.Visible = isShow;
	}

    //显示内购图标
	public void ShowUpdateBtn()
	{
		// The inner update icon is open when a saved chapter exists (not -1) or Lua reports
		// IsGetUpdateReward as false; the menu is laid out again even when no icon has this tag.
		Icon icon = GetIconByTagId(UITAG.GetTag("GameUIInnerUpdate"));
		if(icon != null)
		{
			Boolean isTimeInnerState = (Boolean)luaFunction.Instance.doLuaFunction("IsGetUpdateReward");
            bool isOpen=false;
            if ( (InnerUpdateUI.Instance.GetSaveChapter() != -1)  || isTimeInnerState == false)
            {
                isOpen = true;
            }
            icon.isOpen = isOpen;
            icon.iconNode.Visible = isOpen;
		}
		RefreshMenu();
	}

    public void setRiChangImage(string path)
    {
        // An empty path leaves the current background unchanged; otherwise the atlas tile is
        // applied with nine-part stretching.
        if (path.Length > 0)
        {
			UEImageBox bg = mRoot.GetUI("tuisongtu") as UEImageBox;
            Rectangle2D coord = new Rectangle2D();
            UnityImage image = NewUGuiManger.Instance.ParseAtlasTile(path, out coord);
            UILayout layout = UILayout.CreateUILayoutImage(UILayoutStyle.IMAGE_NINE_PART_STRETCHING, image, 1, coord);
            bg.Layout = layout;
        }
    }

    public void setRiChangeLabel(string name, string time, string color)
    {
        mRiChang_Name.Text = name;
        mRiChang_Time.Text = time;
        // The time text color comes from the hex string through GameUtil.HexToColor.
        mRiChang_Time.FontColor = GameUtil.HexToColor(color);
    }

    public bool RiChangeVisible()
    {
        return mRiChang.Visible;
    }

    public void ShowRiChange(bool show, int index, string path, string start_time, string name, string color)
    {
        // The index becomes UserTag, which the click handler set in Init passes to Lua. The module
        // panel is shown only when its target is active and the daily tip is hidden, the same
        // exclusion ShowModuleTarget keeps.
        mRiChang.UserTag = index;
        mRiChang.Visible = show;
        if (isModuleShow)
            mModuleCanvas.Visible = !show;
        else
            mModuleCanvas.Visible = false;
        if (show)
        {
            setRiChangImage(path);
            setRiChangeLabel(name,start_time,color);
        }
    }

    public void ShowNPCTalkBtn(bool isShow)
    {
        mNPCTalkBtn.Visible = false;
    }
    /// <summary>
    /// Counts the delay down only while needShowNPCTalkBtn is set, and shows the button once it
    /// reaches zero.
    /// </summary>
    public void UpdateShowNPCTalkBtn(float delta)
    {
        if (needShowNPCTalkBtn)
        {
            if (mShowNPCTalkBtnTime > 0.0f)
            {
                mShowNPCTalkBtnTime -= delta;
                if (mShowNPCTalkBtnTime <= 0.0f)
                {
                    mNPCTalkBtn.Visible = true;
                }
            }
        }
    }

    private void NPCTalkBtnEff()
    {
        string res = "/res/effect/ui/ef_ui_click.assetbundles";
        ResourceMgr.Instance.RequestUnitInstance(res, LoadNPCTalkBtnEff, null);
    }

    public void LoadNPCTalkBtnEff(string url, GameObject obj, System.Object data)
    {
        // Parents the click effect under the NPC talk button keeping its local transform, puts
        // every Transform returned (including the root) on the UI layer, then sets its depth
        // relative to the HUD root.
        obj.transform.SetParent(mNPCTalkBtn.Transform, false);
        foreach (Transform item in obj.GetComponentsInChildren<Transform>())
        {
            item.gameObject.layer = (int)PublicConst.LayerSetting.UI;
        }
        obj.transform.localPosition = new Vector3(28, -27, 0);
        NewUGuiManger.Instance.SetEffectLocalDepth(obj, mRoot.mRoot.UnityObject, 1);
    }
}
