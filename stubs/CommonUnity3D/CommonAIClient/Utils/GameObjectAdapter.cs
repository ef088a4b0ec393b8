// Stand-in for CommonAIClient.Unity.Utils' object loading (GameObjectAdapter, LoadTask, AssetObjectExt, AssetObject): bundle assets instantiated as placeholder objects, with an unload cache.
using System;
using System.Collections.Generic;
using CommonUnity3D.MFUnity.LoadUtil;
using UnityEngine;

namespace CommonAIClient.Unity.Utils
{
    /// <summary>
    /// Loads objects out of bundles through MFUnityAssetBundleManager. Queued tasks start a few a frame in Update;
    /// an unloaded object is parked in a cache and handed out again by Load/LoadCached for the same asset.
    /// </summary>
    public class GameObjectAdapter
    {
        private readonly int mCacheSize;
        private readonly int mLoadsPerFrame;
        private readonly List<LoadTask> mQueue = new List<LoadTask>();
        private readonly List<AssetObjectExt> mCache = new List<AssetObjectExt>();
        private GameObject mCacheRoot;

        public GameObjectAdapter() : this(80, 3) { }
        public GameObjectAdapter(int cacheSize, int loadsPerFrame)
        {
            mCacheSize = cacheSize;
            mLoadsPerFrame = Math.Max(1, loadsPerFrame);
        }

        public int QueueCount { get { return mQueue.Count; } }
        public int CacheCount { get { return mCache.Count; } }

        /// <summary>A task that loads when Update reaches it; top puts it at the front of the queue.</summary>
        public virtual LoadTask QueueLoad(bool top)
        {
            LoadTask task = new LoadTask(this);
            if (top) mQueue.Insert(0, task); else mQueue.Add(task);
            return task;
        }

        public virtual void RemoveLoadTask(ref LoadTask task)
        {
            if (task != null)
            {
                task.Dispose();
                mQueue.Remove(task);
            }
            task = null;
        }

        public virtual void Load(string assetBundleName, string asset, Action<bool, AssetObjectExt> callback)
        {
            Load(assetBundleName, asset, callback, true, true);
        }

        /// <summary>A cached object of the asset comes back at once; otherwise the bundle's asset is instantiated.</summary>
        public virtual void Load(string assetBundleName, string asset, Action<bool, AssetObjectExt> callback, bool loadABAsync, bool loadUnityObjAsync)
        {
            AssetObjectExt cached = LoadCached(assetBundleName, asset);
            if (cached != null)
            {
                callback(true, cached);
                return;
            }
            MFUnityAssetBundleManager.GetInstance().LoadAsset(assetBundleName, loadABAsync, loadUnityObjAsync, (name, o, userdata, ok) =>
            {
                GameObject prefab = o as GameObject;
                if (!ok || prefab == null)
                {
                    callback(false, null);
                    return;
                }
                GameObject go = (GameObject)UnityEngine.Object.Instantiate(prefab);
                go.name = asset;
                AssetObjectExt aoe = go.AddComponent<AssetObjectExt>();
                aoe.Init(assetBundleName, asset);
                callback(true, aoe);
            }, null, null);
        }

        public virtual AssetObjectExt LoadCached(string assetBundleName, string asset)
        {
            for (int i = mCache.Count - 1; i >= 0; i--)
            {
                AssetObjectExt aoe = mCache[i];
                if (aoe == null) { mCache.RemoveAt(i); continue; }
                if (string.Equals(aoe.BundleName, assetBundleName, StringComparison.OrdinalIgnoreCase) && aoe.AssetName == asset)
                {
                    mCache.RemoveAt(i);
                    aoe.transform.SetParent(null);
                    aoe.gameObject.SetActive(true);
                    return aoe;
                }
            }
            return null;
        }

        /// <summary>Parks the object in the cache (destroying the oldest past the cache size) and clears the caller's reference.</summary>
        public virtual void Unload(ref AssetObjectExt aoe)
        {
            if (aoe != null)
            {
                if (mCacheSize <= 0) UnityEngine.Object.Destroy(aoe.gameObject);
                else
                {
                    if (mCacheRoot == null)
                    {
                        mCacheRoot = new GameObject("GameObjectAdapterCache");
                        mCacheRoot.SetActive(false);
                        UnityEngine.Object.DontDestroyOnLoad(mCacheRoot);
                    }
                    aoe.transform.SetParent(mCacheRoot.transform, false);
                    mCache.Add(aoe);
                    while (mCache.Count > mCacheSize)
                    {
                        if (mCache[0] != null) UnityEngine.Object.Destroy(mCache[0].gameObject);
                        mCache.RemoveAt(0);
                    }
                }
            }
            aoe = null;
        }

        public virtual void Clear()
        {
            foreach (AssetObjectExt aoe in mCache) if (aoe != null) UnityEngine.Object.Destroy(aoe.gameObject);
            mCache.Clear();
            mQueue.Clear();
        }

        /// <summary>Starts up to loadsPerFrame queued tasks.</summary>
        public virtual void Update(float deltaTime)
        {
            int n = 0;
            while (mQueue.Count > 0 && n < mLoadsPerFrame)
            {
                LoadTask task = mQueue[0];
                mQueue.RemoveAt(0);
                if (task.IsDisposed) continue;
                task.Start();
                n++;
            }
        }
    }

    /// <summary>A set of loads run together when the adapter's queue reaches it; a disposed task drops its results.</summary>
    public class LoadTask : IDisposable
    {
        private struct Item { public string bundle, asset; public Action<bool, AssetObjectExt> callback; }
        private readonly GameObjectAdapter mAdapter;
        private readonly List<Item> mItems = new List<Item>();
        private bool mStarted;

        internal LoadTask(GameObjectAdapter adapter) { mAdapter = adapter; }

        public bool IsDisposed { get; private set; }
        public bool IsDone { get; private set; }

        public void AddLoad(string assetBundleName, string asset, Action<bool, AssetObjectExt> callback)
        {
            Item item = new Item { bundle = assetBundleName, asset = asset, callback = callback };
            mItems.Add(item);
            if (mStarted) Run(item);
        }

        internal void Start()
        {
            mStarted = true;
            foreach (Item item in mItems.ToArray()) Run(item);
        }

        private void Run(Item item)
        {
            mAdapter.Load(item.bundle, item.asset, (ok, aoe) =>
            {
                if (IsDisposed)
                {
                    if (aoe != null) mAdapter.Unload(ref aoe);
                    return;
                }
                mItems.Remove(item);
                IsDone = mItems.Count == 0;
                if (item.callback != null) item.callback(ok, aoe);
            }, true, true);
        }

        public void Dispose()
        {
            IsDisposed = true;
            mItems.Clear();
        }
    }

    /// <summary>On each object the adapter makes: the bundle and asset it came from.</summary>
    public class AssetObjectExt : MonoBehaviour
    {
        public string BundleName { get; private set; }
        public string AssetName { get; private set; }
        public Rigidbody GetRigidbody() { return GetComponentInChildren<Rigidbody>(); }
        internal void Init(string bundle, string asset)
        {
            BundleName = bundle;
            AssetName = asset;
        }
    }
    /// <summary>Marks an object made from a bundle asset: which bundle (and load) it came from.</summary>
    public class AssetObject : MonoBehaviour
    {
        public string bundleName { get; private set; }
        public int bundleVersion { get; private set; }
        public int refCount { get; private set; }

        public void AddRef(string bundle, int version)
        {
            bundleName = bundle;
            bundleVersion = version;
            refCount++;
        }
        public void Destroy()
        {
            refCount = 0;
            UnityEngine.Object.Destroy(gameObject);
        }
    }

}
