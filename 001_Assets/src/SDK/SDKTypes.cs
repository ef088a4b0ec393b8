using System.Collections.Generic;

namespace SDK
{
    /// <summary>
    /// The sign-in answer the platform SDK sends back (SDKCallback hands it to LoginController).
    /// </summary>
    public class SDKLoginResult
    {
        /// <summary>"1" when signed in.</summary>
        public string status;
        public bool isSwitchAccount;
        /// <summary>The platform's numeric user id.</summary>
        public int username;
        public string sign;
        /// <summary>The sign's time stamp, as unsigned integer text.</summary>
        public string time;
        public int isLogin;
    }

    /// <summary>
    /// The role data the game reports to the platform (SdkController.SubmitGameData).
    /// </summary>
    public class SDKExtraGameData
    {
        /// <summary>3: entered the game.</summary>
        public int dataType;
        public string roleID;
        public string roleName;
        public string roleLevel;
        public int serverID;
        public string serverName;
        public string roleCTime;
        public string extension1;
        public string extension2;
    }

    /// <summary>
    /// A purchase to hand to the platform's payment (filled by the Lua shop).
    /// </summary>
    public class SDKPayParams
    {
        public string productId;
        public string productName;
        public string productDesc;
        public float price;
        public int buyNum;
        public int coinNum;
        public string serverId;
        public string serverName;
        public string roleId;
        public string roleName;
        public int roleLevel;
        public string vip;
        public string orderID;
        public string extension;

        public string toJSON()
        {
            Dictionary<string, object> d = new Dictionary<string, object>();
            d["productId"] = productId;
            d["productName"] = productName;
            d["productDesc"] = productDesc;
            d["price"] = price;
            d["buyNum"] = buyNum;
            d["coinNum"] = coinNum;
            d["serverId"] = serverId;
            d["serverName"] = serverName;
            d["roleId"] = roleId;
            d["roleName"] = roleName;
            d["roleLevel"] = roleLevel;
            d["vip"] = vip;
            d["orderID"] = orderID;
            d["extension"] = extension;
            return SDKMiniJSON.Json.Serialize(d);
        }
    }
}
