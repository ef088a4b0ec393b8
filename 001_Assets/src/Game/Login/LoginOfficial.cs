/*
 * Builds the account-entry screen and signs a numeric account in without a password. Create loads
 * the UI, fills in the last saved account and wires the login button to DoLogin. DoLogin writes
 * the account, uid, an empty sign and the current Unix time into AccountData, then asks for the
 * server list. A good answer hides the screen and hands a ServerList to LoginSuccess; any other
 * answer only shows a notice.
 */
using CommonUnity3D.UGUI;
using CommonUnity3D.UGUIEditor.UI;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The test builds' own login (no platform SDK): a typed numeric account signs in straight to the
/// login service's server list.
/// </summary>
public class LoginOfficial
{
    public delegate void OnLoginSuccess(ServerList serverList);

    public OnLoginSuccess LoginSuccess;

    public NewUGui mRoot;

    private UETextInput mAccount;

    public static LoginOfficial Create()
    {
        LoginOfficial login = new LoginOfficial();
        login.mRoot = NewUGui.CreateCS("denglu_fox/login_official.gui.xml", 1, UITAG.GetTag("GameUiLoginOfficial"));
        login.mAccount = login.mRoot.GetUI("ti_account") as UETextInput;
        login.mAccount.Input.text = PlayerPrefs.GetString("QZLRaccount", string.Empty);
        UETextButton ok = login.mRoot.GetUI("bt_login") as UETextButton;
        ok.event_PointerClick = (DisplayNode s, PointerEventData e) => login.DoLogin();
        return login;
    }

    public void HideBg()
    {
        mRoot.GetUI("bgimg").Visible = false;
    }

    public void DoLogin()
    {
        string account = mAccount.Input.text;
        int uid;
        // Only an account that parses as an int goes on: "10023" gives uid 10023, while "abc", or
        // a number past the int range, is just shown back as a notice.
        if (!int.TryParse(account, out uid))
        {
            GameAlertManager.Instance.ShowNotify(account);
            return;
        }
        // This runs before the server answers, so the account is remembered even when the list
        // request fails.
        PlayerPrefs.SetString("QZLRaccount", account);
        AccountData.Instance.Account = account;
        AccountData.Instance.Uid = uid;
        AccountData.Instance.Sign = string.Empty;
        AccountData.Instance.TimeStamp = (ulong)System.DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        DataMgr.Instance.LoginData.GetSvrListData(account, PublicConst.Appid, PublicConst.LogicVersion, data =>
        {
            SrvListMessage msg = TianyuHttpMsgUtils.ParseJsonString<SrvListMessage>(data.Content);
            if (data.Result != HttpRequest.ResultType.Success || msg == null || msg.status != 1)
            {
                GameAlertManager.Instance.ShowNotify(msg != null ? msg.message : data.Content);
                return;
            }
            mRoot.Visible = false;
            if (LoginSuccess != null)
            {
                LoginSuccess(new ServerList(msg.srvList));
            }
        });
    }

    /// <summary>The account's activation code was accepted: sign in again.</summary>
    public void ActivationSuccess(LoginMessage msg)
    {
        // The message isn't read; the sign-in just runs again with the account in the text box.
        DoLogin();
    }
}
