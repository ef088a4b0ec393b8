/*
 * A singleton front end for loading unit prefabs from asset bundles and releasing them. Both
 * request methods hand the model path to AssetBoundleLoader.DoLoad, with the file name without
 * extension as the asset name. They call the caller's callback only on success, and a failed load
 * is only logged. Releasing goes through AssetBoundleLoader.RemoveObject, and preloading asks the
 * bundle manager for each bundle up front.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using CommonUnity3D;
using CommonUnity3D.MFUnity.LoadUtil;
using CommonAIClient.Unity.Battle;
using CommonAIClient.Unity.Utils;

namespace ResourceManager
{
    public class ResourceMgr
    {
        public static ResourceMgr Instance { get; private set; }
        public delegate void Delegate_LoadCallBack(string url, GameObject go, object nUserData);

        /// <summary>
        /// Both flags are true and are passed unchanged to every DoLoad call, as its last two
        /// arguments.
        /// </summary>
        private bool m_bCreateAssetAsync = true;
        private bool m_bLoadAssetAsync = true;


        static ResourceMgr()
        {
            Instance = new ResourceMgr();
        }


	    public void Init ()
        {
        }

        public void RequestUnitInstanceWithId(string modelPath, Delegate_LoadCallBack callBack, int nid, object nUserData = null)
        {
            // For example, a model path "units/hero.assetbundle" requests the asset named "hero".
            AssetBoundleLoader.DoLoad(modelPath, Path.GetFileNameWithoutExtension(modelPath), delegate(GameObject obj, object userdata, bool isloadOk)
            {
                if (isloadOk)
                {
                    callBack(modelPath, obj, userdata);
                    // After the first successful completion, the captured callback is cleared, so
                    // the closure no longer holds the caller's delegate.
                    callBack = null;
                }
                else
                {
                    Debugger.Log("RequestInstanceWithID is Error Name =" + modelPath);
                }

            }, nUserData, m_bCreateAssetAsync, m_bLoadAssetAsync);
        }

        public void RequestUnitInstance(string modelPath, Delegate_LoadCallBack callBack, object nUserData = null)
        {
            AssetBoundleLoader.DoLoad(modelPath, Path.GetFileNameWithoutExtension(modelPath), delegate(GameObject obj, object userdata, bool isloadOk)
            {
                if (isloadOk)
                {
                    callBack(modelPath, obj, userdata);
                    callBack = null;
                }
                else
                {
                    Debugger.Log("RequestInstanceWithID is Error Name =" + modelPath);
                }

            }, nUserData, m_bCreateAssetAsync, m_bLoadAssetAsync);
        }

        public void CollectUnitInstanceWithDestory(GameObject go)
        {
            CollectUnitInstance(go);
        }

        public void CollectUnitInstance(GameObject go)
        {
            AssetBoundleLoader.RemoveObject(go);
        }

        public void PreLoadUnit(List<string> urls)
        {
            foreach (string url in urls)
            {
                MFUnityAssetBundleManager.GetInstance().GetAssetBundle(url);
            }
        }

        public void ClearPreLoadedUnit()
        {
        }

        /// <summary>
        /// Both values are fixed at 1, so callers polling them always see preloading as complete.
        /// </summary>
        public float PreLoadProgress
        {
            get { return 1f; }
        }

        public float PreLoadCurCount
        {
            get { return 1f; }
        }
    }
}
