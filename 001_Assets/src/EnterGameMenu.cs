/*
 * Builds and drives the login screen's enter-game panel. Create loads a GUI layout, looks up its
 * widgets by name, scales the background and starts loading a channel-specific logo effect.
 * setServerList picks the last-login server, or else the first recommended one, and shows its name
 * and a colored state light. The login button raises EnterServer with that server, the server box
 * raises OpenServerList, and the change-account button asks the SDK to switch accounts. These
 * handlers share the CanBT flag, so EnterServer fires once and then waits until setServerList,
 * setCan or opening the server list re-arms it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using CommonUnity3D.UGUIEditor.UI;
using CommonUnity3D.UGUI;
using Assets.Scripts.Setting;
using CommonUnity3D.UGUIEditor;
using ResourceManager;

public class EnterGameMenu
{
    public delegate void OnEnterServer(ServerInfo server);

    public delegate void OnOpenServerList(ServerList serverList);

    public OnEnterServer EnterServer;
    public OnOpenServerList OpenServerList;

    private ServerList mServerList;

    private ServerInfo mDefaultServer;

    public NewUGui mRoot;

    /// <summary>
    /// Gate for EnterServer: it starts true, is cleared after each EnterServer call and by
    /// DoChangeAccount, and is set again by setServerList, setCan(true) and DoOpenServerList.
    /// </summary>
    bool CanBT = true;
    private bool isChangeAccount;

    #region 组件

    private UETextButton serverBtn;
    private UEImageBox xz;
    private GameObject modelObj;

    /// <summary>
    /// 进入游戏
    /// </summary>
    private UETextButton startBtn;

    /// <summary>
    /// 当前服务器 名字
    /// </summary>
    private UELabel lastServerName = null;

    private UELabel lb_sever;


    private UEImageBox ib_greenlight;

    private UEImageBox ib_redlight;
    private UEImageBox ib_yellowlight;
    private UEImageBox ib_graylight;

    #endregion

    /// <summary>
    /// The state light that setShow and setShow2 toggle; SetVisibleUENode replaces it with
    /// whichever light was last shown.
    /// </summary>
    private UEImageBox ib_nowState;
    private UETextButton tb_changeAccount;


    private UECanvas bg;
    #region 静态方法
    /// <summary>
    /// Returns null only when OnInit reports failure; the OnInit shown here always returns true.
    /// </summary>
    public static EnterGameMenu Create()
    {
        EnterGameMenu menu = new EnterGameMenu();

        if (menu != null && menu.OnInit())
        {
            return menu;
        }

        return null;
    }

    #endregion

    #region 外部调用
    /// <summary>
    /// A null list is ignored and the previous server stays selected. If the list has neither a
    /// last-login nor a recommended server, mDefaultServer becomes null while the label and light
    /// keep their old values. lastServerName is looked up in InitCompment, so this must run after
    /// Create.
    /// </summary>
    public void setServerList(ServerList serverList)
    {
        if (serverList == null)
        {
            return;
        }
        CanBT = true;
        mServerList = serverList;
        mDefaultServer = serverList.GetLastLoginServer();
        if (mDefaultServer == null)
        {
            mDefaultServer = serverList.GetRecomServerOne();
        }
        if (mDefaultServer != null)
        {
            lastServerName.Text = mDefaultServer.ServerName;
            ShowStateIcon(mDefaultServer.ServerState);
        }
    }

    public void setCan(bool can)
    {
        CanBT = can;
    }

    public void setIsChangeAccount(bool ischange)
    {
        isChangeAccount = ischange;
    }

    /// <summary>
    /// 设置是否可见
    /// </summary>
    /// <param name="show"></param>
    public void setChangeAccountBut(bool show)
    {
        tb_changeAccount.Visible = show;
    }

    #endregion

    #region 创建UI
    protected bool OnInit()
    {
        //创建UI对象

        mRoot = NewUGui.CreateCS("denglu_fox/login_denglu1.gui.xml", (int)UnityUILayer.Menu2, UITAG.GetTag("GameUiEnterGameMenu"));

        InitCompment();
        return true;
    }
    /// <summary>
    /// 初始化组件
    /// </summary>
    private void InitCompment()
    {

        // Starts as the gray light so that setShow has a node to toggle before any server state is
        // known.
        ib_nowState = mRoot.GetUI("ib_graylight") as UEImageBox;
        UETextButton changeserver = mRoot.GetUI("bt_changesever") as UETextButton;
        if (changeserver != null)
        {
            changeserver.event_PointerClick = delegate(DisplayNode sender, UnityEngine.EventSystems.PointerEventData data)
            {
                // This button passes control to the LoginController on the "LoginNode" object
                // instead of raising a delegate.
                GameObject.Find("LoginNode").GetComponent<LoginController>().OnGameStart();
            };
        }

        bg = (UECanvas)mRoot.GetUI("bgcanvas");

        var w = bg.Width;
        var h = bg.Height;
        // Scales by width when the root is wider than 1136, otherwise by height. For example, a
        // width of 1280 gives 1280/1136 ≈ 1.127, and a width of 1024 with a height of 720 gives
        // 720/640 = 1.125.
        var scale = NewUGuiManger.Instance.NewRoot.width > 1136f ? NewUGuiManger.Instance.NewRoot.width / 1136f : NewUGuiManger.Instance.NewRoot.height / 640f;
        bg.Scale = new Vector2(scale, scale);
        // Moves the canvas back by half of its added size on each axis. For example, w = 1136 at
        // scale 1.125 grows by 142, so x drops by 71.
        bg.Position2D = new Vector2(bg.Position2D.x - (w * scale - w) * 0.5f, bg.Position2D.y - (h * scale - h) * 0.5f);
        UEImageBox BGimg = mRoot.GetUI("bgimg") as UEImageBox;
        CommonUI_Unity3D.Impl.UnityImage bgimg = GameUtil.CreateUnityImage("loginbg_" + PublicConst.Channel, "/big_picture/", ".png");

        // If the channel background image can't be created, the layout's own background is kept.
        if (bgimg != null)
        {
            CommonUnity3D.UGUIEditor.UILayout layout = CommonUnity3D.UGUIEditor.UILayout.CreateUILayoutImage(CommonUI.Data.UILayoutStyle.IMAGE_STYLE_BACK_5, bgimg);
            BGimg.Layout = layout;
        }
        startBtn = mRoot.GetUI("bt_login") as UETextButton;
        startBtn.event_PointerClick = DoEnterServer;
        lb_sever = mRoot.GetUI("lb_sever") as UELabel;
        // serverBtn and tb_changeAccount are only looked up and hooked while they are still null,
        // so their click handlers are attached once.
        if (serverBtn == null)
        {
            serverBtn = mRoot.GetUI("fwk") as UETextButton;
            serverBtn.event_PointerClick = DoOpenServerList;
        }
        ib_greenlight = mRoot.GetUI("ib_greenlight") as UEImageBox;
        ib_redlight = mRoot.GetUI("ib_redlight") as UEImageBox;
        ib_yellowlight = mRoot.GetUI("ib_yellowlight") as UEImageBox;
        ib_graylight = mRoot.GetUI("ib_graylight") as UEImageBox;
        // All four lights stay hidden until setServerList calls ShowStateIcon.
        ib_greenlight.Visible = false;
        ib_redlight.Visible = false;
        ib_yellowlight.Visible = false;
        ib_graylight.Visible = false;

        xz = mRoot.GetUI("xz") as UEImageBox;
        lastServerName = mRoot.GetUI("lb_severname") as UELabel;
        UELabel banben3 = mRoot.GetUI("banben3") as UELabel;
        banben3.Text = StreamingGameConfig.Instance.GetConfigVaule(StreamingGameConfig.key_showVersion);
        UECanvas tsxz1 = mRoot.GetUI("tsxz1") as UECanvas;
        NewUGuiManger.Instance.InitAnchorLayer(tsxz1, (int)UILayout.AnchorH.Center);
        UECanvas temp = mRoot.GetUI("tsxz1") as UECanvas;
        // After center anchoring, the stage offsets are added to the tip canvas's position.
        temp.Position2D = new Vector2(temp.Position2D.x + NewUGuiManger.Instance.StageOffsetX, temp.Position2D.y + NewUGuiManger.Instance.StageOffsetY);

        if (tb_changeAccount == null)
        {
            tb_changeAccount = mRoot.GetUI("changeAccount") as UETextButton;
            tb_changeAccount.event_PointerClick = DoChangeAccount;

            NewUGuiManger.Instance.InitAnchorLayer(tb_changeAccount, (int)UILayout.AnchorH.Right);

            // The starting visibility of the change-account button follows
            // LoginController.isSwitchAccount.
            setChangeAccountBut(LoginController.Instance.isSwitchAccount);
        }

        loadModel();
    }
    /// <summary>
    /// Loads a local file as text and keeps the part after the last backslash and before the first
    /// dot. If that part is empty it reports "1.0.0". Otherwise it splits the part on '_' and
    /// reports 8 characters of the second piece, starting at index 4; for example, "x_abcd12345678"
    /// gives "12345678". The result is delivered through act, not returned.
    /// </summary>
    IEnumerator GetWWWTxt(string path, System.Action<string> act)
    {
        WWW www = new WWW("file://" + path);
        yield return www;
        string[] arr1 = www.text.Split('\\');
        string[] arr2 = arr1[arr1.Length - 1].Split('.');
        if (string.IsNullOrEmpty(arr2[0]))
        {
            act("1.0.0");
        }
        else
        {
            string[] arr3 = arr2[0].Split('_');
            string tt = arr3[1];
            string tt1 = tt.Substring(4, 8);
            act(tt1);
        }
        www.Dispose();
        www = null;
    }
    /// <summary>
    /// Writes UPDATE_RES_VERSION into the banben4 label; setShow and setShow2 call it whenever the
    /// panel is shown.
    /// </summary>
    public void showVison()
    {
        UELabel banben = mRoot.GetUI("banben4") as UELabel;
        banben.Text = ProjectSetting.UPDATE_RES_VERSION;

    }
    public void setShow(bool show)
    {

        // Any exception, for example from a widget that is still null, is logged rather than
        // passed to the caller.
        try
        {
            startBtn.Visible = show;
            serverBtn.Visible = show;
            xz.Visible = show;
            lastServerName.Visible = show;
            ib_nowState.Visible = show;
            if (show)
            {
                showVison();
            }
        }
        catch (Exception Exception)
        {
            Debugger.LogException(Exception);
        }

    }
    /// <summary>
    /// Same as setShow, but it leaves the start button alone and has no exception guard.
    /// </summary>
    public void setShow2(bool show)
    {
        serverBtn.Visible = show;
        xz.Visible = show;
        lastServerName.Visible = show;
        ib_nowState.Visible = show;
        if (show)
        {
            showVison();
        }
    }

    public void SetLogo(bool show)
    {
        if (lb_sever != null)
            lb_sever.Visible = show;
    }

    /// <summary>
    /// 加载默认的模型
    /// </summary>
    private void loadDeflutModel()
    {
        // Releases the current logo instance first so that a reload doesn't leave two copies. This
        // generic logo is the fallback for loadModel, and a failed load here isn't retried.
        if (modelObj != null)
        {
            ResourceMgr.Instance.CollectUnitInstance(modelObj);
            modelObj = null;
        }

        string PATTERN_MODEL = "/res/effect/ui/ef_ui_logo.assetBundles";
        GameUtil.LoadAsset(PATTERN_MODEL, delegate(GameObject gameobj, object datas, bool ok)
        {
            if (ok)
            {
                // Parenting to lb_sever makes the logo follow SetLogo's visibility.
                gameobj.transform.parent = this.lb_sever.Transform;
                gameobj.transform.localPosition = new Vector3(175.0f, 174f, 0.0f);
                gameobj.transform.localScale = new Vector3(1f, 1f, 1f);
                gameobj.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
                modelObj = gameobj;
                // The login controller's action is only triggered outside test-Android builds.
                if (!ProjectSetting.IsTestAndroid)
                {
                    //打斗
                    LoginController.Instance.DoAction();
                }
                mRoot.SetEffectLocalDepth(gameobj, 1);
            }
        });
    }
    private void loadModel()
    {
        if (modelObj != null)
        {
            ResourceMgr.Instance.CollectUnitInstance(modelObj);
            modelObj = null;
        }
        // The path includes the channel; if it fails to load, the callback falls back to
        // loadDeflutModel.
        string PATTERN_MODEL = "/res/effect/ui/ef_ui_logo_" + PublicConst.Channel + ".assetBundles";
        GameUtil.LoadAsset(PATTERN_MODEL, delegate(GameObject gameobj, object datas, bool ok)
        {
            if (ok)
            {
                gameobj.transform.parent = this.lb_sever.Transform;
                gameobj.transform.localPosition = new Vector3(175.0f, 174f, 0.0f);
                gameobj.transform.localScale = new Vector3(1f, 1f, 1f);
                gameobj.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
                modelObj = gameobj;
                if (!ProjectSetting.IsTestAndroid)
                {
                    //打斗
                    LoginController.Instance.DoAction();
                }
                mRoot.SetEffectLocalDepth(gameobj, 1);
            }
            else
            {
                loadDeflutModel();
            }
        });
    }
    public void desStoryModle()
    {
        // Clearing the field afterwards keeps a later load from releasing this instance a second
        // time.
        ResourceMgr.Instance.CollectUnitInstanceWithDestory(modelObj);
        modelObj = null;
    }
    #endregion

    #region 内部调用
    /*
        状态图标显示
        0:灰 1:绿 2:黄 3:红
    */
    private void ShowStateIcon(int state)
    {
        // For example, state 2 shows only the yellow light. A state outside 0–3 hides all four
        // lights and leaves ib_nowState on the light shown before.
        SetVisibleUENode("ib_graylight", state == 0);
        SetVisibleUENode("ib_greenlight", state == 1);
        SetVisibleUENode("ib_yellowlight", state == 2);
        SetVisibleUENode("ib_redlight", state == 3);
    }

    private void SetVisibleUENode(string name, bool show)
    {
        // The node is fetched by name on each call; the shown one becomes ib_nowState.
        mRoot.GetUI(name).Visible = show;
        if (show)
        {
            ib_nowState = mRoot.GetUI(name) as UEImageBox;
        }
    }

    /// <summary>
    /// 点击登陆按钮后
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="eventData"></param>
    private void DoEnterServer(DisplayNode sender, UnityEngine.EventSystems.PointerEventData eventData)
    {
        // With no selected server outside test-Android builds, the SDK login is started. The code
        // goes on regardless, so EnterServer can still receive null if CanBT is set.
        if (!ProjectSetting.IsTestAndroid && mDefaultServer == null)
        {
            SdkController.Instance.Login();
        }

        if (CanBT)
        {
            // CanBT is cleared only when a listener actually received the server.
            if (EnterServer != null)
            {
                EnterServer(mDefaultServer);
                CanBT = false;
            }
        }
        
    }

    /// <summary>
    /// Same flow as DoEnterServer, for callers that enter without a click.
    /// </summary>
    public void AutoSelectServer()
    {
        if (!ProjectSetting.IsTestAndroid && mDefaultServer == null)
        {
            SdkController.Instance.Login();
        }

        if (CanBT)
        {
            if (EnterServer != null)
            {
                EnterServer(mDefaultServer);
                CanBT = false;
            }
        }

    }

    private void DoOpenServerList(DisplayNode sender, UnityEngine.EventSystems.PointerEventData eventData)
    {   
        // Re-arms entering. The panel is hidden only when a listener exists to show the list.
        CanBT = true;
        if (OpenServerList != null)
        {
            setChangeAccountBut(false);
            setShow(false);
            OpenServerList(mServerList);
        }
    }

    /// <summary>
    /// 点击切换账号
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="eventData"></param>
    private void DoChangeAccount(DisplayNode sender, UnityEngine.EventSystems.PointerEventData eventData)
    {
        // Clearing the server means the next enter attempt starts the SDK login. CanBT stays false
        // until setServerList or setCan re-arms it.
        mDefaultServer = null;
        setChangeAccountBut(false);
        setChangeAccountBut(false);
        if (OpenServerList != null)
        {
            setShow2(false);
            LoginController.Instance.s2c_players = null;
            CanBT = false;
            SdkController.Instance.SwitchAccount();
        }
    }



    #endregion
    public void HideBg()
    {
        // Only the background canvas is hidden; the other widgets keep their visibility.
        if (bg != null)
        {
            bg.Visible = false;
        }
    }
}
