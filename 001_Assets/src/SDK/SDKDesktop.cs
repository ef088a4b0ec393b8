// Stand-in for the platform SDK on a desktop player: sign-in with the configured account, payment answered unpaid.
using System.Collections.Generic;
using UnityEngine;

namespace SDK
{
    /// <summary>
    /// The SDK on a desktop player, where no platform SDK runs: the ids come from the streaming
    /// config, sign-in answers (as a device SDK would, by a message to "SDKCallback") with the
    /// account the setting "sdkAccount" names, payment is refused and the rest does nothing.
    /// </summary>
    internal class SDKDesktop : SDKInterface
    {
        private int Config(string key, int defaultValue)
        {
            int v;
            return int.TryParse(StreamingGameConfig.Instance.GetConfigVaule(key), out v) ? v : defaultValue;
        }

        public void UpdateVersion(int updateType, string updateUrl)
        {
            Debug.Log("SDK UpdateVersion " + updateType + " " + updateUrl);
        }

        public void InitSDK()
        {
            Debug.Log("SDK init (desktop) appId=" + GetAppID() + " channel=" + GetChannelID());
        }

        public int GetChannelID() { return Config("channel", 0); }

        public int GetChildChannelId() { return Config("childChannel", 0); }

        public int GetAppID() { return Config("appId", 90); }

        public int GetYhtVersion() { return Config("logicVersion", 10000); }

        public int GetPlatform() { return 0; }

        public int GetDefualtShareUrl() { return 0; }

        public void Login()
        {
            string account = StreamingGameConfig.Instance.GetConfigVaule("sdkAccount");
            Debug.Log("SDK login: account " + account);
            Dictionary<string, object> d = new Dictionary<string, object>();
            d["status"] = string.IsNullOrEmpty(account) ? "0" : "1";
            d["isSwitchAccount"] = false;
            d["username"] = account;
            d["sign"] = StreamingGameConfig.Instance.GetConfigVaule("sdkSign");
            d["time"] = ((ulong)System.DateTimeOffset.UtcNow.ToUnixTimeSeconds()).ToString();
            d["isLogin"] = 1;
            string json = SDKMiniJSON.Json.Serialize(d);
            // The answer comes on a later frame, as a device SDK's does.
            EngineLoop.NextFrame(() =>
            {
                GameObject go = GameObject.Find("SDKCallback");
                if (go != null)
                {
                    go.SendMessage("OnLoginSuc", json);
                }
            });
        }

        public void SwitchAccount()
        {
            Login();
        }

        public void Logout()
        {
            GameObject go = GameObject.Find("SDKCallback");
            if (go != null)
            {
                go.SendMessage("OnLogout", string.Empty);
            }
        }

        public void ShowUserCenter() { }

        public void SubmitGameData(SDKExtraGameData data)
        {
            Debug.Log("SDK SubmitGameData type=" + data.dataType + " role=" + data.roleID + " " + data.roleName + " server=" + data.serverID);
        }

        public void SDKExit() { Application.Quit(); }

        public bool IsSupportExit() { return false; }

        public bool IsSupportBack() { return false; }

        public bool IsSupportLogout() { return false; }

        public bool IsSupportUserCenter() { return false; }

        public string GetSDKParams(string key) { return StreamingGameConfig.Instance.GetConfigVaule(key); }

        public void ShowSystemPopup(string message, string title, string cancelText, string confirmText)
        {
            Debug.Log("SDK popup " + title + ": " + message);
        }

        public void ShareNew(string title, string conten, string url) { }

        /// <summary>No payment service here: every purchase is answered unpaid.</summary>
        public void Pay(SDKPayParams data)
        {
            Debug.Log("SDK pay refused (no payment service): " + data.toJSON());
        }

        public void SessionOpen() { }

        public void SetBrightness(int value) { }

        public string GetApnsID() { return string.Empty; }

        public void StartRecord() { }

        public void StopRecord() { }
    }
}
