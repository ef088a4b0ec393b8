/*
 * Loads one asset from an asset bundle after loading the bundle's dependency bundles one at a
 * time, hands the asset to a callback, then unloads the bundles. The single shared instance tracks
 * one load at a time. Starting a new Load cancels the previous one: its callback receives a
 * failure, the dependencies it had already loaded are unloaded, and a serial number is bumped.
 * Each async callback captures the serial it started with. On a mismatch it unloads what it just
 * loaded, unless the current dependency list holds that bundle, and stops.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System;
using CommonUnity3D;
using CommonUnity3D.MFUnity.LoadUtil;
/// <summary>
/// 一次只能加载一个 重复加载时丢弃先前的加载
/// 被丢弃的加载 自动会在完成时释放中间资源
/// </summary>
public class BattleResLoader
{
    private static BattleResLoader mInstance;
    public static BattleResLoader Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new BattleResLoader();
            }
            return mInstance;
        }
    }

    /// <summary>
    /// Incremented by every Load call; async callbacks compare their captured copy with this value
    /// to tell that their load was superseded.
    /// </summary>
    uint mLoadingSerial = 0;
    string mAssetBundleName;
    string mAssetName;
    Action<bool, UnityEngine.Object> mCallback;
    List<string> mDeps;
    /// <summary>
    /// The number of mDeps entries already loaded, which is also the index of the next one to load;
    /// Load uses it to unload only the finished ones.
    /// </summary>
    int mDepsLoadIndex = 0;

    private BattleResLoader() { }

    //资源路径assetBundleName  如amber/model/13/13.ab
    //1 加载依赖资源后才会加载资源
    //2 当多次调用Load进行加载时 前面的加载将停止工作 只剩下最后一次加载的资源做回调
    //请使用路径名小写 如amber/model/13/13.ab 而不是Amber/Model/13/13.ab
    public void Load(string assetBundleName, Action<bool, UnityEngine.Object> callback)
    {
        //重新加载上一个还没加载完成的
        if (mCallback != null)
        {
            //把Loading的回调关闭
            mCallback(false, null);
            // The superseded caller receives false and null, and the field is cleared before the
            // new request is stored.
            mCallback = null;
        }
        if (mDeps != null)
        {
            for (int i = 0; i < mDepsLoadIndex; ++i)
            {
                // Bundles whose name contains "shaderslist" are never unloaded here or after a
                // successful load.
                if (mDeps[i].IndexOf("shaderslist") == -1)
                {
                    MFUnityAssetBundleManager.GetInstance().UnloadAssetBundleImmediate(mDeps[i], false, true);
                }
            }
            mDeps = null;
        }
        mDepsLoadIndex = 0;
        // The serial is bumped before the argument checks, so even a call rejected for a null
        // callback or an empty name still cancels any load in flight.
        ++mLoadingSerial;

        if (callback == null)
        {
            UnityEngine.Debug.LogError("callback == null");
            return;
        }
        if (string.IsNullOrEmpty(assetBundleName))
        {
            UnityEngine.Debug.LogError("string.IsNullOrEmpty(assetBundleName)");
            callback(false, null);
            return;
        }
        // For example, "amber/model/13/13.ab" gives the asset name "13".
        mAssetBundleName = assetBundleName.ToLower();
        mAssetName = Path.GetFileNameWithoutExtension(mAssetBundleName);
        mCallback = callback;


        mDeps = MFUnityAssetBundleManager.GetInstance().GetDepList(mAssetBundleName);

        //加载依赖
        LoadDeps(mLoadingSerial, mDepsLoadIndex);
    }

    /// <summary>
    /// Recursion runs through the dependency callbacks: each finished dependency advances
    /// mDepsLoadIndex and calls back in. With three dependencies, calls run at index 0, 1 and 2,
    /// then the call at 3 fetches the main bundle.
    /// </summary>
    void LoadDeps(uint loadingSerial, int index)
    {
        //加载完成 则加载资源
        if (mDeps.Count == mDepsLoadIndex)
        {
            // A local copy is captured so the closures unload this load's bundle even after a
            // later Load overwrites mAssetBundleName.
            string assetBundleName = mAssetBundleName;
            MFUnityAssetBundleManager.GetInstance().GetAssetBundle(assetBundleName, (ab) =>
            {
                if (loadingSerial != mLoadingSerial)
                {
                    // A bundle the current load also depends on is kept loaded.
                    if (mDeps == null || !mDeps.Contains(assetBundleName))
                    {
                        MFUnityAssetBundleManager.GetInstance().UnloadAssetBundleImmediate(assetBundleName, false, true);
                    }
                    return;
                }

                if (mCallback != null)
                {
                    // A missing bundle reports failure; its dependencies stay loaded until the
                    // next Load unloads them, since mDepsLoadIndex then equals their count.
                    if (ab == null)
                    {
                        Debug.LogError("AB " + mAssetBundleName + " NOT EXIST");
                        mCallback(false, null);
                        mCallback = null;
                        return;
                    }

                    // The serial is rechecked here, because another Load may start while the asset
                    // itself loads.
                    ab.GetAsset(mAssetName, true, (name_, res_, userdata_, succ_) =>
                    {
                        if (loadingSerial != mLoadingSerial)
                        {
                            if (mDeps == null || !mDeps.Contains(assetBundleName))
                            {
                                MFUnityAssetBundleManager.GetInstance().UnloadAssetBundleImmediate(assetBundleName, false, true);
                            }
                        }
                        else
                        {
                            // After the callback, every dependency except "shaderslist" ones is
                            // unloaded, then the bundle and unused assets. Clearing mDeps stops
                            // the next Load from unloading them again.
                            if (mCallback != null)
                            {
                                mCallback(succ_, res_);
                                mCallback = null;
                            }
                            if (mDeps != null)
                            {
                                for (int i = 0; i < mDeps.Count; ++i)
                                {
                                    if (mDeps[i].IndexOf("shaderslist") == -1)
                                    {
                                        MFUnityAssetBundleManager.GetInstance().UnloadAssetBundleImmediate(mDeps[i], false, true);
                                    }
                                }
                                mDeps = null;
                            }
                            MFUnityAssetBundleManager.GetInstance().UnloadAssetBundleImmediate(mAssetBundleName, false, true);
                            mAssetBundleName = string.Empty;
                            MFUnityAssetBundleManager.GetInstance().UnloadUnusedAssets();
                        }
                    }, null , null );
                }
            }, true);
            return;
        }
        string depName = mDeps[mDepsLoadIndex];
        MFUnityAssetBundleManager.GetInstance().LoadDep(depName, true, true, (name, o, userdata, isLoadOK) =>
        {
            // A stale dependency is unloaded unless the current load needs it; otherwise the index
            // advances and the next dependency loads.
            if (loadingSerial != mLoadingSerial)//使回调失效
            {
                if (mDeps == null || !mDeps.Contains(depName))
                {
                    MFUnityAssetBundleManager.GetInstance().UnloadAssetBundleImmediate(depName, false, true);
                }
                return;
            }
            //循环加载
            LoadDeps(loadingSerial, ++mDepsLoadIndex);
        }, null, mAssetBundleName);
    }
}
