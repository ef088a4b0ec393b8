/*
 * Loads the login 3D scene bundle for the current channel and falls back to a default bundle when
 * that fails. The loaded scene is placed under a new "MapNode" object, gets lightmaps from the
 * same bundle, and has its two cameras found by name. Show stores the requested view, so a Show
 * made before loading finishes is applied when the scene arrives. MapLoadOK is invoked once on
 * success and then cleared.
 */
using System.Collections.Generic;
using UnityEngine;
using CommonUnity3D.MFUnity.LoadUtil;


public class Login3DScene
{
    #region 自身属性
    GameObject SceneObject;
    /// <summary>
    /// Used after the channel-specific load fails; a failed load of this path requests it again.
    /// </summary>
    string SceneFileDefault = "/res/scene/loginscene.assetbundles";
    string SceneFileName = string.Empty;

    public bool IsLoadOk { get; private set; }
    /// <summary>
    /// 是否展示
    /// </summary>
    private bool IsShow;

    public delegate void OnMapLoadBack();

    public OnMapLoadBack MapLoadOK;

    //相机
    GameObject C1;
    GameObject C2;

    #endregion
    #region 外部方法
    public void Load3DSence(OnMapLoadBack back)
    {
        // IsLoadOk stays false until LoadMapCB succeeds for either path.
        IsLoadOk = false;
        MapLoadOK = back;
        SceneFileName = "/res/scene/loginscene_" + PublicConst.Channel + ".assetbundles";
        new SceneLoader(SceneFileName, LoadMapCB,false,false);

    }
    public void Destory()
    {
        if (SceneObject != null)
        {
            ResourceManager.ResourceMgr.Instance.CollectUnitInstance(SceneObject);
            SceneObject = null;
        }
    }
    #endregion
    #region 内部方法
    void LoadMapCB(string name, UnityEngine.Object o, object userdata, bool isLoadOK)
    {
        if (isLoadOK)
        {
            GameObject MapNode = new GameObject();
            MapNode.name = "MapNode";
            GameObject map = GameObject.Instantiate(o) as GameObject;
            map.transform.parent = MapNode.transform;
            map.transform.position = Vector3.zero;

            // SceneFileName holds the path that actually loaded, so lightmaps come from the same
            // bundle.
            LoadLightMap(map, SceneFileName);

            SceneObject = map;
            InitScene();
            // Applies any Show call made while loading.
            ChangeScene(IsShow);
            IsLoadOk = true;
            if (MapLoadOK != null)
            {
                MapLoadOK();
                MapLoadOK = null;
            }
        }
        else
        {
            SceneFileName = SceneFileDefault;
            //新建的加载
            new SceneLoader(SceneFileName, LoadMapCB,false,false);

        }
    }
    public void Show(bool s)
    {
        IsShow = s;
        ChangeScene(s);
    }
    void LoadLightMap(UnityEngine.GameObject scene, string filename)
    {
        UnityEngine.AssetBundle bundel = MFUnityAssetBundleManager.GetInstance().GetAssetBundle(filename);

        //0.set Lightmap
        if (bundel != null)
        {

            // Loads "Lightmap-0_comp_light", "Lightmap-1_comp_light" and so on, stopping at the
            // first missing index. A bundle holding indices 0 and 1 yields two maps, and a gap at
            // 1 stops the list at one map.
            int i = 0;
            Object texObj;
            List<Object> maps = new List<Object>();
            string name;
            while (true)
            {
                name = "Lightmap-" + i + "_comp_light";
                texObj = bundel.LoadAsset(name);
                if (texObj != null)
                {
                    maps.Add(texObj);

                }
                else
                {
                    break;
                }
                ++i;
            }
            if (maps != null && maps.Count > 0)
            {
                UnityEngine.LightmapSettings.lightmapsMode = LightmapsMode.Single;
                LightmapData[] arrayLightmapData = new LightmapData[maps.Count];
                //健壮代码
                for (int j = 0; j < maps.Count; j++)
                {
                    Texture2D tex2 = maps[j] as Texture2D;
                    // An entry that isn't a Texture2D leaves a null slot at its index, so the
                    // other maps keep their indices.
                    if (tex2 != null)
                    {
                        LightmapData tempData = new LightmapData();
                        tempData.lightmapFar = tex2;
                        arrayLightmapData[j] = tempData;
                    }
                }

                LightmapSettings.lightmaps = arrayLightmapData;
            }
            else
            {
                Debugger.Log("load lightmap Error");
            }
        }
        //1.set Shadow
        if (scene != null)
        {
            // Includes inactive children. Each marked object's renderer is made static and given
            // the lightmap index and scale-offset stored on its LightmapParam.
            LightmapParam[] arrays = scene.GetComponentsInChildren<LightmapParam>(true);
            for (int i = 0; i < arrays.Length; i++)
            {
                Renderer render = arrays[i].gameObject.GetComponent<Renderer>();
                render.gameObject.isStatic = true;
                render.lightmapIndex = arrays[i].lightmapIndex;
                render.lightmapScaleOffset = arrays[i].lightmapScaleOffset;
            }
        }
    }
    void InitScene()
    {
        if (SceneObject != null)
        {
            var cams = SceneObject.GetComponentsInChildren<Camera>(true);
            foreach (var item in cams)
            {
                // Matches on names containing these strings; if several cameras match, the last
                // one found wins.
                if (item.name.IndexOf("Camera01") > -1)
                {
                    C1 = item.gameObject;
                }
                if (item.name.IndexOf("Camera02") > -1)
                {
                    C2 = item.gameObject;
                }
            }
        }
    }
    public void ChangeScene(bool s)
    {
        if (SceneObject != null)
        {
            // Does nothing until the scene is loaded and both cameras are found. true activates
            // Camera01 and false activates Camera02.
            if(C1!=null && C2!=null)
            {
                if(s)
                {
                    C1.SetActive(true);
                    C2.SetActive(false);
                }
                else
                {
                    C1.SetActive(false);
                    C2.SetActive(true);
                }
            }
        }
    }
    #endregion
}
