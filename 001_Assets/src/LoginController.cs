/*
 * Drives the login scene. Start reads audio settings from Lua config, loads a 3D backdrop, and
 * creates the enter-game, create-role, select-role and queue menus. An SDK login result arrives at
 * LoginSuccessCB, which stores account data, fetches the server list with per-zone records, and
 * hands a ServerList to OnLoginSuccess. Picking a server runs OnEnterServer, which requests entry
 * directly or through a wait queue, and OnEnterServerCB then shows role creation or role
 * selection. OnEnterScene binds the chosen player and loads BattleRun through LoadLevel. Static
 * flags carry intent across scene reloads, while Update drives pings, the reconnect popup and the
 * delayed automatic server pick.
 */
using Assets.Scripts.Setting;
using CommonUnity3D.MFUnity.LoadUtil;
using pomelo.connector;
using pomelo.gate;
using pomelo.player;
using Pomelo.DotNetClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using CommonUnity3D.UGUI;

/// <summary>
/// The single active login controller; other code reaches it through the static Instance, which is
/// assigned inside Start.
/// </summary>
public class LoginController : MonoBehaviour
{
    private ServerList mServerList;

    public EnterGameMenu enterGame;

    private ServerListMenu serverListMenu;

    /// <summary>
    /// Assigned in Start rather than Awake, so Instance is null before the first Start has run and
    /// afterwards keeps pointing at the last controller that started.
    /// </summary>
    private static LoginController _instance;

    /// <summary>
    /// Static so it survives a scene reload; OnGameStart reads it to ask the SDK for an account
    /// switch prompt and then clears it, so it acts once.
    /// </summary>
    public static bool isChangeAccount;

    /// <summary>
    /// Static; when set, OnLoginSuccess stamps mCurTime and Update auto-selects a server shortly
    /// afterwards, then clears the flag. In test Android mode OnGameStart also starts the official
    /// login immediately while it is set.
    /// </summary>
    public static bool isChangeServer;

    /// <summary>
    /// Copied from the SDK result and passed to the enter menu to show or hide its change-account
    /// button; OnLoginSuccess forces it to true.
    /// </summary>
    public bool isSwitchAccount;

    /// <summary>
    /// When set, OnGameStart asks the SDK to show its login again, then resets it to false.
    /// </summary>
    public bool isCreateRoleMenuBackThis;

    private CreateRoleMenu createRole;

    private Titlemenu titleMenu;

    private LoginPaiDui paidui;

    public GameObject mplayMovi;

    private SelectRoleMenu role;

    /// <summary>
    /// Roles from the entry response; null means the account has none, which checkHavePlayer uses
    /// to choose between re-showing roles and restarting the login flow.
    /// </summary>
    public List<PlayerBasic> s2c_players;

    private bool isEnter = false;

    /// <summary>
    /// Update only raises the reconnect popup while this equals 1.
    /// </summary>
    private int isLoad = 1;

    private Login3DScene Scene3d;

    private AsyncOperation mAsync;

    /// <summary>
    /// Pending action for DoAction; only Login and AutoSwitchAccount trigger anything, the other
    /// values do nothing.
    /// </summary>
    public enum State
    {
        None,
        Login,
        SwitchAccount,
        AutoSwitchAccount,
        SwitchRole
    }

    public LoginOfficial login { get; set; }
    private static PopupBox.PopupAlert um;
    /// <summary>
    /// Time.time recorded by OnLoginSuccess during a server change; -1 means unset, and Update
    /// waits for a positive value before auto-selecting.
    /// </summary>
    public float mCurTime = -1;
    /// <summary>
    /// Static, so the pending action survives controller recreation; it starts as Login, so the
    /// first DoAction attempts automatic SDK login.
    /// </summary>
    private static State mState = State.Login;

    public static LoginController Instance
    {
        get
        {
            return _instance;
        }
    }

    void OnEnable()
    {
        if (luaFunction.HasInstance())
        {
        }
    }

    public void Start()
    {
        // Battle-run mode skips all login UI and loads BattleRun at once; the coroutine is started
        // on GameGlobal instead of on this component.
        if (ProjectSetting.IsStartWithBattleRun)
        {
            GameGlobal.Instance.StartCoroutine(LoadLevel());
            return;
        }

        // The config values go through int.Parse, so a missing or non-numeric entry throws here
        // and the rest of Start does not run.
        int isOpen = int.Parse(luaFunction.Instance.getLuaString("textConfig/AllText", "GameSet_is_open"));

        // Only when the config flag equals 1 do the configured music and sound values overwrite
        // game settings 12 and 13.
        if (isOpen == 1)
        {
            int Music = int.Parse(luaFunction.Instance.getLuaString("textConfig/AllText", "GameSet_Music"));
            int Sound = int.Parse(luaFunction.Instance.getLuaString("textConfig/AllText", "GameSet_Sound"));
            ProjectSetting.SetGameSetting(12, Music);//声音bug
            ProjectSetting.SetGameSetting(13, Sound);
        }

        Scene3d = new Login3DScene();
        // Runs once the 3D backdrop has loaded: whichever menus exist by then hide their 2D
        // backgrounds, and create-role loads its scene model. Menus created after this point are
        // not touched by the callback.
        Scene3d.Load3DSence(delegate
        {
            if (titleMenu != null)
            {
                titleMenu.HideBg();
            }
            if (login != null)
            {
                login.HideBg();
            }
            if (enterGame != null)
            {
                enterGame.HideBg();
            }
            if (createRole != null)
            {
                createRole.loadSenceModel();
            }
        });
        TianyuSoundManager.GetTianyuInstance().PlayBGM("/res/sound/dynamic/bgm/login.assetBundles");
        GameSceneMgr.Instance.InitNetWork();
        luaFunction.Instance.doLuaFunction("addMsgPush");
        mplayMovi.SetActive(false);
        checkVersion();
        // Instance becomes valid only here, after network init and the version check, so code
        // reached from those calls cannot see this controller through Instance yet.
        _instance = this;

        enterGame = EnterGameMenu.Create();
        enterGame.setShow2(false);//一进来就呗隐藏
        SetEnterMenuShow(false);

        // switchStart already runs OnGameStart, which clears isChangeAccount, so the second call
        // below happens only when isChangeServer is still set.
        switchStart();
        if (isChangeAccount || isChangeServer)
        {
            OnGameStart();
        }

        // These menus are created after OnGameStart has run, so on this first pass its createRole
        // check sees null. Both creation and selection route their enter request to OnEnterScene.
        createRole = CreateRoleMenu.Create();
        createRole.EnterScene = OnEnterScene;
        createRole.LoadBegin();

        role = SelectRoleMenu.Create(null);
        role.EnterScene = OnEnterScene;
        role.LoadBegin();

        paidui = LoginPaiDui.Create();
        paidui.LoadBegin();
    }

    /// <summary>
    /// Performs the pending State action. AutoLogin moves to None only when it actually starts a
    /// login, so repeated calls keep retrying while a notice blocks it.
    /// </summary>
    public void DoAction()
    {
        switch (mState)
        {
            case State.None:

                break;
            case State.Login:
                AutoLogin();
                break;
            case State.SwitchAccount:

                break;
            case State.AutoSwitchAccount:
                SDK.SDKCallback.Instance.SDKReLogin();
                break;
            case State.SwitchRole:

                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Starts SDK login only if the cached update-notice JSON parses and neither the repair nor the
    /// system notice state equals 1. If parsing returns null, nothing happens and the state stays
    /// Login.
    /// </summary>
    private void AutoLogin()
    {
        string content = UpdateNotice.Instance.YHTContent;

        UpdateVersionMessage jsonInfo = TianyuHttpMsgUtils.ParseJsonString<UpdateVersionMessage>(content);

        if (jsonInfo != null)
        {
            if (jsonInfo.repair_notice_state != 1 && jsonInfo.sys_notice_state != 1)
            {
                SdkController.Instance.Login();
                ChangeState(State.None);
            }
        }
    }

    public void ChangeState(State state)
    {
        mState = state;
    }

    /// <summary>
    /// Shows at most one notice per session, and the repair notice takes precedence over the system
    /// notice. is_show_Notice is set after the first check with non-empty content, even when
    /// neither notice is active.
    /// </summary>
    public void checkVersion()
    {
        if (UpdateNotice.Instance == null)
        {
            return;
        }
        string content = UpdateNotice.Instance.YHTContent;
        UpdateVersionMessage jsonInfo = TianyuHttpMsgUtils.ParseJsonString<UpdateVersionMessage>(content);

        if (content.Length > 0 && !UpdateNotice.Instance.is_show_Notice)
        {
            if (jsonInfo.repair_notice_state == 1)
            {
                NoticeMessage notice = NoticeMessage.Create();
                notice.setConten(jsonInfo.repair_content);
                notice.NoticeState = true;
            }
            else if (jsonInfo.sys_notice_state == 1)
            {
                NoticeMessage notice = NoticeMessage.Create();
                notice.setConten(jsonInfo.sys_content);
                notice.SysNoticeState = true;
            }
            UpdateNotice.Instance.is_show_Notice = true;
        }
    }

    /// <summary>
    /// //退出游戏回来
    /// </summary>
    public void switchStart()
    {
        if (Scene3d != null)
        {
            Scene3d.Show(true);
        }
        OnGameStart();
    }
    //游戏开始
    public void OnGameStart()
    {
        if (Scene3d != null)
        {
            Scene3d.Show(true);
        }
        isEnter = false;
        if (createRole != null)
        {
            createRole.setSenceShow(false);
        }
        if (!ProjectSetting.IsTestAndroid)//不是自己的测试android
        {
            SetEnterMenuShow(true);//服务器界面show
            if (isChangeAccount)
            {
                SdkController.Instance.SwitchAccount();//A平台显示另一个号登陆界面
            }
            if (isCreateRoleMenuBackThis)
            {
                SdkController.Instance.Login();//A平台显示账号登陆界面
            }
        }
        else
        {
            login = LoginOfficial.Create();
            login.LoginSuccess = OnLoginSuccess;
            if (isChangeServer)
            {
                login.DoLogin();

            }
        }
        isChangeAccount = false;
        isCreateRoleMenuBackThis = false;
    }

    /// <summary>
    /// Handles an SDK login result; any status other than "1" is ignored without feedback. On
    /// success it stores the account, then requests the server list, which arrives asynchronously.
    /// </summary>
    public void LoginSuccessCB(SDK.SDKLoginResult result)
    {
        if (result.status.Equals("1"))
        {
            isSwitchAccount = result.isSwitchAccount;
            enterGame.setCan(true);
            enterGame.setChangeAccountBut(isSwitchAccount);
            DataMgr.Instance.LoginData.initDeviceInfo(PublicConst.Appid, PublicConst.Channel, PublicConst.LogicVersion);

            UnityEngine.PlayerPrefs.SetString("QZLRaccount", result.username.ToString());
            UnityEngine.PlayerPrefs.SetString("QZLRpassword", "******");

            AccountData.Instance.Account = result.username + string.Empty;
            AccountData.Instance.Uid = result.username;
            AccountData.Instance.Password = "******";
            AccountData.Instance.Sign = result.sign;
            // ulong.Parse throws if the SDK time is missing or not numeric, which stops the method
            // before the server list request.
            AccountData.Instance.TimeStamp = ulong.Parse(result.time);
            AccountData.Instance.isLogin = result.isLogin;

            //获取负载均衡
            DataMgr.Instance.LoginData.GetSvrListData(result.username.ToString(), PublicConst.Appid, PublicConst.LogicVersion, (data) =>
            {
                // A Result other than 0 is dropped silently. A parsed response whose status is not
                // 1 shows the server's message instead of a list.
                if (data.Result == 0)
                {
                    SrvListMessage jsonObj = TianyuHttpMsgUtils.ParseJsonString<SrvListMessage>(data.Content);
                    if (jsonObj.status == 1)
                    {
                        ServerList _serverList = new ServerList(jsonObj.srvList);
                        // rolebasic holds records separated by '|', each one a zone id and Base64
                        // JSON joined by ','. Each entry of the JSON's loginInfo array becomes a
                        // ServerInfo in malreadyServerList. For example, a record for zone 3 with
                        // two loginInfo entries adds two items, both with ZoneId 3. Empty records,
                        // such as one after a trailing '|', are skipped.
                        string[] records = jsonObj.rolebasic.Split('|');
                        for (int i = 0; i < records.Length; i++)
                        {
                            if (!string.IsNullOrEmpty(records[i]))
                            {
                                string[] id_data = records[i].Split(',');
                                byte[] b = Convert.FromBase64String(id_data[1]);
                                string json = System.Text.Encoding.Default.GetString(b);

                                Hashtable jsonMap = (Hashtable)XUPorterJSON.MiniJSON.jsonDecode(json);
                                ArrayList loginInfo = (ArrayList)jsonMap["loginInfo"];
                                if (loginInfo != null)
                                {
                                    for (int j = 0; j < loginInfo.Count; j++)
                                    {
                                        ServerInfo serverInfo = new ServerInfo(string.Empty);
                                        serverInfo.ZoneId = int.Parse(id_data[0]);
                                        Hashtable info_data = loginInfo[j] as Hashtable;
                                        serverInfo.ServerId = int.Parse(info_data["id"].ToString());
                                        serverInfo.PlayrNum = int.Parse(info_data["count"].ToString());
                                        _serverList.malreadyServerList.Add(serverInfo);
                                    }
                                }
                            }
                        }
                        OnLoginSuccess(_serverList);
                    }
                    else
                    {
                        GameAlertManager.Instance.ShowNotify(jsonObj.message);
                    }
                }
            });
        }
    }

    /// <summary>
    /// Restores the enter menu and its change-account button after a sub-menu closes.
    /// </summary>
    public void setEnterShow()
    {
        if (enterGame != null)
        {
            enterGame.setShow(true);
            enterGame.setChangeAccountBut(isSwitchAccount);
        }
    }

    /// <summary>
    /// Shared target of SDK login and official login. It fills the enter menu with the servers and
    /// wires its callbacks to this controller. During a server change it stamps mCurTime so that
    /// Update picks a server automatically.
    /// </summary>
    private void OnLoginSuccess(ServerList serverList)
    {
        isSwitchAccount = true;
        SetEnterMenuShow(true);
        enterGame.setServerList(serverList);
        enterGame.setShow2(true);
        enterGame.setChangeAccountBut(true);
        enterGame.OpenServerList = OnOpenServerList;
        enterGame.EnterServer = OnEnterServer;
        if (isChangeServer)
        {
            mCurTime = Time.time;
        }
    }

    /// <summary>
    /// Destroys any open server list, then re-shows the enter menu; OnOpenServerList calls it first
    /// so that only one list exists at a time.
    /// </summary>
    public void closeServerListMenu()
    {
        if (serverListMenu != null)
        {
            serverListMenu.OnDestory();
            serverListMenu = null;
        }
        setEnterShow();
    }

    /// <summary>
    /// Hides the enter menu while the full list is open; picking a server there goes through the
    /// same OnEnterServer path.
    /// </summary>
    private void OnOpenServerList(ServerList serverList)
    {
        closeServerListMenu();
        if (enterGame != null)
        {
            enterGame.setShow(false);
            enterGame.setChangeAccountBut(false);
        }
        serverListMenu = ServerListMenu.Create(serverList);
        serverListMenu.EnterServer = OnEnterServer;
    }

    /// <summary>
    /// A ServerState of 0 shows the closed-server alert and returns before any request is made or
    /// any state changes.
    /// </summary>
    private void OnEnterServer(ServerInfo server)
    {
        if (server.ServerState == 0)
        {
            string msg = ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, "SERVERCLOSE");
            PopupBox.Instance.ShowAlert(msg, () => { }, TextAnchor.MiddleCenter);
            return;
        }
        closeServerListMenu();
        isEnter = true;
        string account = AccountData.Instance.Uid.ToString();
        string sign = AccountData.Instance.Sign;
        ulong time = AccountData.Instance.TimeStamp;

        string logicHost = server.ServerIp;
        int logicPort = server.ServerPort;
        int logicSvrId = server.LogicId;

        string mac = PlatformMgr.PluginGetUUID();
        if (ProjectSetting.IsTestAndroid)
        {
            // Test Android builds send this fixed device id in place of the plugin UUID.
            mac = "00000011";//7*24测试android
        }

        string clientUA = PlatformMgr.GetUserAgent();

        int isLogin = AccountData.Instance.isLogin;
        // The loading spinner shown here is hidden again inside the callbacks below.
        GameAlertManager.Instance.ShowLoading(true);//转圈圈 

        DataMgr.Instance.UserData.SetAttribute(UserDatas.NotiFyStatus.ServerID, server.ZoneId, false);
        DataMgr.Instance.UserData.ServerName = server.ServerName;

        // Three callbacks: the first receives a direct entry response, the second registers for
        // wait-queue pushes, and the third receives errors.
        DataMgr.Instance.LoginData.GetEntryServerData(account, sign, time, logicSvrId, logicHost, logicPort, mac, clientUA, isLogin, msg =>
        {
            GameAlertManager.Instance.ShowLoading(false);

            // The last account, zone and server are persisted for the next launch; the account is
            // stored as Base64 of its default-encoding bytes.
            PlayerPrefs.SetString("lastLoginAccount", Convert.ToBase64String(Encoding.Default.GetBytes(AccountData.Instance.Account)));
            PlayerPrefs.SetInt("lastLoginZoneId", server.ZoneId);
            PlayerPrefs.SetInt("lastLoginServerId", server.ServerId);
            AccountData.Instance.CurSrvInfo = server;
            TianyuNetManage.Instance.mIsFromReconnect = false;
            OnEnterServerCB(msg);
            isLoad = 1;
            UpdateUI.Instance.CheckChapter(msg.s2c_download_resource);
        }, msg2 =>
        {

            if (enterGame != null)
            {
                enterGame.setShow(true);
            }

            // Each wait push shows the queue panel with its count and time. When the count reaches
            // 0, a fresh entry request goes out with the same credentials. A reply with code 200
            // repeats the success steps of the direct path and hides the queue panel.
            TianyuNetManage.Instance.NetClient.GameSocket.entryHandler.onEnterWaitPush(ex =>
            {
                paidui.setShow(true);

                enterGame.setCan(true);
                paidui.setInfo(ex.wait_count.ToString(), ex.wait_time.ToString());
                if (ex.wait_count == 0)
                {
                    Debugger.Log("OnEnterGame...." + PublicConst.Channel);
                    TianyuNetManage.Instance.NetClient.GameSocket.entryHandler.entryRequest(account, sign, logicSvrId, time.ToString(), clientUA, mac, isLogin, PublicConst.Channel, PublicConst.OSType, SdkController.Instance.GetChildChannleID(), (exception1, response1) =>
                    {
                        if (exception1 == null && response1.s2c_code == 200)
                        {
                            PlayerPrefs.SetString("lastLoginAccount", Convert.ToBase64String(Encoding.Default.GetBytes(AccountData.Instance.Account)));
                            PlayerPrefs.SetInt("lastLoginZoneId", server.ZoneId);
                            PlayerPrefs.SetInt("lastLoginServerId", server.ServerId);
                            AccountData.Instance.CurSrvInfo = server;
                            TianyuNetManage.Instance.mIsFromReconnect = false;
                            OnEnterServerCB(response1);
                            isLoad = 1;
                            paidui.setShow(false);
                            GameAlertManager.Instance.ShowLoading(false);
                        }
                        else if (exception1 != null)
                        {
                            Debugger.LogException(exception1);
                            GameAlertManager.Instance.ShowLoading(false);
                            if (enterGame != null)
                            {
                                enterGame.setCan(true);
                            }
                        }
                    });
                }
                else
                {
                    GameAlertManager.Instance.ShowLoading(false);
                }
            });
        }, exception =>
        {
            // Code 201 only hides the spinner, with no alert. A "closed" message shows the
            // connection-lost text, while any other message is displayed and starts an SDK account
            // switch once dismissed. Both non-201 cases then disconnect whichever gate and game
            // sockets are connected and re-enable the enter menu.
            if (exception.Code == 201)
            {
                GameAlertManager.Instance.ShowLoading(false);
                return;
            }
            else
            {
                if (exception.Message == "closed")
                {
                    string alertText = ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, "SERVERCONNECTLOST");
                    PopupBox.Instance.ShowAlert(alertText, () => { }, TextAnchor.MiddleCenter);
                }
                else
                {
                    string message = "<size=22><color=white>" + exception.Message + "</color></size>";
                    PopupBox.Instance.ShowAlert(message, () =>
                    {
                        Debugger.Log("----------renshibai");
                        SdkController.Instance.SwitchAccount();
                    }, TextAnchor.MiddleCenter);
                }

                if (TianyuNetManage.Instance.NetClient.GateSocket.IsConnected)
                {
                    TianyuNetManage.Instance.NetClient.GateSocket.disconnect();
                }
                if (TianyuNetManage.Instance.NetClient.GameSocket.IsConnected)
                {
                    TianyuNetManage.Instance.NetClient.GameSocket.disconnect();
                }
                if (enterGame != null)
                {
                    enterGame.setCan(true);
                }
                GameAlertManager.Instance.ShowLoading(false);
            }
        });
    }

    /// <summary>
    /// Showing the enter menu also hides role selection, so this method never leaves both visible
    /// at once.
    /// </summary>
    private void SetEnterMenuShow(bool show)
    {
        if (enterGame != null)
        {
            enterGame.mRoot.Visible = show;
            if (show && role != null)
            {
                role.mRoot.Visible = false;
            }
        }
    }

    /// <summary>
    /// Switches to role creation after closing the server list and the enter menu.
    /// </summary>
    private void setCreatShow()
    {
        closeServerListMenu();
        SetEnterMenuShow(false);
        if (createRole != null)
        {
            createRole.setShow(true);
        }
    }

    /// <summary>
    /// An empty or null player list leads to role creation and clears s2c_players. Otherwise the
    /// role list is shown and refreshed and the create-role scene display is turned on. In both
    /// cases the login backdrop is hidden first.
    /// </summary>
    private void OnEnterServerCB(EntryResponse msg)
    {
        if (Scene3d != null)
        {
            Scene3d.Show(false);
        }
        if (msg.s2c_players == null || msg.s2c_players.Count == 0)
        {//没有人物role

            setCreatShow();//配置
            s2c_players = null;
        }
        else
        {
            //显示登录场景人物
            SetEnterMenuShow(false);
            s2c_players = msg.s2c_players;
            role.mRoot.Visible = true;
            role.reshUI(s2c_players);
            createRole.setSenceShow(true);
        }
    }

    /// <summary>
    /// Return point from a role screen. With roles, it re-shows the role objects; without them, it
    /// drops the game connection and its cached last response and restarts the entry flow.
    /// </summary>
    public void checkHavePlayer()
    {
        isEnter = false;
        if (s2c_players != null)
        {
            createRole.setSenceShow(true);
            role.setObjShow(true);
        }
        else
        {
            TianyuNetManage.Instance.NetClient.GameSocket.disconnect();
            TianyuNetManage.Instance.NetClient.GameSocket.ClearLastResponse();
            OnGameStart();
        }

    }

    /// <summary>
    /// desStoryModle runs before the root is destroyed; once enterGame is null, Update stops its
    /// enter-menu pings and auto server pick.
    /// </summary>
    public void destoryEnterGame()
    {
        if (enterGame != null)
        {
            enterGame.desStoryModle();
            enterGame.mRoot.CloseAndDestroy();
            enterGame = null;
        }
    }

    /// <summary>
    /// Also destroys the official login form if one exists, so it does not remain open behind role
    /// creation.
    /// </summary>
    public void openCreateRole()
    {
        SetEnterMenuShow(false);

        if (login != null)
        {
            login.mRoot.CloseAndDestroy();
            login = null;
        }
        createRole.setShow(true);
    }

    public void openActivationCodeUI(object msg)
    {
        ActivationCodeUI activeUI = new ActivationCodeUI();
        activeUI.ShowUI(msg);
    }

    /// <summary>
    /// Forwarded only while the official login form exists; otherwise the message is dropped.
    /// </summary>
    public void OnActivationSuccess(LoginMessage msg)
    {
        if (login != null)
        {
            login.ActivationSuccess(msg);
        }
    }
    /// <summary>
    /// Tears down every login UI and the 3D backdrop before the scene change. Each reference is
    /// nulled so Update stops touching it; titleMenu is only cleared, not destroyed.
    /// </summary>
    private void closeAll()
    {
        destoryEnterGame();
        if (createRole != null)
        {
            createRole.mRoot.CloseAndDestroy();
            if (createRole.RoleDetails != null)
            {
                createRole.RoleDetails.mRoot.CloseAndDestroy();
                createRole.RoleDetails = null;
            }
            createRole = null;
        }
        titleMenu = null;
        if (role != null)
        {
            role.mRoot.CloseAndDestroy();
            role = null;
        }
        if (paidui != null)
        {
            paidui.mRoot.CloseAndDestroy(); 
            paidui = null;
        }
        if (Scene3d != null)
        {
            Scene3d.Destory();
            Scene3d = null;
        }
        UIUnitMgr.Instance.ClearAllAvatar();
    }
    /// <summary>
    /// Call counter for sendPing; it starts at 1 and returns to 0 after each ping check.
    /// </summary>
    public int mTimeNum = 1;
    /// <summary>
    /// Sends a ping on every 1000th call while the game socket is connected and ignores the reply.
    /// Update can call it up to three times per frame, so the interval shortens. With the enter
    /// menu connected and create-role visible, there are two calls per frame and a ping about every
    /// 500 frames.
    /// </summary>
    void sendPing()
    {
        mTimeNum++;
        if (mTimeNum >= 1000 )
        {
            NetWorkState state = TianyuNetManage.Instance.NetClient.GameSocket.NetWorkState;

            if (state == NetWorkState.Connected)
            {
                TianyuNetManage.Instance.NetClient.GameSocket.entryHandler.pingRequest((err, rsp) =>
                {
                }, new TianyuNetManage.PackExtData(false, false));
            }

            mTimeNum = 0;
        }
    }

    void Update()//update用来检测网络连接断开，弹出提示框
    {
        // Only when all four conditions hold does the popup open; PopupReconnectNotice clears
        // mShowDisconnectPopup, so it does not reopen every frame.
        if (!TianyuNetManage.Instance.mGameServerConnected && TianyuNetManage.Instance.mShowDisconnectPopup && isLoad == 1 && !TianyuNetManage.Instance.mIsFromReconnect)
        {
            PopupReconnectNotice();
        }

        if (this.serverListMenu != null)
        {
            this.serverListMenu.Update();
        }
        if (createRole != null && createRole.mRoot.Visible)
        {
            sendPing();
            createRole.update();
        }

        if (role != null && role.mRoot != null && role.mRoot.Visible)
        {
            sendPing();
        }
        if (enterGame != null)
        {
            NetWorkState state = TianyuNetManage.Instance.NetClient.GameSocket.NetWorkState;
            if (state == NetWorkState.Connected)
            {
                sendPing();
            }
        }
        // Automatic server pick for a server change: after more than 0.3 seconds since
        // OnLoginSuccess stamped mCurTime, it clears isChangeServer so the pick runs once.
        if (isChangeServer && enterGame != null && mCurTime > 0)
        {
            float time = Time.time - mCurTime;
            if (time > 0.3f)
            {
                isChangeServer = false;
                enterGame.AutoSelectServer();
            }
        }
    }

    /// <summary>
    /// Dismissing the alert hides role selection and the queue panel and returns to the
    /// server-entry state through OnGameStart; paidui must be non-null by then.
    /// </summary>
    public void PopupReconnectNotice()
    {

        string msg = ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, "SERVERBREAK");
        PopupBox.Instance.ShowAlert(msg, () =>
        {//用户掉线
            isLoad = 1;
            if (role != null)
            {
                role.mRoot.Visible = false;
                role.destorShow();
            }
            paidui.setShow(false);
            SetEnterMenuShow(false);
            OnGameStart();
            GameAlertManager.Instance.ShowLoading(false);
        }, TextAnchor.MiddleCenter);

        TianyuNetManage.Instance.mShowDisconnectPopup = false;
    }

    /// <summary>
    /// Releases the character models of both role screens before a scene change.
    /// </summary>
    public void RealeaModle()
    {
        if (createRole != null)
        {
            createRole.destoryAseet();
            createRole.destorShow();
        }
        if (role != null)
        {
            role.destorShow();
        }
    }

    /// <summary>
    /// The order matters: UI and models are destroyed and the bundle cache is cleaned before the
    /// async load, and unused bundles are unloaded only after BattleRun has finished loading.
    /// </summary>
    IEnumerator LoadLevel()
    {
        closeAll();
        RealeaModle();
        AssetBoundleLoader.CleanCache();
        AsyncOperation mAsync = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("BattleRun");
        yield return mAsync;
        isLoad = 1;
        // 清理UnityAssetBundleManager中没用到的Unity的AssetBundle
        MFUnityAssetBundleManager.GetInstance().UnloadUnusedAssets();
    }

    /// <summary>
    /// Called by either role menu with the chosen player. On bind success it initialises user data,
    /// reports to the SDK and loads BattleRun. On failure it closes the loading screen, shows the
    /// error, and re-enables role selection through setCan(true).
    /// </summary>
    public void OnEnterScene(string playerId, string createTime)
    {
        GameSceneMgr.Instance.ShowLoading();
        DataMgr.Instance.LoginData.GetBindPlayerData(playerId, msg =>
        {
            DataMgr.Instance.UserData.initConnect(msg, true);
            DataMgr.Instance.UserData.CreateTime = createTime;
            SdkController.Instance.SubmitGameData(3, string.Empty, string.Empty);
            GameGlobal.Instance.StartCoroutine(LoadLevel());
        }, e =>
        {
            GameSceneMgr.Instance.CloseLoading();
            string message = "<size=22><color=white>" + e.Message + "</color></size>";
            PopupBox.Instance.ShowAlert(message, () => { }, TextAnchor.MiddleCenter);

            if (role != null)
            {
                role.setCan(true);
            }
        });
    }

    public void Change3DScene()
    {
    }
}
