/*
 * Turns the platform SDK's JSON sign-in answer into an SDKLoginResult for LoginController, and on
 * sign-out sends the login controller back to its login state and start. Every field is read
 * through Text, so a missing key or null value reads as "" rather than failing the lookup.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SDK
{
    public partial class SDKCallback
    {
        /// <summary>Sign-in answer: {"status","isSwitchAccount","username","sign","time","isLogin"}.</summary>
        public void OnLoginSuc(string json)
        {
            Debug.Log("SDKCallback.OnLoginSuc " + json);
            // Text that is not a JSON object gives null here, and the answer is dropped without
            // reaching the login controller.
            Dictionary<string, object> d = SDKMiniJSON.Json.Deserialize(json) as Dictionary<string, object>;
            if (d == null)
            {
                return;
            }
            SDKLoginResult result = new SDKLoginResult();
            result.status = Text(d, "status");
            // The flag may come as a boolean, whose text is "True" or "False", or as text or a
            // number; only "True", "true" or "1" count as a switch.
            result.isSwitchAccount = Text(d, "isSwitchAccount") == "True" || Text(d, "isSwitchAccount") == "true" || Text(d, "isSwitchAccount") == "1";
            result.username = int.Parse(Text(d, "username"));
            result.sign = Text(d, "sign");
            result.time = Text(d, "time");
            // isLogin stays 0 when the key is absent or not numeric.
            int.TryParse(Text(d, "isLogin"), out result.isLogin);
            // With no login controller present, the answer is only logged.
            if (LoginController.Instance != null)
            {
                LoginController.Instance.LoginSuccessCB(result);
            }
        }

        /// <summary>The platform signed the player out: back to the login start.</summary>
        public void OnLogout(string args)
        {
            Debug.Log("SDKCallback.OnLogout " + args);
            if (LoginController.Instance != null)
            {
                LoginController.Instance.ChangeState(LoginController.State.Login);
                LoginController.Instance.OnGameStart();
            }
        }


        private static string Text(Dictionary<string, object> d, string key)
        {
            object v;
            // For example, {"sign":null} gives "" for "sign" as well as for any absent key.
            return d.TryGetValue(key, out v) && v != null ? v.ToString() : string.Empty;
        }
    }
}
