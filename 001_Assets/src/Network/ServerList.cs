using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game servers the server-list service named, and those where the account already has roles.
/// </summary>
public class ServerList
{
    public List<ServerInfo> mServerList = new List<ServerInfo>();

    /// <summary>The servers where the account has roles (zone, server, role count).</summary>
    public List<ServerInfo> malreadyServerList = new List<ServerInfo>();

    public ServerList(List<string> srvList)
    {
        if (srvList == null)
        {
            return;
        }
        foreach (string line in srvList)
        {
            if (!string.IsNullOrEmpty(line))
            {
                mServerList.Add(new ServerInfo(line));
            }
        }
    }

    /// <summary>The server last entered (saved after a successful entry), or null.</summary>
    public ServerInfo GetLastLoginServer()
    {
        if (!PlayerPrefs.HasKey("lastLoginServerId"))
        {
            return null;
        }
        int zoneId = PlayerPrefs.GetInt("lastLoginZoneId");
        int serverId = PlayerPrefs.GetInt("lastLoginServerId");
        return mServerList.Find(s => s.ZoneId == zoneId && s.ServerId == serverId);
    }

    /// <summary>The first recommended server, else the first server, else null.</summary>
    public ServerInfo GetRecomServerOne()
    {
        ServerInfo recommended = mServerList.Find(s => s.isRecommend == 1);
        if (recommended != null)
        {
            return recommended;
        }
        return mServerList.Count > 0 ? mServerList[0] : null;
    }
}
