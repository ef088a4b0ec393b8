/*
 * Holds one account's login and session values as plain get/set properties, with no checks on what
 * is assigned, plus a nested record for a server role. Instance creates one shared object on first
 * read.
 */
using UnityEngine;

public class AccountData 
{
    /// <summary>
    /// Plain role record with no logic of its own.
    /// </summary>
    public class SrvRoleInfo
    {
        public int RoleId
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }
        public byte Pro
        {
            get;
            set;
        }
        public int Level
        {
            get;
            set;
        }
    }

    public string Account
    {
        get;
        set;
    }

    public string Password
    {
        get;
        set;
    }

    public int Uid
    {
        get;
        set;
    }

    public string Sign
    {
        get;
        set;
    }

    public ulong TimeStamp
    {
        get;
        set;
    }

    public string RefreshToken
    {
        get;
        set;
    }

    public string RechargeToken
    {
        get;
        set;
    }

    public string CheckCode
    {
        get;
        set;
    }

    public string SdkExpansion
    {
        get;
        set;
    }

    public string SdkVersion
    {
        get;
        set;
    }

    public string GameServerIp
    {
        get;
        set;
    }

    public int GameServerPort
    {
        get;
        set;
    }
    public int isLogin
    {
        get;
        set;
    }

	public ServerInfo CurSrvInfo{
		get;set;
	}

    /// <summary>
    /// Instance is created on first access with no locking. DataMgr.AccountData builds a separate
    /// object of its own, so the two do not share values.
    /// </summary>
    static AccountData mInstance = null;
    public static AccountData Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new AccountData();
            }

            return mInstance;
        }
    }

    /// <summary>
    /// The constructor is public, so instances other than Instance can exist.
    /// </summary>
    public AccountData()
    {

    }
}
