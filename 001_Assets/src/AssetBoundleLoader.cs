/*
 * Loads prefabs from asset bundles and hands the resulting GameObjects to callers through a
 * callback that also reports success. Load either runs a request at once through DoLoad or, when
 * IsQueued is set, parks a pooled Task in a static queue. The static Update drains that queue by
 * calling DoLoad and returning each Task to the pool. LoadPrefab and _LoadPrefab instead fetch the
 * bundle from MFUnityAssetBundleManager, instantiate the asset and tag the copy with an
 * AssetObject that references the bundle name and version. RemoveObject and Unload release objects
 * through the battle adapter or destroy them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using CommonAI;
using CommonAIClient.Unity.Battle;
using CommonAIClient.Unity.Utils;
using CommonUnity3D.MFUnity.LoadUtil;

public class AssetBoundleLoader
{
	/// <summary>
	/// Optional sink for load failures; both completion handlers call it with the asset name before
	/// notifying the caller.
	/// </summary>
	public static AssetBoundleLoader.ShowErrorDelegate ShowError = null;
	/// <summary>
	/// When false, instance Load and LoadPrefab return at once, and OnAssetLoadDone drops a
	/// successful load without calling back.
	/// </summary>
	public bool Enable { get; set; }
	public bool IsQueued = true;


	/// <summary>
	/// Holds up to 20 GameObjects keyed by string; RemoveObjectCallback is passed to its
	/// constructor.
	/// </summary>
	private static LRUCache<string, GameObject> Cache = new LRUCache<string, GameObject>(20, RemoveObjectCallback);
	private static GameObject container = null;
	private static int QueueLength = 10;
	/// <summary>
	/// Pending requests are shared by every loader instance, since QueueLoad and Update are static.
	/// </summary>
	private static Queue<Task> tasks = new Queue<Task>(3);


    public static int hit = 0;
    public static int miss = 0;
	public static int objecthit = 0;

	public AssetBoundleLoader()
	{
		Enable = true;
        IsQueued = true;
	}


	/// <summary>
	/// The count is captured before the loop, so only tasks present at the start run; anything
	/// enqueued meanwhile waits for the next call. A Task can go back to the pool right away
	/// because DoLoad has already received its fields as arguments.
	/// </summary>
	public static void Update(float delta)
	{
		if( tasks.Count > 0 )
		{
			QueueLength = tasks.Count;
			for(int i = 0; i < QueueLength; i++)
			{
				Task task = tasks.Dequeue();
				DoLoad(task.filename, task.name, task.callBack, task.userdata, task.loadABAsync, task.loadUnityObjAsync);
				mTaskPool.Enqueue(task);
			}

		}
	}

	/// <summary>
	/// Plain record of one deferred load; instances come from mTaskPool and return to it after
	/// Update runs them.
	/// </summary>
	private class Task 
	{
		public string filename;
		public string name;
		public LoadResCallBack callBack;
		public System.Object userdata;
		public bool loadABAsync;
		public bool loadUnityObjAsync;

		public Task(){}
		public Task(string filename, string name, LoadResCallBack callBack, System.Object userdata=null, bool loadABAsync=true, bool loadUnityObjAsync=true)
		{
				this.filename = filename;
				this.name = name;
				this.callBack = callBack ;
				this.userdata = userdata ;
				this.loadABAsync = loadABAsync;
				this.loadUnityObjAsync = loadUnityObjAsync;
		}
	}




	/// <summary>
	/// An object with an AssetObject is torn down through that component, anything else with
	/// GameObject.Destroy; a missing object only logs a warning.
	/// </summary>
	static private void RemoveObjectCallback( GameObject go )
	{
        if(IsGameObjectExists(go))
        {
            AssetObject AssetBundleInfo = go.GetComponent<AssetObject>() as AssetObject;
            if (AssetBundleInfo != null)
            {
                AssetBundleInfo.Destroy();
            }
            else
            {
                GameObject.Destroy(go);
            }
        }
        else
        {
            if (go == null)
            {
                Debug.LogWarning("remove error: null");
            }
            else
            {
                Debug.LogWarning("remove error: " + go.name);
            }
        }
	}
	
	public static void CleanCache( )
	{
	}
	public static int totalCount = 0;


    public delegate void OldLoadResCallBack(GameObject o, System.Object userdata);
    /// <summary>
    /// Receives the object (null on failure), the caller's userdata and the success flag.
    /// </summary>
    public delegate void LoadResCallBack(GameObject o, System.Object userdata, bool isLoadOK);
    public delegate void ShowErrorDelegate(string content);
    /// <summary>
    /// Carries the caller's callback and userdata through the bundle's GetAsset call, plus the
    /// bundle name and version that the new AssetObject references.
    /// </summary>
    public class ABCallBackInfo
    {
        public ABCallBackInfo()
        {
        }
        public ABCallBackInfo(AssetBoundleLoader.LoadResCallBack callback, System.Object userdata, string name, int version)
        {
            this.CallBack = callback;
            this.UserData = userdata;
            this.BundleName = name;
            this.BundleVersion = version;
        }
        public LoadResCallBack CallBack { get; set; }
        public System.Object UserData { get; set; }
        public string BundleName { get; set; }
        public int BundleVersion;
    }
    private static ObjectPool<ABCallBackInfo> mABcallPool = new ObjectPool<ABCallBackInfo>();
    /// <summary>
    /// Completion handler for _LoadPrefab. On success it instantiates the asset, names the attached
    /// AssetObject after the asset and records the bundle with AddRef. It then calls back with the
    /// copy and returns the info to mABcallPool. On failure it reports the name to ShowError and
    /// calls back with null and false.
    /// </summary>
    private static void OnStaticAssetLoadDone(string name, UnityEngine.Object o, System.Object userdata, bool isLoadOK)
    {
        if (isLoadOK)
        {
            // The cast requires the bundle asset to be a GameObject; any other type throws
            // InvalidCastException.
            GameObject resObj = (GameObject)UnityEngine.Object.Instantiate(o);
            //register asset info to AssetObject component

            AssetObject assetObjectScript = resObj.AddComponent<AssetObject>();
            assetObjectScript.name = name;
            ABCallBackInfo tmpInfo = userdata as ABCallBackInfo;
            assetObjectScript.AddRef(tmpInfo.BundleName, tmpInfo.BundleVersion);

            if (tmpInfo.CallBack != null)
            {
                tmpInfo.CallBack(resObj, tmpInfo.UserData, true);
            }
            mABcallPool.Enqueue(tmpInfo);
        }

        if (isLoadOK == false)
        {
            if (ShowError != null)
            {
                ShowError("" + name);
            }
            ABCallBackInfo info = userdata as ABCallBackInfo;
            if (info.CallBack != null)
            {
                info.CallBack(null, info.UserData, false);
            }
        }
    }

	/// <summary>
	/// Works like OnStaticAssetLoadDone, except that success is ignored while Enable is false, so a
	/// loader disabled mid-load neither instantiates nor calls back.
	/// </summary>
	private void OnAssetLoadDone(string name,UnityEngine.Object o, System.Object userdata, bool isLoadOK)
	{
		if (isLoadOK&&Enable)
		{

			GameObject resObj = (GameObject) UnityEngine.Object.Instantiate(o);
		    //register asset info to AssetObject component

			AssetObject assetObjectScript = resObj.AddComponent<AssetObject>();
			assetObjectScript.name = name;
            ABCallBackInfo tmpInfo = userdata as ABCallBackInfo;
            assetObjectScript.AddRef(tmpInfo.BundleName, tmpInfo.BundleVersion);

            if (tmpInfo.CallBack != null)
            {
                tmpInfo.CallBack(resObj, tmpInfo.UserData, true);
            }
		}
		
		// Failures are reported whatever Enable is, unlike successes.
		if (isLoadOK == false)
		{
			if(ShowError!=null)
			{
				ShowError(""+name);
			}
			ABCallBackInfo info = userdata as ABCallBackInfo;
			if(info.CallBack!=null)
			{
				info.CallBack(null, info.UserData, false);
			}
		}
	}

    /// <summary>
    /// Static counterpart of LoadPrefab that takes its info object from mABcallPool; if the bundle
    /// comes back null, nothing further happens and the callback is never called.
    /// </summary>
    private static void _LoadPrefab(string filename, string name, LoadResCallBack callBack,
        System.Object userdata = null,
        bool loadABAsync = true,
        bool loadUnityObjAsync = true)
    {
        // Every request counts as a miss before the bundle is even fetched.
        miss++;

        MFUnityAssetBundleManager.GetInstance().GetAssetBundle(filename,
            (mfab) =>
            {
                if (mfab != null)
                {
                    ABCallBackInfo tmpInfo = mABcallPool.Dequeue();
                    tmpInfo.CallBack = callBack;
                    tmpInfo.UserData = userdata;
                    tmpInfo.BundleName = filename;
                    tmpInfo.BundleVersion = mfab.Version;
                    mfab.GetAsset(name, loadUnityObjAsync, OnStaticAssetLoadDone, tmpInfo);
                }
            }, true);
    }

	/// <summary>
	/// Enable is checked before the bundle is requested and again when it arrives, so disabling the
	/// loader in between cancels the asset request.
	/// </summary>
	public void LoadPrefab(string filename, string name, LoadResCallBack callBack,
        System.Object userdata = null,
        bool loadABAsync = true,
        bool loadUnityObjAsync = true
        )
	{
		if (!Enable)
			return ;
		
        miss++;

        MFUnityAssetBundleManager.GetInstance().GetAssetBundle(filename,
            (mfab) =>
            {
                if (mfab != null && Enable)
                {
                    ABCallBackInfo tmpInfo = new ABCallBackInfo(callBack, userdata, filename, mfab.Version);
                    mfab.GetAsset(name, loadUnityObjAsync, OnAssetLoadDone, tmpInfo);
                }
            }, true);
	}


	/// <summary>
	/// The wrapper forwards only successful loads, so this callback never hears of a failure, and
	/// it clears the captured callback after the first call.
	/// </summary>
	public void Load(string filename, string name, OldLoadResCallBack callBack,
        System.Object userdata = null,
        bool loadABAsync = true,
        bool loadUnityObjAsync = true,
        bool cache = false)
	{
        Load(filename, name, (obj, data, isloadOk) =>
        {
            if (isloadOk)
            {
                callBack(obj, data);
                callBack = null;
            }
        }, userdata, loadABAsync, loadUnityObjAsync);

	}
	
	public void Load(string filename, string name, LoadResCallBack callBack,
        System.Object userdata = null,
        bool loadABAsync = true,
        bool loadUnityObjAsync = true)
	{

		if (!Enable)
			return ;
		
		// Queued requests wait for the static Update; otherwise the load starts now.
		if( IsQueued)
		{
			QueueLoad(filename, name, callBack, userdata, loadABAsync, loadUnityObjAsync);
		}
		else
		{
			DoLoad(filename, name, callBack, userdata, loadABAsync, loadUnityObjAsync);
		}
	}

	/// <summary>
	/// Fills a pooled Task with the request and appends it to the shared queue; nothing loads until
	/// the next static Update.
	/// </summary>
	public static void QueueLoad(string filename, string name, LoadResCallBack callBack, System.Object userdata=null, bool loadABAsync=true, bool loadUnityObjAsync=true)
	{
		Task task = mTaskPool.Dequeue();
		task.filename = filename;
		task.name = name;
		task.callBack = callBack;
		task.userdata = userdata;
		task.loadABAsync = loadABAsync;
		task.loadUnityObjAsync = loadUnityObjAsync;
		tasks.Enqueue(task);
	}

    private static ObjectPool<Task> mTaskPool = new ObjectPool<Task>();

    public static LoadState loadState = LoadState.Normal;

    public enum LoadState
    {
        Normal,
        OnlyDel,
    };


	/// <summary>
	/// Adds the request to a load task from the battle factory's GameObjectAdapter. When that
	/// finishes, the callback receives the AssetObjectExt's GameObject on success or null on
	/// failure.
	/// </summary>
	public static void DoLoad(string filename, string name, LoadResCallBack callBack, System.Object userdata = null, bool loadABAsync = true, bool loadUnityObjAsync = true)
    {

        CommonAIClient.Unity.Utils.LoadTask task = BattleFactory.Instance.GameObjectAdapter.QueueLoad(false);
        task.AddLoad(filename, name, (bool suc, AssetObjectExt aoe) =>
        {
            GameObject go = null;
            if (suc)
            {
                go = aoe.gameObject;
            }
            callBack(go, userdata, suc);
        });
    }

	/// <summary>
	/// Returns true and sets o only when the adapter already holds the object; otherwise o stays
	/// null.
	/// </summary>
	public static bool TryLoadFromCache(string filename, string name, out GameObject o)
	{
		o = null;
        AssetObjectExt aoe = BattleFactory.Instance.GameObjectAdapter.LoadCached(filename, name);
        if (aoe != null)
        {
            o = aoe.gameObject;
        }
        return aoe != null;
	}

	public void DestroyResource(GameObject obj)
	{
		if (obj != null)
			RemoveObject(obj);
	}

    /// <summary>
    /// Objects carrying an AssetObjectExt go back to the adapter through Unload, other objects are
    /// destroyed, and null is ignored.
    /// </summary>
    public static void RemoveObject(GameObject go)
    {
        if (go != null)
        {
            AssetObjectExt aoe = go.GetComponent<AssetObjectExt>();
            if (aoe != null)
            {
                BattleFactory.Instance.GameObjectAdapter.Unload(ref aoe);
            }
            else
            {
                UnityEngine.GameObject.Destroy(go);
            }
        }
    }


	public static void Unload(string name, GameObject go)
	{
        if (go != null)
        {
            AssetObjectExt aoe = go.GetComponent<AssetObjectExt>();
            if (aoe != null)
            {
                BattleFactory.Instance.GameObjectAdapter.Unload(ref aoe);
            }
            else
            {
                UnityEngine.GameObject.Destroy(go);
            }
        }
	}

    public static float time_esp = 0f;
	/// <summary>
	/// Each counter is divided by the float sum of all three, so the rates together make 1. For
	/// example, hit 3, objecthit 1 and miss 4 give 0.375, 0.125 and 0.5. With all counters at zero,
	/// every rate is NaN.
	/// </summary>
	public static string getHitRate()
	{
        float sum = hit + objecthit + miss;
        return "PrefabCache hit rate: " + hit / sum + "\tGameObjectCache hit rate: " + objecthit / sum + "\tmiss rate: " + miss / sum;
	}
    
    /// <summary>
    /// Both tests go through UnityEngine.Object's equality overrides, which also treat a destroyed
    /// object as equal to null.
    /// </summary>
    public static bool IsGameObjectExists(GameObject go)
    {
        return go != null && !go.Equals(null);
    }

}
