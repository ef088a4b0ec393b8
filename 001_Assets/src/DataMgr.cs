/*
 * Lazily creates a single DataMgr and, through it, one instance of each data holder (account,
 * login, user, region, Valkyrie and red-point data) on first access. The holders stay alive for
 * the life of DataMgr. On logout, Clear empties the red-point manager and the user data but keeps
 * the objects for reuse.
 */
using UnityEngine;

public class DataMgr {
	static DataMgr  mInstance;
	AccountData mAccountData;
	LoginData mLoginData;
	public static DataMgr Instance
	{
		get{
			if( mInstance == null){
				mInstance = new DataMgr();
			}
			return mInstance;
		}
	}
	/**
	* 账户数据
	**/
	public AccountData AccountData
	{
		get{
			if (this.mAccountData == null) {
				mAccountData = new AccountData();
			}
			return mAccountData;
		}
	}
	/**
	* 登录数据管理 
	**/ 
	public LoginData LoginData
	{
		get{
			if (this.mLoginData == null) {
				mLoginData = new LoginData();
			}
			return mLoginData;
		}
	}

	UserDatas mUserData = null;

	public UserDatas UserData
	{
		get{
			if( mUserData == null){
				mUserData = new UserDatas();
			}
			return mUserData;
		}
	}

	RegionManager mRegionManager = null;
	public RegionManager RegionManager
	{
		get{
			if (this.mRegionManager == null) {
				mRegionManager = new RegionManager();
			}
			return mRegionManager;
		}
	}

	ValkyrieData mValkyrieData = null;
	public ValkyrieData ValkyrieData
	{
		get{
			if( mValkyrieData == null){
				mValkyrieData = new ValkyrieData();
			}
			return mValkyrieData;
		}
	}


	//  红点数据管理类
	UIRedPointManager mUIReadPointManager = null;
	public UIRedPointManager RedPointManager
	{
		get{
			if( mUIReadPointManager == null){
				mUIReadPointManager = new UIRedPointManager();
			}
			return mUIReadPointManager;
		}
	}

	/**
	* 登出清空数据
	**/
	public void Clear()
	{
        // The red-point manager is cleared only if it was already made, while UserData goes
        // through its property and is created first if missing.
        if (this.mUIReadPointManager != null)
            this.mUIReadPointManager.Clear();
		if (this.UserData != null)
			this.UserData.Clear ();
	}
}
