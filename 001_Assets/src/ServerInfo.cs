/*
 * Turns one comma-separated server record into typed properties for the server's zone, identity,
 * state, address, sort order and zone grouping. The constructor splits the line and assigns fields
 * by position. Some integers go through getParse, which logs bad text and uses 0. Others use
 * int.Parse and throw on bad text. CopyFrom copies every property except ZoneName and ZoneIndex
 * from another instance.
 */
using UnityEngine;

/// <summary>
/// Built from one comma-separated line: fields 0-10 and 15 are always read, 17 only when the
/// line has more than 17 fields and 18 only when it has more than 18. Fields 11-14 and 16 are never read.
/// </summary>
public class ServerInfo
{
	public ServerInfo(string info)
	{
        // A null or empty line leaves every property at its default: 0, null or false.
        if (info == string.Empty || info == null) return;
        string[] strs = info.Split(',');
		ZoneId = getParse("ZoneId", strs[0]);
		IconId = getParse("IconId", strs[1]);
		ServerId = getParse("ServerId", strs[2]);
		LogicId = getParse("LogicId", strs[3]);
        int temp = 0;
        // A non-numeric state falls back to maintenance (0) instead of throwing.
        bool isSuc = int.TryParse(strs[4], out temp);
        if (isSuc)
        {
            ServerState = temp;
        }
        else
        {
            ServerState = (int)SrvState.kSvrStateMaintain;
        }
		// These fields must be well-formed integers or the constructor throws. A line with fewer
		// than 16 fields throws when field 15 is read.
		ServerType = int.Parse(strs[5]);
		ServerName = strs[6];
		// Only the value 1 counts as public; 0 or 2 both give false.
		IsPublic = int.Parse(strs[7]) == 1 ? true : false;
        ServerIp = strs[8];
		ServerPort = int.Parse(strs[9]);
		ServerSort = int.Parse(strs[10]);
		isRecommend = int.Parse(strs[15]);
        if (strs.Length > 17)//兼容老的配置表
        {
            ZoneName = strs[17];
            int tmp = 0;
            // The short-circuit skips field 18 on an 18-field line, so ZoneName comes from field
            // 17 and ZoneIndex stays 0.
            isSuc = strs.Length > 18 && int.TryParse(strs[18], out tmp);
            if (isSuc)
                ZoneIndex = tmp;
            else
                ZoneIndex = 0;
        }
        else
        {
            // Lines of 16 or 17 fields get the placeholder name "no".
            ZoneName = "no";
            ZoneIndex = 0;
        }
	}

	public int ZoneId { get; set; }
	public int IconId { get; set; }
	public int ServerId { get; set; }
	public int LogicId { get; set; }
	public int ServerState { get; set; }
	public int ServerType { get; set; }
	public string ServerName { get; set; }
	public bool IsPublic { get; set; }
	public string ServerIp { get; set; }
	public int ServerPort { get; set; }
	public int ServerSort { get; set; }
	public int isRecommend { get; set; }
    public int PlayrNum { get; set; }
    public string ZoneName { get; set; }
    public int ZoneIndex { get; set; }
  
    /// <summary>
    /// For example, "ab" passed for IconId logs "IconId Error Parse=ab" and returns 0.
    /// </summary>
    public int getParse(string sign, string _str)
    {
        int result = 0;
        if (int.TryParse(_str, out result))
        {
            return result;
        }
        Debugger.LogError(sign + " Error Parse=" + _str);
        return 0;
    }

    public void CopyFrom(ServerInfo info)
    {
        ZoneId = info.ZoneId;
        IconId = info.IconId;
        ServerId = info.ServerId;
        LogicId = info.LogicId;
        ServerState = info.ServerState;
        ServerType = info.ServerType;
        ServerName = info.ServerName;
        IsPublic = info.IsPublic;
        ServerIp = info.ServerIp;
        ServerPort = info.ServerPort;
        ServerSort = info.ServerSort;
        isRecommend = info.isRecommend;
        PlayrNum = info.PlayrNum;
    }

    //服务器状态
    public enum SrvState
    {
        kSvrStateInvalid = -1,
        kSvrStateMaintain = 0,//维护
        kSvrStateSmooth = 1,//流畅
        kSvrStateCrowd = 2,//拥挤
        kSvrStateHot = 3,//火爆
        kSvrStateMax = 4,
    }

    //类型
    public enum SrvType
    {
        kSvrTypeInvalid = -1,
        kSvrTypeNormal = 0,
        kSvrTypeNew = 1,
        kSvrTypeRecommend = 2,
        kSvrTypeMax = 3,
    }
}
