/*
 * Manages a UGUI display tree. initRoot builds a root object under the UI camera with a
 * CanvasScaler. Three child layers, Layer1, Layer2 and Layer3, are created on first request with
 * canvas sort orders 100, 1000 and 10000. Menus and other nodes are attached to a layer and moved
 * to the UI render layer, and per-object depth comes from giving an object its own sorting Canvas.
 * UIs are tracked in a cache keyed by type and in an ordered open list whose last entry is the
 * current UI, and images, sprites and atlases are loaded by normalized resource path. Members that
 * touch the tree use NewRoot, so initRoot must run before them, and Release tears everything down
 * and clears NewRoot and Instance.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using SLua;
using UnityUI = UnityEngine.UI;

using CommonUI.Cell;
using CommonUI.Gemo;
using CommonUI_Unity3D.Impl;
using CommonFont.FontText;
using CommonFont;
using FendeLix.Debug;

using CommonUnity3D.UGUI;
using CommonUnity3D.UGUIEditor;
using CommonUnity3D;

/// <summary>
/// CustomLuaClass marks the class for the SLua binding that the Lua_NewUGuiManger wrapper provides.
/// </summary>
[CustomLuaClass]
public class NewUGuiManger : UIEditor
{
    //ugui相关
    public Dictionary<int, NewUGui> cache = new Dictionary<int, NewUGui>();
    /// <summary>
    /// The open list keeps the current UI last for GetNowUi and CloseNowUi. Name and tag lookups
    /// return the first match from the front.
    /// </summary>
    public List<NewUGui> mNowOpenUi = new List<NewUGui>();
    /// <summary>
    /// Reference resolution given to the root's CanvasScaler and exposed to Lua as constants.
    /// </summary>
    public const int SCREEN_WIDTH = 1136;
    public const int SCREEN_HEIGHT = 640;
    public float ScreenWidth;
    public float ScreenHeight;
    public float ScaleSize;

    /// <summary>
    /// Counters indexed by NewUGui.UILayer values. CloseAllMenu zeroes all four and
    /// IsUiLayerAllShow reads the LayerUI slot.
    /// </summary>
    public int[] UICount = new int[4];
    //Root
    public float StageOffsetX { get; private set; }
    public float StageOffsetY { get; private set; }

    public DisplayNode NewRoot { get; private set; }

    /// <summary>
    /// Updated only after AddMenu attaches a menu.
    /// </summary>
    public NewUGui LastAddMenu { get; private set; }

    /// <summary>
    /// Assigned by every constructor call and cleared by Release, so it refers to the most recently
    /// constructed manager.
    /// </summary>
    public static NewUGuiManger Instance { get; private set; }
    /// <summary>
    /// 菜单层级变化后触发的回调
    /// </summary>
    public LuaFunction OnMenuListChange { get; set; }

    public NewUGuiManger(string noticeName)
    {
        Instance = this;
    }

    /// <summary>
    /// Every entry of the font's fontNames array is overwritten with the same fixed name, and each
    /// change is logged. A font with an empty array is left untouched.
    /// </summary>
    public void FixGBKWords(Font s)
    {
        for (  int i = 0; i < s.fontNames.Length; i++ )
        {
            s.fontNames[i] = @"ArialMT_GBK";

            Debugger.Log($"font : {s.name}, fonName : {s.fontNames[i]}", Debugger.CONSOLE);
        }
    }
    /// <summary>
    /// Each call builds a new root object and replaces NewRoot, leaving any earlier root in the
    /// scene.
    /// </summary>
    public void initRoot()
    {
        GameObject objResult = new GameObject();
        objResult.name = "NewUGuiRoot";
        objResult.layer = (int)PublicConst.LayerSetting.UI;
        // The leading slash limits the search to a top-level object. When it is absent, the root
        // stays at the top of the scene.
        if (GameObject.Find("/MFClientRoot/UICamera"))
        {
            objResult.transform.parent = GameObject.Find("/MFClientRoot/UICamera").transform;
        }
        objResult.transform.localScale = new Vector3(1f, 1f, 1f);
        // Local z of 30 matches the offset that initUGUINode and SetUILocalDepth give to attached
        // nodes.
        objResult.transform.localPosition = new Vector3(0, 0, 30);

        NewRoot = new DisplayNode(objResult.AddComponent<RectTransform>(), "root");
        {
            RectTransform lRect = NewRoot.getGameObj().GetComponent<RectTransform>();
            lRect.pivot = new Vector2(0.5f, 0.5f);
            // Anchors at (0, 0) and (1, 1) with zero offsets stretch the root over its whole
            // parent.
            lRect.anchorMin = new Vector2(0, 0);
            lRect.anchorMax = new Vector2(1, 1);
            lRect.offsetMin = new Vector2(0, 0);
            lRect.offsetMax = new Vector2(0, 0);

            {

                // Adding CanvasScaler also adds the Canvas it requires. With matchWidthOrHeight 0
                // the scale follows screen width only: a 1704-pixel-wide screen scales by 1704 /
                // 1136 = 1.5 whatever its height.
                UnityUI.CanvasScaler cScaler = NewRoot.getGameObj().AddComponent<UnityUI.CanvasScaler>();
                cScaler.matchWidthOrHeight = 0f;
                cScaler.screenMatchMode = UnityUI.CanvasScaler.ScreenMatchMode.MatchWidthOrHeight;
                cScaler.referenceResolution = new Vector2(SCREEN_WIDTH, SCREEN_HEIGHT);
                cScaler.referencePixelsPerUnit = 100;
            }
        }
    }

    //存储ui实例，防止重复创建
    public void AddCacheUi(int type, NewUGui nug)
    {
        // A duplicate type overwrites the earlier entry without calling Exit on it.
        if (cache.ContainsKey(type))
        {
            cache[type] = nug;
        }
        else
        {
            cache.Add(type, nug);
        }
    }

    public bool TryGetCacheUi(int type, out NewUGui nug)
    {
        // nug is null when the type is not cached.
        return cache.TryGetValue(type, out nug);
    }

    public GameObject getlua_UGUI()
    {
        return NewRoot.getGameObj();
    }

    public Font CreateFont(string fontName)
    {
        return FontManager.getFontByName(fontName);
    }

    public void AddUIPinchHandler(int id, MFUITouchHandler.OnPinchMoveHandler fun)
    {
        // Requires an MFUITouchHandler on the root object, which initRoot does not add. Each call
        // replaces the one stored handler.
        NewRoot.getGameObj().GetComponent<MFUITouchHandler>().mPinchMoveHandler = fun;
    }

    public void RemoveUIPinchHandler(int id)
    {
        NewRoot.getGameObj().GetComponent<MFUITouchHandler>().mPinchMoveHandler = null;
    }

    public void SetHUDDepth(GameObject go, int depth)
    {
        // GetHUDLayer creates Layer1 if needed before go is moved under it.
        SetUILocalDepth(go, GetHUDLayer().getGameObj(), depth);
    }

    public void SetUIDepth(GameObject go, int depth)
    {
        SetUILocalDepth(go, GetUILayer().getGameObj(), depth);
    }

    public void SetTipDepth(GameObject go, int depth)
    {
        SetUILocalDepth(go, GetTipLayer().getGameObj(), depth);
    }

    public void SetEffectLocalDepth(GameObject go, GameObject parent, int depth)
    {
        SetUILocalDepth(go, parent, depth);
    }

    /// <summary>
    /// go must carry a RectTransform. The object is reparented, reset to local (0, 0, 30) and scale
    /// 1, and given a Canvas if it has none.
    /// </summary>
    public void SetUILocalDepth(GameObject go, GameObject parent, int depth)
    {
        RectTransform t = go.GetComponent<RectTransform>();

        t.SetParent(parent.transform);
        t.localPosition = new Vector3(0, 0, 30);
        t.localScale = new Vector3(1, 1, 1);

        Canvas uiLayer = go.GetComponent<Canvas>();
        if (uiLayer == null)
        {
            uiLayer = go.AddComponent<Canvas>();
        }
        // overrideSorting makes depth an absolute order, not an offset from the layer. Example:
        // SetUIDepth(go, 5) leaves go at order 5, below Layer1 at 100, although go sits under
        // Layer2 at 1000.
        uiLayer.overrideSorting = true;
        uiLayer.sortingOrder = depth;
    }

    public void SetLayer(GameObject go, PublicConst.LayerSetting layer)
    {
        // The enum is cast to its numeric Unity layer before UnityUIExpand applies it together
        // with the shared material loader.
        UnityUIExpand.SetLayer(go, (int)layer, CommonResourceUtils.materialLoader);
    }

    public void setFullNode(DisplayNode node)
    {
        node.setFullFather(NewRoot);
    }

    public void initDisplayNode(DisplayNode node)
    {
        // A node without mFather is left detached.
        if (node.mFather != null)
        {
            node.mFather.AddChild(node);
        }
    }

    public void initUGUINode(Transform father, GameObject child)
    {
        // Reparenting comes first, so the local position and scale set next are relative to the
        // new father. child must already carry a RectTransform.
        child.transform.SetParent(father.transform);
        RectTransform rect = child.GetComponent<RectTransform>();
        rect.localPosition = new Vector3(0, 0, 30);
        rect.localScale = new Vector3(1, 1, 1);
    }

    public void InitAnchorLayer(DisplayNode node, int LockDire)
    {
        RectTransform rect = node.getGameObj().GetComponent<RectTransform>();
        // Pivot and both anchors are set to the same point, pinning the node to that spot of its
        // parent, and position and size are not touched. Example: 3 puts all three at (1, 1), so
        // the node keeps its offset from the parent's top-right corner when the parent resizes.
        switch (LockDire)
        {
            /// < 无锁定
            case 0:
                break;
            /// < 左上角锁定
            case 1:
                rect.pivot = new Vector2(0, 1);
                rect.anchorMax = new Vector2(0, 1);
                rect.anchorMin = new Vector2(0, 1);
                break;
            /// < 上中锁定
            case 2:
                rect.pivot = new Vector2(0.5f, 1);
                rect.anchorMax = new Vector2(0.5f, 1);
                rect.anchorMin = new Vector2(0.5f, 1);
                break;
            /// < 右上角锁定
            case 3:
                rect.pivot = new Vector2(1, 1);
                rect.anchorMax = new Vector2(1, 1);
                rect.anchorMin = new Vector2(1, 1);
                break;
            /// < 左中锁定
            case 4:
                rect.pivot = new Vector2(0, 0.5f);
                rect.anchorMax = new Vector2(0, 0.5f);
                rect.anchorMin = new Vector2(0, 0.5f);
                break;
            /// < 中间锁定
            case 5:
                rect.pivot = new Vector2(0.5f, 0.5f);
                rect.anchorMax = new Vector2(0.5f, 0.5f);
                rect.anchorMin = new Vector2(0.5f, 0.5f);
                break;
            /// < 右中锁定
            case 6:
                rect.pivot = new Vector2(1, 0.5f);
                rect.anchorMax = new Vector2(1, 0.5f);
                rect.anchorMin = new Vector2(1, 0.5f);
                break;
            /// < 左下角锁定
            case 7:
                rect.pivot = new Vector2(0, 0);
                rect.anchorMax = new Vector2(0, 0);
                rect.anchorMin = new Vector2(0, 0);
                break;
            /// < 下中锁定
            case 8:
                rect.pivot = new Vector2(0.5f, 0);
                rect.anchorMax = new Vector2(0.5f, 0);
                rect.anchorMin = new Vector2(0.5f, 0);
                break;
            /// < 右下角锁定
            case 9:
                rect.pivot = new Vector2(1, 0);
                rect.anchorMax = new Vector2(1, 0);
                rect.anchorMin = new Vector2(1, 0);
                break;
            default:
                break;
        }
    }

    public DisplayNode GetLayer(NewUGui.UILayer layer)
    {
        // Values outside the four listed cases fall back to NewRoot, the same as LayerNone.
        switch (layer)
        {
            case NewUGui.UILayer.LayerNone:
                return NewRoot;
            case NewUGui.UILayer.LayerHUD:
                return GetHUDLayer();
            case NewUGui.UILayer.LayerUI:
                return GetUILayer();
            case NewUGui.UILayer.LayerTip:
                return GetTipLayer();
            default:
                break;
        }
        return NewRoot;
    }

    public DisplayNode GetHUDLayer()
    {
        // Layer1 is searched among the root's direct children only. When it is missing it is
        // created and returned, and later calls find it. Each call returns a new DisplayNode
        // wrapper over the same RectTransform.
        GameObject layer1Obj = null;
        if (NewRoot.getGameObj().transform.Find("Layer1") != null)
        {
            layer1Obj = NewRoot.getGameObj().transform.Find("Layer1").gameObject;
        }
        if (layer1Obj == null)
        {
            GameObject obj = new GameObject();
            obj.name = "Layer1";
            RectTransform lRect = obj.AddComponent<RectTransform>();
            // The RectTransform is added before initUGUINode, which reads it to reset position and
            // scale.
            initUGUINode(NewRoot.getGameObj().GetComponent<RectTransform>(), obj);

            lRect.pivot = new Vector2(0.5f, 0.5f);
            lRect.anchorMin = new Vector2(0, 0);
            lRect.anchorMax = new Vector2(1, 1);


            lRect.offsetMin = new Vector2(0, 0);
            lRect.offsetMax = new Vector2(0, 0);
            Canvas uiLayer = obj.AddComponent<Canvas>();
            uiLayer.overrideSorting = true;
            // Order 100 is the lowest of the three layers, so Layer1 draws under Layer2 at 1000
            // and Layer3 at 10000.
            uiLayer.sortingOrder = 100;

            return new DisplayNode(lRect, "Layer1");
        }
        else
        {
            return new DisplayNode(layer1Obj.GetComponent<RectTransform>(), "Layer1");
        }
    }

    public DisplayNode GetUILayer()
    {
        // Same lookup-or-create steps as GetHUDLayer, applied to Layer2.
        GameObject layer2Obj = null;
        if (NewRoot.getGameObj().transform.Find("Layer2") != null)
        {
            layer2Obj = NewRoot.getGameObj().transform.Find("Layer2").gameObject;
        }

        if (layer2Obj == null)
        {
            GameObject obj = new GameObject();
            obj.name = "Layer2";
            RectTransform lRect = obj.AddComponent<RectTransform>();

            initUGUINode(NewRoot.getGameObj().GetComponent<RectTransform>(), obj);

            lRect.pivot = new Vector2(0.5f, 0.5f);
            lRect.anchorMin = new Vector2(0, 0);
            lRect.anchorMax = new Vector2(1, 1);
            lRect.offsetMin = new Vector2(0, 0);
            lRect.offsetMax = new Vector2(0, 0);

            Canvas uiLayer = obj.AddComponent<Canvas>();
            uiLayer.overrideSorting = true;
            uiLayer.sortingOrder = 1000;

            return new DisplayNode(lRect, "Layer2");
        }
        else
        {
            return new DisplayNode(layer2Obj.GetComponent<RectTransform>(), "Layer2");
        }
    }

    public DisplayNode GetTipLayer()
    {
        // Same lookup-or-create steps as GetHUDLayer, applied to Layer3.
        GameObject layer3Obj = null;
        if (NewRoot.getGameObj().transform.Find("Layer3") != null)
        {
            layer3Obj = NewRoot.getGameObj().transform.Find("Layer3").gameObject;
        }
        if (layer3Obj == null)
        {
            GameObject obj = new GameObject();
            obj.name = "Layer3";
            RectTransform lRect = obj.AddComponent<RectTransform>();

            initUGUINode(NewRoot.getGameObj().GetComponent<RectTransform>(), obj);

            lRect.pivot = new Vector2(0.5f, 0.5f);
            lRect.anchorMin = new Vector2(0, 0);
            lRect.anchorMax = new Vector2(1, 1);

            lRect.offsetMin = new Vector2(0, 0);
            lRect.offsetMax = new Vector2(0, 0);

            Canvas uiLayer = obj.AddComponent<Canvas>();
            uiLayer.overrideSorting = true;
            // The highest of the three orders, so Layer3 draws over both other layers.
            uiLayer.sortingOrder = 10000;

            return new DisplayNode(lRect, "Layer3");
        }
        else
        {
            return new DisplayNode(layer3Obj.GetComponent<RectTransform>(), "Layer3");
        }
    }

    /// <summary>
    /// Attaches the menu, with its layout root, to the chosen layer. A menu whose layout root has no game object is
    /// logged and skipped: nothing is attached, LastAddMenu keeps its old value and
    /// OnMenuListChange is not called.
    /// </summary>
    public void AddMenu(NewUGui menu, NewUGui.UILayer Layer = NewUGui.UILayer.LayerNone)
    {
        DisplayNode parentLayer = NewRoot;
        switch (Layer)
        {
            case NewUGui.UILayer.LayerNone:
                break;
            case NewUGui.UILayer.LayerHUD:
                parentLayer = GetHUDLayer();
                break;
            case NewUGui.UILayer.LayerUI:
                parentLayer = GetUILayer();
                break;
            case NewUGui.UILayer.LayerTip:
                parentLayer = GetTipLayer();
                break;
            default:
                break;
        }
        DisplayNode nd = menu.mRoot;
        // This check only logs, and execution continues.
        if (nd == menu) Debug.LogErrorFormat("displayNode can't be himself! [{0}:{1}]", menu.Tag, menu.name);
        if (menu.mRoot.getGameObj() == null)
        {
            Debug.LogErrorFormat("addMenu error!menu{0}没有有效的UI,请先解析界面XML", menu.name);
            return;
        }
        // menu is attached as its own DisplayNode through LayerAddChild, which also moves it to
        // the UI render layer.
        LayerAddChild(menu, Layer);

        LastAddMenu = menu;

        // The callback runs only after the attach, so Lua sees the menu in place and LastAddMenu
        // pointing at it.
        if (OnMenuListChange != null)
        {
            OnMenuListChange.call();
        }
    }

    public void LayerAddChild(DisplayNode child, NewUGui.UILayer Layer = NewUGui.UILayer.LayerNone)
    {
        // GetLayer picks the parent and creates the HUD, UI or Tip layer on first use.
        DisplayNode parentLayer = GetLayer(Layer);

        parentLayer.AddChild(child);

        // Applied after AddChild, this gives the child's object the same UI layer that initRoot
        // gives the root.
        SetLayer(child.getGameObj(), PublicConst.LayerSetting.UI);
    }

    public DisplayNode GetUIByName(string name)
    {
        // root is the root's DisplayNode name and NewUGuiRoot its object name, and both return the
        // root. A null name throws on Equals.
        if (name.Equals("root") || name.Equals("NewUGuiRoot")) return NewRoot;
        return GetChildByName(NewRoot, name);
    }

    public void SetCacheVisible(bool visie)
    {
        // LayerNone maps to NewRoot, so this shows or hides the entire tree, all three layers
        // included.
        GetLayer(NewUGui.UILayer.LayerNone).setVisible(visie);
    }

    /// <summary>
    /// Closes every cached menu, open or not, then empties the open list. Exit must not add or
    /// remove cache entries, or enumerating the dictionary throws.
    /// </summary>
    public void CloseAllLuaUi()
    {
        foreach (NewUGui cui in cache.Values)
        {
            cui.Exit(null);
        }
        mNowOpenUi.Clear();
    }

    /// <summary>
    /// 销毁所有界面
    /// </summary>
    public void destoryAll()
    {
        // Destroys what hangs under the root, but the root object, NewRoot and Instance remain
        // set.
        NewRoot.DestoryAll();
        mNowOpenUi.Clear();
    }

    public void Release()
    {
        // Textures are released before the tree is destroyed. Unity defers Destroy on the root
        // object to the end of the frame, even though NewRoot is cleared at once.
        NewReleaseAllTexture();
        mNowOpenUi.Clear();
        NewRoot.DestoryAll();
        UnityEngine.Object.Destroy(NewRoot.getGameObj());
        NewRoot = null;
        // From here on, members that use NewRoot fail until initRoot runs again.
        Instance = null;
    }

    /// <summary>
    /// 解析区域ui文件，可以指定加载入口
    /// 类似UIComponent UIComponent.LoadXmlContent(file, UIComponentCreater createFunc, UILayout childLayout1)
    /// 在UIEditor方法基础上增加了根节点处理以适配UGUINode体系
    /// </summary>
    /// <param name="file"></param>
    /// <param name="createFunc"></param>
    /// <returns></returns>
    public UIComponent CreateFromFile(string file, UIEditor.UIComponentCreater createFunc)
    {
        //老的方式在setImage后出现问题
        UILayoutBuilderMultiThread parserLayout = new UILayoutBuilderMultiThread();
        // The layout is parsed from the file, then images are loaded and sized and atlas images
        // refreshed before padding is applied.
        UILayout multiLayout = parserLayout.LoadXmlContent(file, createFunc);
        UIComponent Node = multiLayout.UI;
        Node.LoadImageAndResize();
        UIAtlasBuilder.RefreshImage(multiLayout);
        // A Sheet root is placed with setInParentHierarchy. Any other type pushes its padding down
        // to its children.
        if (Node.getType() != MFUIConst.Sheet)
        {
            Node.setLocalPaddingToChildren();
        }
        else
        {
            Node.setInParentHierarchy();
        }
        // The UGUI root display node is set up as the final step, after loading and layout.
        Node.initRootDisplayNodeUGUI();
        return Node;
    }

    public UnityImage ParseAtlasTile(string file, out Rectangle2D tile)
    {
        // tile starts as null so every early return leaves it defined.
        tile = null;
        file = CommonResourceUtils.GetNormalUrlFromResource(file, resourceType.PNG);
        int lastInd = file.LastIndexOf("/");
        string prefix = file;
        // The whole normalized path is tried as a tile key first, then the folder before the last
        // slash. Example: for a/b/c, the keys a/b/c and then a/b are tried, and prefix ends as the
        // one tried last. A path without a slash is never looked up and fails.
        if (lastInd != -1)
        {
            tile = AtlasTile.Instance.getTile(file);
            if (tile == null)
            {
                prefix = file.Substring(0, lastInd);
                tile = AtlasTile.Instance.getTile(prefix);
            }
        }

        if (tile == null)
        {
            Debug.LogErrorFormat("Can't find tile by uri {0}", file);
            return null;
        }

        string localPath = importATScope.AddImg(prefix);
        // The atlas for prefix supplies the width and height passed to appendImage.
        UnityImage image = (UnityImage)FW.UI.appendImage(localPath, AtlasTile.Instance.getAtlas(prefix).getWidth(), AtlasTile.Instance.getAtlas(prefix).getHeight());

        if (image != null)
        {
            // An empty image is logged but still returned to the caller.
            if (image.IsEmpty)
            {
                Debug.LogErrorFormat("[ImgCopier.copyImg]文件图片无效: uri={0} \n localPath=[{1}]", file, localPath);
            }
        }
        return image;
    }

    public Sprite ParseAtlasTileSprite(string file, Vector2 maxSize)
    {
        file = CommonResourceUtils.GetNormalUrlFromResource(file, resourceType.PNG);
        int lastInd = file.LastIndexOf("/");
        // prefix starts empty but is always set before use, since a null tile returns early.
        string prefix = "";
        Rectangle2D tile = null;
        if (lastInd != -1)
        {
            tile = AtlasTile.Instance.getTile(file);
            if (tile != null)
            {
                prefix = file;
            }
            else
            {
                prefix = file.Substring(0, lastInd);
                tile = AtlasTile.Instance.getTile(prefix);
            }
        }

        if (tile == null)
        {
            Debug.LogErrorFormat("Can't find tile by uri {0}", file);
            return null;
        }

        string localPath = importATScope.AddImg(prefix);

        // The normalized path, its atlas prefix, the imported local path and maxSize all go to the
        // tpsheet sprite lookup.
        return CommonResourceUtils.GetSpriteFromTpsheetRes(file, prefix, localPath, importATScope, maxSize);
    }

    public ImageSprite ParseImageSpriteFromAtlas(string file, Vector2 maxSize)
    {
        file = CommonResourceUtils.GetNormalUrlFromResource(file, resourceType.PNG);

        Sprite s = ParseAtlasTileSprite(file, maxSize);
        if (s != null)
        {
            // The wrapper keeps the normalized path alongside the sprite.
            return new Unity_ImageSprite(file, s);
        }
        else
        {
            return null;
        }
    }

    public void removeImageMap(UnityImage img)
    {
        // Null and already-empty images are skipped, so clearing the same image twice does nothing
        // the second time.
        if (img != null && !img.IsEmpty)
        {
            img.clear();
        }
    }

    public void removeImageMap(string texturepath)
    {
        // The as cast yields null when the lookup result is not a UnityImage, and
        // removeImageMap(UnityImage) then ignores it.
        UnityImage img = FW.UI.getImageFromUri(CommonResourceUtils.GetNormalUrlFromResource(texturepath, resourceType.PNG)) as UnityImage;
        removeImageMap(img);
    }

    public NewUGui GetUiByTagName(string tag)
    {
        // Matches on name, not Tag, and the first match from the front of the open list wins.
        return mNowOpenUi.Find(delegate (NewUGui nug) { return nug.name == tag; });
    }

    public NewUGui GetUiByTagId(int id)
    {
        return mNowOpenUi.Find(delegate (NewUGui nug) { return nug.Tag == id; });
    }

    public NewUGui GetNowUi()
    {
        if (mNowOpenUi.Count == 0)
        {
            return null;
        }
        // The newest entry, at the end of the list, is the current UI.
        return mNowOpenUi[mNowOpenUi.Count - 1];
    }

    public void CloseNowUi()
    {
        int lastNum = mNowOpenUi.Count;
        if (lastNum == 0)
        {
            return;
        }
        else
        {
            NewUGui nowUi = mNowOpenUi[lastNum - 1];
            // Exit is called without removing the entry from mNowOpenUi here.
            nowUi.Exit(null);
        }
    }



    public UnityImage AddUnityImage(string file)
    {
        file = CommonResourceUtils.GetNormalUrlFromResource(file, resourceType.PNG);
        UnityImage image = null;
        // An existing image is reused only if it is non-empty and has a texture. Otherwise a new
        // one is appended.
        UnityImage t = FW.UI.getImageFromUri(file) as UnityImage;

        if (t != null)
        {
            if (!t.IsEmpty && t.getTextrue())
                image = t;
        }

        if (image == null)
        {
            if (string.IsNullOrEmpty(file))
                return null;
            // Width and height are passed as 5 and 5 here, where ParseAtlasTile passes the atlas
            // size.
            image = (UnityImage)FW.UI.appendImage(importATScope.AddImg(file), 5,
                    5);
        }

        if (image != null)
        {
            // An empty result is logged as a warning but still returned.
            if (image.IsEmpty) Debugger.LogWarning("image不可用！！！ uri=2" + file);
        }

        return image;
    }

    public CPJResource AddCPJAtlas(string file)
    {

        UITextureAtlas atlas = FontTextDisplayManager.LoadTextureAtlas(CommonResourceUtils.GetNormalUrlFromResource(file, resourceType.PNG), FontUtils.CPJResourceType.PNG);
        // The as cast returns null when the loaded atlas is not a CPJResource.
        return atlas as CPJResource;
    }

    public void CloseAllMenu()
    {
        // Menus are only hidden and stay in mNowOpenUi, so GetNowUi still returns the last one.
        foreach (NewUGui item in mNowOpenUi)
        {
            item.setVisible(false);
        }
        UICount[(Int32)NewUGui.UILayer.LayerNone] = 0;
        UICount[(Int32)NewUGui.UILayer.LayerHUD] = 0;
        UICount[(Int32)NewUGui.UILayer.LayerUI] = 0;
        UICount[(Int32)NewUGui.UILayer.LayerTip] = 0;
    }

    public bool IsUiLayerAllShow()
    {
        // Example: a LayerUI count of 0 or 1 returns true, and 2 returns false. Other layers are
        // not checked.
        if (UICount[(Int32)NewUGui.UILayer.LayerUI] > 1)
            return false;
        return true;
    }

    /// <summary>
    /// 移除ui中tag相关的
    /// </summary>
    /// <param name="tag"></param>
    public void RemoveAllMenuListByTag(int tag)
    {
        // FindAll copies the matches first, so Exit may remove entries from mNowOpenUi
        // without breaking the loop.
        mNowOpenUi.FindAll(delegate (NewUGui nug) { return nug.Tag == tag; }).ForEach(n => n.Exit(null));
    }

    public void downLoadImgToUILayout(string url, Action<UILayout> fromUILayout)
    {
        UILayout childLayout = new UILayout();
        // The routine fills a fresh UILayout, and this call returns before the download finishes.
        StartCoroutine(UIAtlasBuilder.downLoadImgToUILayout(url, childLayout, fromUILayout));
    }

    /// <summary>
    /// As an iterator, this body runs nothing, not even the creation of the inner routine, until
    /// the caller's first MoveNext. Each step of the inner routine is then yielded through
    /// unchanged.
    /// </summary>
    public IEnumerator downLoadImg(string url, Action<UILayout> fromUILayout)
    {
        IEnumerator innerEnumerator = null;
        UILayout childLayout = new UILayout();
        innerEnumerator = UIAtlasBuilder.downLoadImgToUILayout(url, childLayout, fromUILayout);
        while (innerEnumerator.MoveNext())
        {
            yield return innerEnumerator.Current;
        }
    }

    /// <summary>
    /// 获取显示层的子节点，先找直接子节点，如果没找到，再一次调用每个直接子节点的该方法
    /// </summary>
    public DisplayNode GetChildByName(DisplayNode parent, string name)
    {
        DisplayNode child = null;
        foreach (DisplayNode node in parent.GetChilden())
        {
            if (node.mDisplayName.Equals(name))
            {
                child = node;
                break;
            }
        }
        // Example: if the root has children A and B, and B is named X while A has a child X, B is
        // returned, because direct children are checked before any subtree.
        if (child == null)
        {
            foreach (DisplayNode node in parent.GetChilden())
            {
                child = GetChildByName(node, name);
                if (child != null) break;
            }
        }
        return child;
    }

    public void NewReleaseAllTexture()
    {
        // Each atlas is cleared in turn, then FontManager is cleared.
        List<CPJResource> Lcpj = CPJResourceManager.getAllCPJResource();
        foreach (CPJResource item in Lcpj)
        {
            item.ClearAtlas();
        }
        FontManager.clear();
    }
}
