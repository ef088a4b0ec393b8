/*
 * Loads the map for a battle scene. The constructor picks the scene file and background music,
 * starts the music, looks up the player's unit template and asks for unused asset bundles to be
 * unloaded. The caller then polls updateInitMap until that unload is done; LoadMap either reuses
 * the static cached map object or destroys it and loads the new file through BattleResLoader. The
 * load callback instantiates the map and applies lightmaps, the navigation mesh, fog and camera
 * filters. PreLoading sets loadFinish once scene data and map are both ready, and OnMapInited is
 * raised after the map step.
 */
using UnityEngine;
using System.Collections.Generic;
using Assets.Scripts.Game;
using CommonUnity3D.MFUnity.LoadUtil;
using CommonAI.Zone;
using System;
using CommonAI.Zone.ZoneEditor;
using System.IO;
using FendeLix.Plugins;
using Assets.Scripts.Game.Battle;

public class BattleLoader : IDisposable
{
    /// <summary>
    /// Raised after the load callback finishes, or straight away from LoadMap when the cached map
    /// is reused; it is also raised when loading failed.
    /// </summary>
    public delegate void OnMapInitedCallback();
    public OnMapInitedCallback OnMapInited;

    /// <summary>
    /// Checked by updateInitMap and OnLoadFinish, so a load that completes after Dispose
    /// instantiates nothing and raises no event.
    /// </summary>
    private bool mDisposed;
    private string SceneFileName = string.Empty;
    private string SceneBGM = string.Empty;
    private AsyncOperation mUnloadAsync;
    private int sceneId, userId;


    //构造一个存放地图的object
    // 战斗地图...
    static GameObject mMapObj = null;
    static string CurrentScenefileName;
    // 战斗摄像头
    private GameObject mMapCamera = null;
    private float preLoadCur;
    private float preLoadMax;

    /// <summary>
    /// Set only at the end of LoadTemplate when no exception occurred; gates both LoadMap and
    /// loadFinish.
    /// </summary>
    private bool initSceneDataOver;

    /// <summary>
    /// True once a map instance is in place, whether freshly loaded or reused.
    /// </summary>
    private bool initLoadScene;
    /// <summary>
    /// Keeps updateInitMap from starting LoadMap more than once per loader.
    /// </summary>
    private bool isLoadBegin = false;

    public SceneData mSceneData { get; private set; }
    public UnitInfo UnitInfoData { get; private set; }
    public List<string> resList { get; protected set; }

    public bool IsDisposed
    {
        get { return mDisposed; }
    }
    public bool loadFinish { get; private set; }

    /// <summary>
    /// When sData is null the scene is loaded from the data root by id; userId selects the unit
    /// template passed to GetUnit.
    /// </summary>
    public BattleLoader(int sceneId, int userId = 900, SceneData sData = null)
    {
        this.sceneId = sceneId;
        this.userId = userId;

        initSceneDataOver = false;
        initLoadScene = false;
        isLoadBegin = false;
        mSceneData = sData ?? TianyuBattleManager.DataRoot.LoadScene(sceneId);

        LoadTemplate();
        MFUnityAssetBundleManager.GetInstance().UnloadUnusedAssets();
    }

    ~BattleLoader()
    {
    }


    /// <summary>
    /// Clears only this loader's references; the static cached map is left for later loaders.
    /// </summary>
    public void Dispose()
    {
        if (!mDisposed)
        {
            mDisposed = true;
            mSceneData = null;
            UnitInfoData = null;
        }
    }


    public void updateInitMap()
    {
        if (mDisposed)
            return;
        // LoadMap starts only after the asset bundle unload requested in the constructor is done,
        // the scene file name is set and LoadTemplate succeeded.
        if (!isLoadBegin && MFUnityAssetBundleManager.GetInstance().IsUnloadDone())
        {
            if (!string.IsNullOrEmpty(SceneFileName))
            {
                // 加载地图
                if (initSceneDataOver)
                {
                    LoadMap();
                    isLoadBegin = true;
                }
            }
        }
        else
        {
            return;
        }
    }
    public float GetPercent()
    {
        if(resList == null || (resList != null && resList.Count == 0 && TianyuBattle.IsCity))
        {
            return 1f;
        }
        return 1f;
    }
    public float GetShowPercent()
    {
        float jindu = 1f;
        return jindu;
    }

    /// <summary>
    /// File choice goes by priority: a non-empty special scene resource wins, then the night file
    /// when it is set and it is not day, else the scene's default file. Any exception is logged and
    /// swallowed, leaving initSceneDataOver false, so updateInitMap never loads the map.
    /// </summary>
    private void LoadTemplate()
    {
        try
        {
            Debugger.Log("场景模板文件名" + mSceneData.FileName);

            //加载场景地图
            TianyuSceneProperties properties = mSceneData.Properties as TianyuSceneProperties;
            if (DataMgr.Instance.UserData.specialSceneRes != null && DataMgr.Instance.UserData.specialSceneRes.Length > 0)
            {
                SceneFileName = DataMgr.Instance.UserData.specialSceneRes;
                SceneBGM = DataMgr.Instance.UserData.specialSceneMusic;
            }
            else
            if (properties.NightFileName != null && properties.NightFileName != string.Empty && DataMgr.Instance.UserData.isDay == false)
            {
                SceneFileName = properties.NightFileName;
                SceneBGM = properties.NightBGM;
            }
            else
            {
                SceneFileName = mSceneData.FileName;
                SceneBGM = mSceneData.BGM;
            }
            // An empty or missing music path falls back to the shared battle track.
            if (SceneBGM == null || SceneBGM.Equals(string.Empty))
            {
                SceneBGM = "/res/sound/dynamic/bgm/tongyongzhandou.assetbundles";
            }
            TianyuSoundManager.GetTianyuInstance().PlayBGM(SceneBGM);
            //加载主角model
            UnitInfoData = TianyuBattleSystem.Instance.Templates.Templates.GetUnit(userId);
            //加载主角
            initSceneDataOver = true;
            // initLoadScene is still false here, so this call cannot set loadFinish yet.
            PreLoading();
        }
        catch (Exception ex)
        {
            Debugger.LogException(ex);
        }
    }

    //设置组件
    void SetMeshColliderRecursively(GameObject obj, int newLayer, Shader shader)
    {

        if (null == obj)
        {
            return;
        }

        obj.layer = newLayer;

        // 获得Renderer组件
        MeshRenderer renderer = obj.GetComponent<MeshRenderer>();
        //设置碰撞器
        if (renderer)
        {
            for (int i = 0; i < renderer.materials.Length; i++)
            {
                if (renderer.materials[i].shader.name == "Mobile/Diffuse")
                {
                    renderer.materials[i].shader = shader;
                }
            }
            if (obj.GetComponent<BoxCollider>() == null)
            {
                obj.AddComponent<BoxCollider>();
            }

        }

        foreach (Transform child in obj.transform)
        {
            if (null == child)
            {
                continue;
            }
            SetMeshColliderRecursively(child.gameObject, newLayer, shader);
        }
    }

    /// <summary>
    /// Passes the static CurrentScenefileName as the name, which LoadMapCB does not use.
    /// </summary>
    protected virtual void OnLoadFinish(bool succ, UnityEngine.Object o)
    {
        if (!mDisposed)
        {
            LoadMapCB(CurrentScenefileName, o, null, succ);
            if (OnMapInited != null)
                OnMapInited();
        }
    }
    // 加载地图
    void LoadMap()
    {
        // Example: the last battle loaded file A and this one asks for A with the map object still
        // alive, so no load happens and the event fires within this call.
        if (mMapObj == null || CurrentScenefileName != SceneFileName)
        {
            if (mMapObj != null)
            {
                Debugger.Log("释放上一次使用的地图");
                UnityEngine.Object.Destroy(mMapObj);
                mMapObj = null;
            }
            Debugger.Log("开始加载地图=" + SceneFileName);
                // The cache key is set before the asynchronous load so it already matches once
                // LoadMapCB stores mMapObj.
                CurrentScenefileName = SceneFileName;
                BattleResLoader.Instance.Load(SceneFileName, OnLoadFinish);
        }
        else
        {
            initLoadScene = true;
            PreLoading();
            if (OnMapInited != null)
                OnMapInited();
        }
    }

    /// <summary>
    /// Destroying the map and clearing the name forces the next LoadMap to load from the bundle.
    /// </summary>
    public static void initCurrentScene()
    {
        if (mMapObj != null)
        {
            UnityEngine.Object.Destroy(mMapObj);
            mMapObj = null;
        }
        CurrentScenefileName = string.Empty;
    }

    /// <summary>
    /// Changes only the key; if a map object exists and the name matches the next request, that map
    /// is reused as is.
    /// </summary>
    public static void setCurrentSceneFileName(string name)
    {
        CurrentScenefileName = name;
    }



    // 载入地图资源回调
    void LoadMapCB(string name, UnityEngine.Object o, object userdata, bool isLoadOK)
    {
        // 加载成功
        if (isLoadOK)
        {
            //加载地图成功
            initLoadScene = true;
            // loadFinish can become true here before lightmaps, nav and fog are applied, though
            // all of it happens within this one callback. On a failed load nothing runs,
            // initLoadScene stays false and loadFinish is never set.
            PreLoading();

            GameObject mapPb = UnityEngine.Object.Instantiate(o) as GameObject;
            mapPb.name = "MapNode";
            mapPb.transform.position = Vector3.zero;
            mMapObj = mapPb;

            Debugger.Log("加载地图光照贴图");
            LoadLightMap(mapPb,SceneFileName);

            Debugger.Log("加载地图网格层");
            LoadNav(mapPb, SceneFileName);

            Debugger.Log("加载地图雾化效果");
            //设置场景迷雾效果
            Transform staticNode = mapPb.transform.Find("static");
            if (staticNode != null)
            {
                // Combines everything under the static child for static batching, after the
                // lightmaps have been assigned to the renderers.
                StaticBatchingUtility.Combine(staticNode.gameObject);
            }
            FogAmbientColorSetting fogAmbientColorSetting = mapPb.GetComponent<FogAmbientColorSetting>();
            if (null != fogAmbientColorSetting && fogAmbientColorSetting.fog)
            {
                RenderSettings.fog = true;
                RenderSettings.fogColor = fogAmbientColorSetting.fogColor;
                RenderSettings.fogDensity = fogAmbientColorSetting.fogDensity;
                RenderSettings.fogMode = fogAmbientColorSetting.fogMode;
            }
            else
            {
                // Turned off explicitly so fog from a previous map does not carry over.
                RenderSettings.fog = false;
            }

            // Both filter objects are found by name across the whole scene and are moved only when
            // both exist; they are parented to the main camera 0.24 units in front, rotated 270
            // degrees on X and scaled 0.04 by 0.0225.
            GameObject go1 = GameObject.Find("filter_a");
            GameObject go2 = GameObject.Find("filter_b");
            if (go1 != null && go2 != null)
            {
                go1.transform.parent = Camera.main.gameObject.transform;
                go2.transform.parent = Camera.main.gameObject.transform;

                go1.transform.localPosition = new Vector3(0, 0, 0.24f);
                go2.transform.localPosition = new Vector3(0, 0, 0.24f);
                go1.transform.localRotation = Quaternion.Euler(270, 0, 0);
                go2.transform.localRotation = Quaternion.Euler(270, 0, 0);

                float x = 0.04f;
                float z = 0.0225f;
                go1.transform.localScale = new Vector3(x, 1, z);
                go2.transform.localScale = new Vector3(x, 1, z);
            }
        }
    }

    /// <summary>
    /// Reads lightmaps from the map's own bundle by index, stopping at the first missing name.
    /// Example: Lightmap-0 and Lightmap-1 present, Lightmap-2 absent gives two entries. Assets that
    /// are not Texture2D leave a null slot.
    /// </summary>
    void LoadLightMap(GameObject scene,string filename)
    {
        AssetBundle ab = MFUnityAssetBundleManager.GetInstance().GetAssetBundle(filename);
        if (ab != null)
        {
            int index = 0;
            List<UnityEngine.Object> assets = new List<UnityEngine.Object>();
            while (true)
            {
                string name = "Lightmap-" + index + "_comp_light";
                UnityEngine.Object asset = ab.LoadAsset(name);
                if (asset != null)
                {
                    assets.Add(asset);
                }
                else
                {
                    break;
                }
                index++;
            }

            if (assets == null || assets.Count == 0)
            {
                Debugger.Log("load lightmap Error");
            }
            else
            {
                LightmapSettings.lightmapsMode = LightmapsMode.NonDirectional;
                LightmapData[] data = new LightmapData[assets.Count];
                for (int i = 0; i < assets.Count; i++)
                {
                    UnityEngine.Texture2D img = assets[i] as Texture2D;
                    if (img != null)
                    {
                        LightmapData lightmap = new LightmapData();
                        lightmap.lightmapFar = img;
                        data[i] = lightmap;
                    }
                }
                LightmapSettings.lightmaps = data;
            }
        }

        // Runs even when no lightmaps were found, copying each LightmapParam's index and scale
        // offset onto the renderer on the same object, including inactive ones.
        LightmapParam[] rrs = scene.GetComponentsInChildren<LightmapParam>(true);
        for (int i = 0; i < rrs.Length; i++)
        {
            Renderer r = rrs[i].gameObject.GetComponent<Renderer>();
            r.gameObject.isStatic = true;
            r.lightmapIndex = rrs[i].lightmapIndex;
            r.lightmapScaleOffset = rrs[i].lightmapScaleOffset;
        }
    }

    /// <summary>
    /// Looks in the map bundle for an asset named after the file without its extension; for example
    /// bundle path city01.assetbundles gives city01_nav.
    /// </summary>
    void LoadNav(GameObject root, string filename)
    {
        AssetBundle ab = MFUnityAssetBundleManager.GetInstance().GetAssetBundle(filename);
        if (ab != null)
        {
            string fullname = Path.GetFileNameWithoutExtension(filename);
            string navname = fullname + "_nav";
            UnityEngine.Object asset = ab.LoadAsset(navname);
            if (asset != null)
            {
                GameObject nav = (GameObject)UnityEngine.Object.Instantiate(asset);
                nav.layer = (int)PublicConst.LayerSetting.STAGE_NAV;
                // The nav object is placed under the map root, so it is destroyed along with the
                // cached map.
                nav.transform.SetParent(root.transform);
                // Every object holding a box or mesh collider, active or not, gets the nav layer.
                BoxCollider[] bcs = nav.GetComponentsInChildren<BoxCollider>(true);
                for (int b = 0; b < bcs.Length; b++)
                {
                    bcs[b].gameObject.layer = nav.layer;
                }
                MeshCollider[] mcs = nav.GetComponentsInChildren<MeshCollider>(true);
                for (int c = 0; c < mcs.Length; c++)
                {
                    mcs[c].gameObject.layer = nav.layer;
                }
            }
        }
    }
    //载入摄像机资源回调
    void LoadCameraCB(string name, UnityEngine.Object o, object userdata, bool isLoadOK)
    {

        //加载成功
        if (isLoadOK)
        {
            // The ActorCamera object only copies the prefab camera's position and rotation and is
            // not parented to it.
            GameObject CameraObj = (GameObject)UnityEngine.Object.Instantiate(o);
            GameObject ActorCameraObj = new GameObject("ActorCamera");
            ActorCameraObj.transform.position = CameraObj.transform.position;
            ActorCameraObj.transform.rotation = CameraObj.transform.rotation;
            mMapCamera = CameraObj;
        }
        else
        {
            Debugger.Log("load Camera Error");
        }
    }


    /// <summary>
    /// Sets loadFinish only when scene data is ready, the map is in place, and resList is null or
    /// the scene is a city. Nothing here sets it back to false.
    /// </summary>
    public void PreLoading()
    {
        Debugger.Log("场景加载完成");
        //做基本场景数据判定:场景数据 地图
        if (initSceneDataOver)
        {
            if (resList == null || TianyuBattle.IsCity)
            {
                if (initLoadScene)
                {
                    loadFinish = true;
                    return;
                }
            }
        }
    }
}
