/*
 * Puts an overhead bar above a scene object and keeps it there on screen. The bar holds an HP
 * slider, a name, titles, team and GongHui icons, a bounty image and a buff tip. The first
 * instance to run Start becomes the shared template and is hidden, and it creates the shared show
 * and cache parent nodes. AddInfoBar reuses a cached bar or clones the template. InitInfoBar binds
 * the owner and offset, and Remove parks the bar back in the cache. Callers drive UpdatePosition
 * with the owner each frame, Update runs the timer that hides the HP slider, and ResetBarPosition
 * restacks name, title and bounty around the slider.
 */
using UnityEngine;
using System;
using CommonAI.Zone;
using FendeLix.Plugins;
using UnityEngine.UI;
using CommonUnity3D.UGUIEditor.UI;
using CommonUnity3D.UGUI;
using static FendeLix.Plugins.ZaldaraVirtual;
using CommonLang;
using CommonAIClient.Unity.Utils;
using Assets.Scripts.Game.Story;

public class BattleInfoBarU : MonoBehaviour
{
    /// <summary>
    /// Shared by every bar. The show node parents all live bars and is registered with BarManager.
    /// The cache node holds deactivated bars that AddInfoBar hands out again.
    /// </summary>
    static Transform mShowNode;
    static Transform mCacheNode;

    public Slider mSpriteHP;
    public Image mHPBar;
    public Text mName;
    public Text mSpecialName;
    public Text mAutoTips;
    public TextPic mTitleObj;
    public TextPic mMarryTitleObj;
    public Transform FindActor;
    public RectTransform mTeamInfo;
    public Sprite[] mHPBarSprites;
    public bool isKeepShowHP;

    public Transform parent;
    Vector3 offset;
    /// <summary>
    /// Taken from UGUIMgr in Start and used to turn screen points back into world positions.
    /// AddInfoBar and InitInfoBar read these statics, so some bar's Start must have run before
    /// them.
    /// </summary>
    static Camera uiCamera;
    bool mVisible = true;
    /// <summary>
    /// Set by SetForce to the first bar that receives isUser true, and never replaced afterwards.
    /// </summary>
    static BattleInfoBarU ActorInfoBar = null;
    /// <summary>
    /// The last projected screen point, so UpdatePosition only moves the bar when the owner's
    /// projection changes.
    /// </summary>
    Vector3 lastScreenPos = Vector3.zero;
    /// <summary>
    /// Name colours that SetForce picks from: the user, other players on the user's force, and NPCs
    /// on that force.
    /// </summary>
    Color ColorPayerMain = new Color(0.19f, 0.88f, 0.31f);
    Color ColorPayerOther = new Color(0.77f, 0.93f, 1f);
    Color ColorNpc = new Color(1f, 0.94f, 0.7f);
    /// <summary>
    /// A 2000 ms countdown, created or restarted by ShowHpBar when it shows the slider. Update
    /// feeds it frame milliseconds and hides the slider when it expires.
    /// </summary>
    TimeExpire<int> mTimer;
    Vector3 aaa;

    private static BattleInfoBarU prefab = null;
    /// <summary>
    /// The first bar to start claims itself as the template and deactivates, so the template itself
    /// never shows. Later clones and cached bars skip that step because prefab is already set.
    /// </summary>
    void Start()
    {
        if (prefab == null)
        {
            prefab = this;
            gameObject.SetActive(false);
        }
        if (mShowNode == null)
        {
            GameObject go = new GameObject("InfoBarShowNode");
            // The show node goes on the UI layer so the UI camera renders the bars under it.
            go.layer = (int)PublicConst.LayerSetting.UI;

            mShowNode = go.transform;
            mShowNode.SetParent(prefab.transform.parent);
            mShowNode.localScale = Vector3.one;
            // Parked at a far local position; each bar sets its own world position in
            // UpdatePosition regardless.
            mShowNode.transform.localPosition = new Vector3(1000f, 1000f, 0f);
            BarManager.Instance.AddBarShowNode(mShowNode, 1);

        }

        if (mCacheNode == null)
        {
            mCacheNode = new GameObject("InfoBarCacheNode").transform;
            mCacheNode.SetParent(prefab.transform.parent);
            mShowNode.transform.localPosition = new Vector3(1000f, 1000f, 0f);
            mCacheNode.localScale = Vector3.one;
        }

        if (!uiCamera)
        {
            uiCamera = UGUIMgr.Instance.UICamera;
        }

        // The auto-tips text starts hidden, yellow and left-aligned.
        if (null != mAutoTips)
        {
            mAutoTips.color = UnityEngine.Color.yellow;
            mAutoTips.alignment = TextAnchor.MiddleLeft;
            mAutoTips.gameObject.SetActive(false);
        }
        // 保存悬赏令的初始位置
        mBountyPos = mBounty.transform.localPosition;
    }

    private UEImageBox mTeamInfoImage = null;
    private ImageSprite teamLeaderobj = null;
    private ImageSprite teamerobj = null;
    public RectTransform GongHuiInfo;
    private UEImageBox mGongHuiImage = null;
    private ImageSprite mGongHui_Red = null;
    private ImageSprite mGongHui_Blue = null;
    public UnityEngine.UI.Text BuffTip = null;
    public UnityEngine.UI.Image mBounty = null;
    private Vector3 mBountyPos;
    /// <summary>
    /// Remembered by ShowTeamInfo so that HideTeam = false can reapply the last state.
    /// </summary>
    private TeamStateType curTeamState;
    /// <summary>
    /// Toggles the team container and both icon GameObjects together, without choosing which icon
    /// is shown; ShowTeamInfo does that choice.
    /// </summary>
    public void ShowTeamState(bool show)
    {
        if (mTeamInfoImage != null)
        {
            mTeamInfoImage.Visible = show;
            mTeamInfoImage.UnityObject.SetActive(show);
        }

        if (teamLeaderobj != null)
        {
            teamLeaderobj.UnityObject.SetActive(show);
        }

        if (teamerobj != null)
        {
            teamerobj.UnityObject.SetActive(show);
        }
    }

    //infobar上组队、帮会相关的东西
    public void CreateOther(GameObject parent)
    {
        if (mTeamInfoImage == null)
        {
            mTeamInfoImage = new UEImageBox();
            mTeamInfoImage.Name = "TeamInfoLayer";
            // Sized to mTeamInfo's rect and parented with worldPositionStays false, so it keeps a
            // local zero position inside mTeamInfo.
            mTeamInfoImage.Bounds2D = new Rect(mTeamInfo.rect);
            mTeamInfoImage.EnableChildren = false;
            mTeamInfoImage.Transform.localPosition = Vector3.zero;

            mTeamInfoImage.Transform.SetParent(mTeamInfo.transform, false);
            mTeamInfoImage.Transform.gameObject.SetActive(true);
        }

        if (mTeamInfo != null && teamLeaderobj == null)
        {
            // The member icon is loaded only when the leader icon loaded. Both start hidden until
            // ShowTeamInfo picks one.
            teamLeaderobj = NewUGuiManger.Instance.ParseImageSpriteFromAtlas("#zhujiemian_fox/output/zhujiemian.xml|zjm_cbb|127" ,new Vector2(0, 0));
            if (teamLeaderobj != null)
            {
                teamLeaderobj.Name = "teamleader";
                teamLeaderobj.Visible = false;

                teamerobj = NewUGuiManger.Instance.ParseImageSpriteFromAtlas("#zhujiemian_fox/output/zhujiemian.xml|zjm_cbb|126", new Vector2(0, 0));
                teamerobj.Name = "teamer";
                teamerobj.Visible = false;


                mTeamInfoImage.AddChild(teamLeaderobj);
                mTeamInfoImage.AddChild(teamerobj);
            }
            else
            {
                Debugger.LogError("team icon is null");
            }
        }
        //帮会id
        if (mGongHuiImage == null)
        {
            mGongHuiImage = new UEImageBox();
            mGongHuiImage.Name = "GongHui";
            mGongHuiImage.Bounds2D = new Rect(GongHuiInfo.rect);
            mGongHuiImage.EnableChildren = false;
            mGongHuiImage.Transform.localPosition = Vector3.zero;
            // The GongHui container is scaled 1.5 on x and y relative to GongHuiInfo.
            mGongHuiImage.Transform.localScale = new Vector3(1.5f, 1.5f , 1f);
            mGongHuiImage.Transform.SetParent(GongHuiInfo.transform, false);
            mGongHuiImage.Transform.gameObject.SetActive(true);
            mGongHuiImage.Visible = true;

            mGongHui_Red = NewUGuiManger.Instance.ParseImageSpriteFromAtlas("#map_fox/output/map.xml|map_cbb|27", new Vector2(0, 0));
            mGongHui_Red.Name = "mGongHui_Red";
            mGongHui_Red.Visible = false;
            mGongHuiImage.AddChild(mGongHui_Red);

            mGongHui_Blue = NewUGuiManger.Instance.ParseImageSpriteFromAtlas("#map_fox/output/map.xml|map_cbb|28", new Vector2(0, 0));
            mGongHui_Blue.Name = "mGongHui_Blue";
            mGongHui_Blue.Visible = false;
            mGongHuiImage.AddChild(mGongHui_Blue);
        }
        else {
            // On a reused bar both flags are hidden so the previous owner's flag does not carry
            // over.
            mGongHui_Red.Visible = false;
            mGongHui_Blue.Visible = false;
        }
        if (BuffTip != null)
        {
            BuffTip.text = string.Empty;
        }
    }

    /// <summary>
    /// Detaches each icon from its container before disposing the container, and nulls every field
    /// so CreateOther rebuilds them. Clear calls this before destroying the bar.
    /// </summary>
    void DisposeOthers()
    {
        if (teamLeaderobj != null)
        {
            teamLeaderobj.RemoveFromParent(true);
            teamLeaderobj = null;
        }
        if (teamerobj != null)
        {
            teamerobj.RemoveFromParent(true);
            teamerobj = null;
        }
        if (mTeamInfoImage != null)
        {
            mTeamInfoImage.Dispose();
            mTeamInfoImage = null;
        }
        if (mGongHui_Red != null)
        {
            mGongHui_Red.RemoveFromParent(true);
            mGongHui_Red = null;
        }
        if (mGongHui_Blue != null)
        {
            mGongHui_Blue.RemoveFromParent(true);
            mGongHui_Blue = null;
        }
        if (mGongHuiImage != null)
        {
            mGongHuiImage.Dispose();
            mGongHuiImage = null;
        }
        if (mMarryTitleObj != null)
            Destroy(mMarryTitleObj);
    }

    /// <summary>
    /// Write-only. Showing again re-runs ShowTeamInfo with the stored state, so the right icon
    /// comes back. The Visible setter drives this.
    /// </summary>
    public bool HideTeam
    {
        set
        {
            if (mTeamInfoImage != null)
            {
                mTeamInfoImage.Transform.gameObject.SetActive(!value);
            }
            if (!value)
            {
                ShowTeamInfo(curTeamState);
            }
        }
    }

    // 显示队伍标志
    public void ShowTeamInfo(TeamStateType teamstate)
    {
        curTeamState = teamstate;
        if (teamLeaderobj != null && teamerobj != null)
        { 
            TianyuSceneProperties mProperties = null;
            if (TianyuBattle.Instance != null && TianyuBattle.Instance.SceneData != null)
            {
                mProperties = TianyuBattle.Instance.SceneData.Properties as TianyuSceneProperties;
            }
            if (mProperties != null)
            {
                if (mProperties.mSceneType == TianyuSceneProperties.SceneType.TianyuBattle || mProperties.ShowTeamFlag == false)
                {
                    teamLeaderobj.Visible = false;
                    teamerobj.Visible = false;
                    return;
                }
            }
            if (teamstate == TeamStateType.TeamNone)
            {
                teamLeaderobj.Visible = false;
                teamerobj.Visible = false;
            }
            else if (teamstate == TeamStateType.TeamLeader)
            {
                teamLeaderobj.Visible = true;
                teamerobj.Visible = false;
            }
            else if (teamstate == TeamStateType.TeamMember)
            {
                teamLeaderobj.Visible = false;
                teamerobj.Visible = true;
            }
        }
    }


    //显示帮派
    public void ShowGongHui(string t)
    {
        if (DataMgr.Instance.UserData.isWeddingSeek)
        {
            mGongHui_Red.Visible = false;
            mGongHui_Blue.Visible = false;
            return;
        }
        if (mGongHui_Red != null && mGongHui_Blue != null)
        {
            if (t == "red")
            {
                mGongHui_Red.Visible = true;
                mGongHui_Blue.Visible = false;
            }
            else if (t == "blue")
            {
                mGongHui_Red.Visible = false;
                mGongHui_Blue.Visible = true;
            }
            else
            {
                mGongHui_Red.Visible = false;
                mGongHui_Blue.Visible = false;
            }
        }

    }

    public void ShowBuffTip(string s)
    {
        if (BuffTip != null)
        {
            BuffTip.text = s;
        }
    }



    //获取或者设置3D偏移

    public Vector3 SetOffset(Vector3 v)
    {
        Vector3 ov = offset;
        offset = v;
        return ov;
    }

    public Vector3 GetOffset()
    {
        return offset;
    }

    // 创建bar工厂
    public static BattleInfoBarU AddInfoBar(Transform parent, Vector3 offset, bool isKeepShowHP = false)
    {
        if (mCacheNode.childCount > 0)
        {
            GameObject obj = mCacheNode.GetChild(0).gameObject;
            BattleInfoBarU barinfo = InitInfoBar(obj, parent, offset, isKeepShowHP);
            barinfo.Visible = true;
            if (barinfo != null)
            {
                barinfo.mTitleObj.clearData();
                barinfo.mMarryTitleObj.clearData();
                return barinfo;
            }
        }
        if (prefab != null)
        {

            GameObject parfab = prefab.gameObject;
            if (parfab != null)
            {
                GameObject obj = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(parfab, new Vector3(1000f, 1000f, 0f), UnityEngine.Quaternion.identity);
                BattleInfoBarU barinfo1 = InitInfoBar(obj, parent, offset, isKeepShowHP);
                barinfo1.Visible = true;
                return barinfo1;
            }

        }
        return null;
    }

    /// <summary>
    /// Moves the bar under the show node, stores the owner transform, offset and keep-HP flag, and
    /// zeroes its rotation. It then applies a fixed 0.6 scale, builds or resets the team and
    /// GongHui extras, and activates the GameObject.
    /// </summary>
    private static BattleInfoBarU InitInfoBar(GameObject obj, Transform parent, Vector3 offset, bool isKeepShowHP = false)
    {
        obj.transform.SetParent(mShowNode);
        BattleInfoBarU infoBar = obj.GetComponent<BattleInfoBarU>();
        infoBar.parent = parent;
        infoBar.offset = offset;
        infoBar.isKeepShowHP = isKeepShowHP;
        obj.transform.localEulerAngles = UnityEngine.Vector3.zero;

        float fWinScale = uiCamera.orthographicSize;
        obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
        infoBar.CreateOther(obj);
        obj.SetActive(true);
        return infoBar;
    }

    //设置血条和姓名可见性
    public void PlayerShow(bool isShow)
    {
        if ((mSpriteHP != null))
        {
            mSpriteHP.enabled = isShow;
        }
        BattleInfoBarU barInfo = base.gameObject.GetComponent<BattleInfoBarU>();
        barInfo.mName.enabled = isShow;
        if (mTeamInfoImage != null)
            mTeamInfoImage.Transform.gameObject.SetActive(isShow);
    }

    //移除bar
    public void HideBar()
    {
        ShowFindActor(false);
    }
    /// <summary>
    /// Turns the HP slider back on so the next owner starts with it active. It then deactivates the
    /// bar and moves it under the cache node for AddInfoBar to reuse. Texts and colours stay until
    /// the next owner sets them.
    /// </summary>
    public void Remove()
    {
        mSpriteHP.gameObject.SetActive(true);
        gameObject.SetActive(false);
        BattleInfoBarU infoBar = base.gameObject.GetComponent<BattleInfoBarU>();
        base.gameObject.transform.SetParent(mCacheNode);
    }


    /// <summary>
    /// The timer only ticks outside a TianyuBattle scene and outside the keep-HP-outside-city case,
    /// which are the same cases where ShowHpBar forces the slider on. Without scene data it does
    /// not tick at all. At 60 fps each tick adds about 16 ms, so the 2000 ms timer fires after
    /// roughly 120 frames.
    /// </summary>
    void Update()
    {
        if (TianyuBattle.Instance != null && TianyuBattle.Instance.SceneData != null)
        {
            TianyuSceneProperties mProperties = TianyuBattle.Instance.SceneData.Properties as TianyuSceneProperties;

            if (!((mProperties != null && mProperties.mSceneType == TianyuSceneProperties.SceneType.TianyuBattle)
                || (isKeepShowHP && !TianyuBattle.IsCity)))
            {
                //血条可见性计时器
                if (mTimer != null && mTimer.Update((int)(Time.deltaTime * 1000)))
                {
                    ShowHpBar(false, false);
                }
            }
        }

        if (mAutoTips != null && mAutoTips.gameObject.activeSelf)
        {
            UpdateAutoTips();
        }
    }

    //bar坐標
    public void UpdatePosition(GameObject owner)
    {
        if ((owner != null) && (Camera.main != null) && (base.transform != null))
        {
            Vector3 worldPos = owner.Position() + (base.transform.up * offset.z);
            Vector3 vector2 = Camera.main.WorldToScreenPoint(worldPos);
            if (!this.lastScreenPos.Equals(vector2))
            {
                this.lastScreenPos = vector2;
                vector2 = CalcPos(vector2);
                Vector3 v = ScreenPointToNGUIInScreenWithoutAnchor(vector2);
                v.z = 0;
                base.transform.position = v;
            }
        }
        else if (parent == null)
        {
            Remove();
        }
    }

    /// <summary>
    /// Pulls x toward the screen centre by one twentieth of its distance from it, but only while x
    /// is within one bar width outside either edge. With a width of 1920, x = 1800 gives 840 / 20 =
    /// 42, so x becomes 1758. x = 120 gives -42, so x becomes 162.
    /// </summary>
    public Vector3 CalcPos(Vector3 ScreenPos)
    {
        float x = ScreenPos.x;

        RectTransform barRtf = base.transform as RectTransform;
        if ((x >= -barRtf.sizeDelta.x) && (x <= ((Screen.width + barRtf.sizeDelta.x))))
        {

            // Screen.width / 2 is integer division, so a width of 1921 gives a centre of 960.
            float fHalfScreen = x - Screen.width / 2;

            float fOffSet = fHalfScreen / 20;

            ScreenPos.x -= fOffSet;
        }

        return ScreenPos;
    }

    public void ShowAutoTips(bool value)
    {
        if (null == mAutoTips)
        {
            return;
        }
    }

    private void UpdateAutoTips()
    {
        if (null == mAutoTips)
        {
            return;
        }
    }

    /// <summary>
    /// 屏幕坐标到NGUI在屏幕下的世界坐标
    /// </summary>
    /// <param name="screenPoint"></param>
    /// <returns></returns>
    private static Vector3 ScreenPointToNGUIInScreenWithoutAnchor(Vector3 screenPoint)
    {
        Vector3 transPoint = Vector3.zero;
        transPoint = uiCamera.ScreenToWorldPoint(screenPoint);

        return transPoint;
    }

    //隐藏血条
    public void HideHp(bool force = false)
    {
        TianyuSceneProperties mProperties = null;
        if (TianyuBattle.Instance != null)
        {
            mProperties = (TianyuBattle.Instance.SceneData.Properties as TianyuSceneProperties);
        }

        if (mProperties != null && !force && mProperties.mSceneType == TianyuSceneProperties.SceneType.TianyuBattle)
        {
            mSpriteHP.gameObject.SetActive(true);
        }
        else
        {
            mSpriteHP.gameObject.SetActive(false);
        }
        ResetBarPosition();
    }

    /// <summary>
    /// Does nothing while TianyuBattle.Instance is null. The request is overridden to show in a
    /// TianyuBattle scene without force, or when isKeepShowHP is set outside the city. Each show
    /// starts or restarts the 2 s timer, so repeated calls keep the slider up. Hiding does not stop
    /// the timer.
    /// </summary>
    public void ShowHpBar(bool var, bool force = false)
    {

        if (TianyuBattle.Instance == null)
        {
            return;
        }

        TianyuSceneProperties mProperties = null;
        if (TianyuBattle.Instance != null && TianyuBattle.Instance.SceneData != null)
        {
            mProperties = TianyuBattle.Instance.SceneData.Properties as TianyuSceneProperties;
        }
        if ((mProperties != null && !force && mProperties.mSceneType == TianyuSceneProperties.SceneType.TianyuBattle) || isKeepShowHP && !TianyuBattle.IsCity)
        {
            var = true;
        }
        mSpriteHP.gameObject.SetActive(var);
        if (var)
        {
            if (mTimer == null)
            {
                mTimer = new TimeExpire<int>(2000);
            }
            else
            {
                mTimer.Reset();
            }
        }

        ResetBarPosition();

    }

    /// <summary>
    /// The base point is the slider's local position plus 28 up while the slider is active, and the
    /// origin otherwise. The name sits at the base. The title sits 38 above it when the name is
    /// active, else at the base. For example, an active slider at (0,20,0) puts the name at
    /// (0,48,0) and the title at (0,86,0).
    /// </summary>
    public void ResetBarPosition()
    {
        //根据HP显示状态设置名字和称号坐标
        Vector3 offset = Vector3.zero;
        if (mSpriteHP != null && mSpriteHP.gameObject.activeSelf)
        {
            offset = mSpriteHP.gameObject.transform.localPosition + Vector3.up * 28;
        }

        if (mName != null)
        {
            mName.transform.localPosition = offset;
        }

        if (mTitleObj != null)
        {
            if (mName != null && mName.gameObject.activeSelf)
            {
                mTitleObj.transform.localPosition = offset + Vector3.up * 38;
            }
            else
            {
                mTitleObj.transform.localPosition = offset;
            }
        }

        if (mBounty != null)
        {
            // The bounty x is 24 plus half the name's preferred width; the saved y is raised 45
            // while the slider is active.
            Vector3 pos = mBountyPos;
            pos.x = 24 + mName.preferredWidth / 2;
            if (mSpriteHP != null && mSpriteHP.gameObject.activeSelf)
                mBounty.transform.localPosition = pos + Vector3.up * 45;
            else
                mBounty.transform.localPosition = pos;
        }
    }

    float mAutoTime = 0;

    // 设置血量
    public void SetHP(float cur, float max)
    {
        if (mSpriteHP != null && max > 0)
            mSpriteHP.value = cur / max;
    }

    //设置名字
    public void SetName(string name, int size = 24)
    {
        if (mName)
        {
            mName.fontSize = size;
            mName.text = name;
            if (StoryPlayer.GetInstance().GetStoryIsRunnting())
            {
                mName.gameObject.SetActive(false);
            }
            else
            {
                mName.gameObject.SetActive(true);
            }
        }
        if (mTeamInfo != null)
        {
            Vector3 pos = mTeamInfo.transform.localPosition;
            pos.x = mName.transform.localPosition.x - mName.preferredWidth / 2 - 2;
            pos.y = mName.transform.localPosition.y - mName.preferredHeight / 2 - 5;
            mTeamInfo.transform.localPosition = pos;
        }

        if (mBounty != null)
        {
            Vector3 pos = mBountyPos;
            pos.x = 24 + mName.preferredWidth / 2;
            mBounty.transform.localPosition = pos;
        }


        //如果未设置名字，隐藏名字位置
        if (name == null || name.Equals(string.Empty))
        {
            mSpriteHP.transform.localPosition = new Vector3(0f, 0f, 0f);
        }
        else
        {
            mSpriteHP.transform.localPosition = new Vector3(0f, 20f, 0f);
        }
    }


    //设置颜色
    public void SetColor(Color c)
    {
        if (mName)
        {
            mName.color = c;
        }
    }

    //设置情侣称号
    public void SetMarryTitle(string title)
    {
        if (mMarryTitleObj && title != null && title.Length > 0)
        {
            mMarryTitleObj.setXmlText(title, true);
            mMarryTitleObj.ShowNameAndImage(true, false);
            mMarryTitleObj.gameObject.SetActive(true);
        }
        else
        {
            mMarryTitleObj.ShowNameAndImage(false, true);
            mMarryTitleObj.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// An empty title leaves the current title as it is; isPlayer is passed through to setXmlText.
    /// </summary>
    public void SetTitle(string title, bool isPlayer = false)
    {
        if (mTitleObj && title.Length > 0)
        {
            mTitleObj.setXmlText(title, isPlayer);
            setTitleActive(true);
        }
    }

    // 设置
    public void setTitleActive(bool isActive, bool isClear = false)
    {
        if (mTitleObj != null)
        {
            mTitleObj.ShowNameAndImage(isActive, isClear);
            mTitleObj.gameObject.SetActive(isActive);
            ResetBarPosition();
        }
    }

    public void ShowName(bool isShow)
    {
        mName.gameObject.SetActive(isShow);
        ResetBarPosition();
    }

    /// <summary>
    /// Changes only the text. Unlike SetName, it does not set font size, visibility or positions.
    /// </summary>
    public void ChangeName(string _name)
    {
        if (mName != null)
        {
            mName.text = _name;
        }
    }

    /// <summary>
    /// A non-null value shows a green special name and hides the normal name. Null hides only the
    /// special name and does not bring the normal one back.
    /// </summary>
    public void SetSpecialName(string _name)
    {
        if (mSpecialName != null)
        {
            if (null != _name)
            {
                ShowName(false);
                mSpecialName.gameObject.SetActive(true);
                mSpecialName.text = _name;
                mSpecialName.color = Color.green;
            }
            else
            {
                mSpecialName.gameObject.SetActive(false);
            }
        }
    }

    //设置血条状态
    public void SetForce(byte force, UnitInfo.UnitType type, bool isUser, bool isDead)
    {
        if (isUser)
        {
            if (ActorInfoBar == null)
            {
                ActorInfoBar = this;
            }
            if (isDead)
            {
                mHPBar.gameObject.SetActive(false);
            }
            else
            {
                this.mHPBar.gameObject.SetActive(true);
                this.mHPBar.sprite = mHPBarSprites[0];
            }
            mName.color = ColorPayerMain;
            return;
        }
        if (type == UnitInfo.UnitType.Dragon)
        {
            if (isDead)
            {
                mHPBar.gameObject.SetActive(false);
                return;
            }
            mHPBar.gameObject.SetActive(true);
            mHPBar.sprite = mHPBarSprites[1];
            mName.color = RGB2Color(0xFFFFFF00);
            return;
        }
        if (force == DataMgr.Instance.UserData.Force)
        {
            if (isDead)
            {
                mHPBar.gameObject.SetActive(false);
            }
            else
            {
                mHPBar.gameObject.SetActive(true);
                mHPBar.sprite = mHPBarSprites[1];
            }

            if (type == UnitInfo.UnitType.Player)
            {
                mName.color = ColorPayerOther;
                // In Net_GongHui_AnQuan battles, allied players take the user's own name colour.
                if (BattleClientData.Instance.BattleType == BattleClientType.Net_GongHui_AnQuan)
                {
                    mName.color = ColorPayerMain;
                }
            }
            else if (type == UnitInfo.UnitType.NPC)
            {
                mName.color = ColorNpc;
            }
            else
            {
                mName.color = ColorPayerOther;
            }
            return;
        }
        if (isDead)
        {
            mHPBar.gameObject.SetActive(false);
        }
        else
        {
            mHPBar.gameObject.SetActive(true);
            mHPBar.sprite = mHPBarSprites[2];
        }
        mName.color = RGB2Color(0xFFFF0000);
    }
    /// <summary>
    /// 显示寻路光圈
    /// </summary>
    /// <param name="show"></param>
    public void ShowFindActor(bool show)
    {
        if (FindActor != null)
        {
            FindActor.gameObject.SetActive(show);

            if (show)
                FindActor.GetComponent<SignScale>().Show();
        }
    }

   
    /// <summary>
    /// Unpacks a packed ARGB value a byte at a time and divides each by 255. For example,
    /// 0xFFFF0000 gives a = 1, r = 1, g = 0 and b = 0, which is opaque red.
    /// </summary>
    UnityEngine.Color RGB2Color(uint argb)
    {
        Color color = UnityEngine.Color.white;
        float a = ((uint)(argb >> 24) & 0xFF);
        float r = ((uint)(argb >> 16) & 0xFF);
        float g = ((uint)(argb >> 8) & 0xFF);
        float b = ((uint)(argb >> 0) & 0xFF);
        return new Color(r / 255f, g / 255f, b / 255f, a / 255f);
    }

    /// <summary>
    /// Walks backwards because DestroyImmediate removes a child at once and shifts the later
    /// indices. Each bar's extras are disposed before it is destroyed. The two nodes and the
    /// template reference remain.
    /// </summary>
    public static void Clear()
    {
        if (mShowNode != null)
        {
            for (int i = mShowNode.childCount - 1; i >= 0; --i)
            {
                GameObject obj = mShowNode.GetChild(i).gameObject;
                BattleInfoBarU infoBar = obj.GetComponent<BattleInfoBarU>();
                if (infoBar != null)
                {
                    infoBar.DisposeOthers();
                }
                DestroyImmediate(obj);
            }
        }

        if (mCacheNode != null)
        {
            for (int i = mCacheNode.childCount - 1; i >= 0; --i)
            {
                GameObject obj = mCacheNode.GetChild(i).gameObject;
                BattleInfoBarU infoBar = obj.GetComponent<BattleInfoBarU>();
                if (infoBar != null)
                {
                    infoBar.DisposeOthers();
                }
                DestroyImmediate(obj);
            }
        }
    }

    /// <summary>
    /// While isWeddingSeek is set, the bounty stays hidden whatever is asked.
    /// </summary>
    public void ShowBounty(bool isShow)
    {
        if (DataMgr.Instance.UserData.isWeddingSeek)
        {
            mBounty.gameObject.SetActive(false);
            return;
        }
        mBounty.gameObject.SetActive(isShow);
    }

    /// <summary>
    /// The setter acts when either the flag or activeSelf differs. So a bar deactivated by Remove
    /// is reactivated by Visible = true even though mVisible was already true. It also flips
    /// HideTeam, which reapplies the team state when the bar is shown.
    /// </summary>
    public bool Visible
    {
        get { return mVisible; }
        set
        {
            if (mVisible != value || this.gameObject.activeSelf != value)
            {
                mVisible = value;
                HideTeam = !value;
                this.gameObject.SetActive(mVisible);
            }
        }
    }
}
