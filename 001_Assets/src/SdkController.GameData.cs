/*
 * Builds an SDKExtraGameData from the current user's data and hands it to the chosen SDK. The
 * caller picks the report type and both extension texts.
 */
using SDK;

public partial class SdkController
{
    public int GetOSType()
    {
        return PublicConst.OSType;
    }

    /// <summary>Reports the current role to the platform (type 3: entered the game).</summary>
    public void SubmitGameData(int type, string extension1, string extension2)
    {
        SDKExtraGameData data = new SDKExtraGameData();
        data.dataType = type;
        UserDatas user = DataMgr.Instance.UserData;
        data.roleID = user.RoleID;
        data.roleName = user.Name;
        data.roleLevel = user.Level.ToString();
        // The server id comes from an integer user attribute; the level goes out as text.
        data.serverID = user.TryToGetIntAttribute(UserDatas.NotiFyStatus.ServerID);
        data.serverName = user.ServerName;
        data.roleCTime = user.CreateTime;
        data.extension1 = extension1;
        data.extension2 = extension2;
        mSdk.SubmitGameData(data);
    }
}
