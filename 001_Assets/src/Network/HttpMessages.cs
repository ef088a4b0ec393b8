using System.Collections.Generic;

/// <summary>The server-list service's answer: status 1 with the servers (ServerInfo lines) and the account's roles by zone.</summary>
public class SrvListMessage
{
    public int status;
    public string message;
    public List<string> srvList;
    /// <summary>"zoneId,base64 json|..." records of the account's roles.</summary>
    public string rolebasic;
}

/// <summary>The version service's answer (UpdateNotice.YHTContent): the repair and system notices.</summary>
public class UpdateVersionMessage
{
    public int repair_notice_state;
    public string repair_content;
    public int sys_notice_state;
    public string sys_content;
}
