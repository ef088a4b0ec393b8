/*
 * Loads a unit GameObject and reports it through a LoadResCallBack. The constructor sends the
 * request straight to the battle factory's GameObjectAdapter. It then calls the callback with the
 * loaded gameObject, or null on failure, plus the success flag. The private methods form a
 * dependency chain. ResolveDeps resets DepIndex and fetches the bundle's dependency list. LoadDeps
 * loads one dependency at a time, and DepsCallback advances the index after each one. Once every
 * dependency is done, LoadDeps loads the asset itself, and LoadCallBack hands it to Callback.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using CommonUnity3D;
using CommonUnity3D.MFUnity.LoadUtil;
using CommonAIClient.Unity.Battle;
using CommonAIClient.Unity.Utils;

public class UnitLoader
{
    private string FileName;
    private string AssetName;
    private AssetBoundleLoader.LoadResCallBack Callback;
    private object Params;
    private List<string> Deps;    
    /// <summary>
    /// Passed inverted as the last two arguments of both load calls, so a queued loader passes
    /// false for them.
    /// </summary>
    private bool isQueued;
    private int DepIndex;
    static string PATH_PREFIX = "/res/unit/";
    

    public UnitLoader(string filename, string name, AssetBoundleLoader.LoadResCallBack callBack, object param = null, bool is_queued = true)
    {
        CommonAIClient.Unity.Battle.BattleFactory.Instance.GameObjectAdapter.Load(filename, name, 
            delegate(bool suc, AssetObjectExt aoe)
            {
                GameObject ao = null;
                if(suc)
                {
                    ao = aoe.gameObject;
                }
                callBack(ao, param, suc);
            }, true, true);
    }

    public static void ClearCache()
    {
    
    }

    private void LoadCallBack(UnityEngine.Object o, object userdata, bool isLoadOK)
    {
        Callback(o as GameObject, userdata, isLoadOK);
        Callback = null;
    }

    private void UnloadDeps()
    {
        
    }




    private void DepsCallback(string name, UnityEngine.Object o, object userdata, bool isLoadOK)
    {
        // The dependency's own load result is not checked; each completion moves the chain on by
        // one index.
        if(Deps != null && Deps.Count > 0)
        {
            DepIndex++;
        }

        LoadDeps(FileName, AssetName, LoadCallBack, Params, Deps);
    }

    private void LoadDeps(string filename, string asset, AssetBoundleLoader.LoadResCallBack callBack, object param, List<string> deps)
    {
        // Example: with two dependencies, LoadDeps takes the else branch at DepIndex 0 and 1, then
        // at 2 this condition holds and the main asset loads.
        if (deps == null || deps.Count == 0 || DepIndex > deps.Count - 1)
        {
            AssetBoundleLoader loader = new AssetBoundleLoader();
            loader.IsQueued = isQueued;
            string asset_name=asset;
            loader.Load(filename, asset_name, delegate (GameObject o, object userdata, bool isLoadOK)
            {
                if (isLoadOK)
                {
                    // On success the loaded object is renamed to the requested asset name before
                    // the callback sees it.
                    o.name = asset_name;
                }

                callBack(o, userdata, isLoadOK);
                callBack = null;
            }, param, !isQueued, !isQueued);
        }
        else
        {
            MFUnityAssetBundle.LoadResCallBack dep_callback = DepsCallback;
            MFUnityAssetBundleManager.GetInstance().LoadDep(deps[DepIndex], !isQueued, !isQueued, dep_callback, null, filename);
        }
    }
    

    private void ResolveDeps()
    {
        DepIndex = 0;
        Deps = MFUnityAssetBundleManager.GetInstance().GetDepList(FileName);
        LoadDeps(FileName, AssetName, LoadCallBack, Params, Deps);
    }
}
