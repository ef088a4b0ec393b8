using System;
using System.Collections.Generic;
using Pomelo.DotNetClient;
using pomelo.connector;
using pomelo.gate;
using UnityEngine;

/// <summary>
/// The login's server talk: the server list over HTTP from the login service, entering a game
/// server through its gate and connector (with the gate's queue), creating and binding a role.
/// The service's address is the setting serverHost:serverPort.
/// </summary>
public class LoginData
{
    /// <summary>The gate's code for a full server: the player waits in its queue on the connector.</summary>
    public const int CODE_QUEUE = 201;

    private const int MSG_SERVER_LIST = 1;
    private const int MSG_REGISTER = 2;
    private const int MSG_LOGIN = 3;
    private const int MSG_ACTIVATION_CODE = 4;

    private int mAppId;
    private int mChannel;
    private int mLogicVersion;

    public string LoginUrl = string.Empty;
    public string UserCenterUrl = string.Empty;
    public VoiceSendAndDown sendAndDown;

    /// <summary>The official account site.</summary>
    public static string OfficialUrl
    {
        get { return StreamingGameConfig.Instance.GetConfigVaule("officialUrl"); }
    }

    /// <summary>The login service's address.</summary>
    public static string ServiceUrl
    {
        get
        {
            return "http://" + StreamingGameConfig.Instance.GetConfigVaule("serverHost") + ":" + StreamingGameConfig.Instance.GetConfigVaule("serverPort") + "/";
        }
    }

    private static TianyuNetClient Net
    {
        get { return TianyuNetManage.Instance.NetClient; }
    }

    /// <summary>The app, channel and version this client reports with a new role.</summary>
    public void initDeviceInfo(int appId, int channel, int logicVersion)
    {
        mAppId = appId;
        mChannel = channel;
        mLogicVersion = logicVersion;
    }

    /// <summary>Asks the login service for the server list and the account's roles (SrvListMessage JSON).</summary>
    public void GetSvrListData(string uid, int appId, int logicVersion, HttpRequest.Response cb)
    {
        string url = ServiceUrl + "serverlist?uid=" + Uri.EscapeDataString(uid) + "&appid=" + appId + "&version=" + logicVersion;
        Debug.Log("LoginData.GetSvrListData " + url);
        HttpRequest.Instance.RequestGet(url, MSG_SERVER_LIST, cb);
    }

    /// <summary>Registers an account on the login service.</summary>
    public void GetRegisterData(string uid, string password, int appId, int channel, int logicVersion, int childChannel, string mac, HttpRequest.Response cb)
    {
        Dictionary<string, string> form = new Dictionary<string, string>();
        form["uid"] = uid;
        form["password"] = password;
        form["appid"] = appId.ToString();
        form["channel"] = channel.ToString();
        form["version"] = logicVersion.ToString();
        form["childchannel"] = childChannel.ToString();
        form["mac"] = mac;
        HttpRequest.Instance.RequestPost(ServiceUrl + "register", form, MSG_REGISTER, cb);
    }

    /// <summary>Signs an account in on the login service.</summary>
    public void GetLoginData(string uid, string password, int appId, int channel, int childChannel, int logicVersion, int osType, string mac, string deviceId, string clientUA,
        HttpRequest.Response cb)
    {
        Dictionary<string, string> form = new Dictionary<string, string>();
        form["uid"] = uid;
        form["password"] = password;
        form["appid"] = appId.ToString();
        form["channel"] = channel.ToString();
        form["childchannel"] = childChannel.ToString();
        form["version"] = logicVersion.ToString();
        form["ostype"] = osType.ToString();
        form["mac"] = mac;
        form["deviceid"] = deviceId;
        form["ua"] = clientUA;
        HttpRequest.Instance.RequestPost(ServiceUrl + "login", form, MSG_LOGIN, cb);
    }

    /// <summary>Asks the login service to verify an activation code for the account.</summary>
    public void GetActivationCodeVerify(string uid, int appId, int channel, string code, HttpRequest.Response cb)
    {
        Dictionary<string, string> form = new Dictionary<string, string>();
        form["uid"] = uid;
        form["appid"] = appId.ToString();
        form["channel"] = channel.ToString();
        form["code"] = code;
        HttpRequest.Instance.RequestPost(ServiceUrl + "activationcodeverify", form, MSG_ACTIVATION_CODE, cb);
    }

    /// <summary>Sends a chat line on the game server (its one chat route: the horn chat, which carries the text only).</summary>
    public void SendChat(int channel, string content)
    {
        Net.GameSocket.relationHandler.sendHornChatRequest(content, (ex, rsp) =>
        {
            if (ex != null)
            {
                Debug.Log("LoginData.SendChat " + channel + " refused (" + ex.Code + "): " + ex.Message);
            }
        });
    }

    /// <summary>As SendChat; cb gets the reply, or the PomeloException when refused.</summary>
    public void SendChatMessage(int channel, string content, string arg1, string arg2, int arg3, int arg4, int arg5, Action<object> cb)
    {
        Net.GameSocket.relationHandler.sendHornChatRequest(content, (ex, rsp) =>
        {
            if (ex != null)
            {
                cb(ex);
                return;
            }
            cb(rsp);
        });
    }

    /// <summary>
    /// Enters the game server whose gate is at ip:port: the gate names the connector, the game
    /// socket connects there and sends the entry. A full server (gate code 201) connects the game
    /// socket too, hands the gate's reply to queue and the code to err: the connector then pushes
    /// the queue's progress. Any failure goes to err. Returns the last entry reply.
    /// </summary>
    public EntryResponse GetEntryServerData(string uid, string sign, ulong time, int logicSvrId, string ip, int port, string mac, string clientUA, int isLogin,
        Action<EntryResponse> ok, Action<QueryEntryResponse> queue, Action<PomeloException> err)
    {
        Debug.Log("LoginData.GetEntryServerData uid=" + uid + " gate=" + ip + ":" + port + " logic=" + logicSvrId);
        Net.QueryEntry(ip, port, uid, (gateEx, gate) =>
        {
            if (gateEx != null && (gate == null || gateEx.Code != CODE_QUEUE))
            {
                err(gateEx);
                return;
            }
            Debug.Log("LoginData: gate names connector " + gate.s2c_host + ":" + gate.s2c_port + " code " + gate.s2c_code);
            Net.ConnectGame(gate.s2c_host, gate.s2c_port, connEx =>
            {
                if (connEx != null)
                {
                    err(connEx);
                    return;
                }
                if (gateEx != null)
                {
                    Debug.Log("LoginData: server full, waiting in its queue");
                    queue(gate);
                    err(gateEx);
                    return;
                }
                Net.GameSocket.entryHandler.entryRequest(uid, sign, logicSvrId, time.ToString(), clientUA, mac, isLogin, PublicConst.Channel, PublicConst.OSType,
                    SdkController.Instance.GetChildChannleID(), (ex, rsp) =>
                    {
                        if (ex != null)
                        {
                            Debug.Log("LoginData: entry refused (" + ex.Code + "): " + ex.Message);
                            err(ex);
                            return;
                        }
                        Debug.Log("LoginData: entered, " + rsp.s2c_players.Count + " role(s)");
                        ok(rsp);
                    });
            });
        });
        return Net.GameSocket.entryHandler.lastEntryResponse;
    }

    /// <summary>Binds the chosen role (its id as text) on the game server. Returns the last bind reply.</summary>
    public BindPlayerResponse GetBindPlayerData(string playerId, Action<BindPlayerResponse> ok, Action<PomeloException> err)
    {
        Debug.Log("LoginData.GetBindPlayerData " + playerId);
        Net.GameSocket.entryHandler.bindPlayerRequest(int.Parse(playerId), (ex, rsp) =>
        {
            if (ex != null)
            {
                err(ex);
                return;
            }
            Debug.Log("LoginData: bound role " + rsp.s2c_player.rid + " " + rsp.s2c_player.name + ", scene type " + rsp.s2c_sceneType);
            ok(rsp);
        });
        return Net.GameSocket.entryHandler.lastBindPlayerResponse;
    }

    /// <summary>Asks the server for a random role name for the profession pro.</summary>
    public GetRandomNameResponse GetRandomNameData(int pro, Action<GetRandomNameResponse> ok, Action<PomeloException> err)
    {
        Net.GameSocket.roleHandler.getRandomNameRequest(pro, (ex, rsp) =>
        {
            if (ex != null)
            {
                err(ex);
                return;
            }
            ok(rsp);
        });
        return Net.GameSocket.roleHandler.lastGetRandomNameResponse;
    }

    /// <summary>Creates a role with this device's info. Returns the last create reply.</summary>
    public CreatePlayerResponse GetCreateRoleData(int gender, int suit, string name, int weaponType, List<CreatePlayerAvatarInfoNew> avatars, int headId,
        Action<CreatePlayerResponse> ok, Action<PomeloException> err)
    {
        Debug.Log("LoginData.GetCreateRoleData " + name + " gender=" + gender + " weapon=" + weaponType);
        ClientInfoR info = new ClientInfoR();
        info.deviceId = PlatformMgr.PluginGetUUID();
        info.deviceType = Application.platform.ToString();
        info.deviceModel = SystemInfo.deviceModel;
        info.clientChannel = mChannel.ToString();
        info.clientChildChannel = SdkController.Instance.GetChildChannleID().ToString();
        info.clientVersion = mLogicVersion.ToString();
        info.clientRegion = mAppId.ToString();
        Net.GameSocket.roleHandler.createPlayerRequest(gender, name, info, weaponType, suit, avatars, headId, (ex, rsp) =>
        {
            if (ex != null)
            {
                err(ex);
                return;
            }
            ok(rsp);
        });
        return Net.GameSocket.roleHandler.lastCreatePlayerResponse;
    }
}
