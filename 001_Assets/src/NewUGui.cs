/*
 * Wraps a menu loaded from an XML layout by NewUGuiManger, attached as mRoot under this
 * full-screen node, and runs caller-supplied lifecycle callbacks. The static Create looks for a
 * cached instance by tag and otherwise builds one, storing it in the manager cache when cacheLv is
 * above zero; CreateCS also sets the mask flag and registers the menu with the manager. Enter,
 * Exit and Destroy keep the manager's mNowOpenUi list in step for top-level UI-layer menus. Close
 * hides cached menus and tears down the rest, closing child menus through the Lua "closeUi"
 * function; CloseAndDestroy always tears down and drops the cache entry.
 */
using UnityEngine;
using System.Collections.Generic;
using CommonUnity3D.UGUIEditor;
using CommonLang;
using CommonLang.Xml;
using Assets.Scripts.Setting;
using CommonUI.Display;
using CommonUI.Display.Text;
using CommonUnity3D.UGUI;
using System.Xml;
using System;

public class NewUGui : UIComponent
{
    /// <summary>
    /// LayerHUD, LayerUI and LayerTip share the values of HUD, UI and Tip, and LayerNone is 3; the
    /// int form is stored in InUiLayer and indexes the manager's UICount.
    /// </summary>
    public enum UILayer {
        HUD,
        UI,
        Tip,
        LayerNone,
        LayerHUD = HUD,
        LayerUI = UI,
        LayerTip = Tip,
    }

    /// <summary>
    /// Set by Create: true when the instance came from the manager's cache, false when it was
    /// freshly built from XML.
    /// </summary>
    public bool mFormToCache = false;     //是缓存还是new

    public UIComponent mRoot
    {
        get;
        protected set;
    }

    GameObject mMaskLayer = null;

    /// <summary>
    /// Any value above zero makes IsCached true, so Close only hides the menu, and Create stores a
    /// new instance in the manager cache.
    /// </summary>
    public int CacheLevel
    {
        get;
        set;
    }
    public bool IsCached
    {
        get { return this.CacheLevel > 0; }
    }

    public int Tag
    {
        get;
        set;
    }

    /// <summary>
    /// Set only by initXML. It picks the UICount slot to decrement on close, and only the UI layer
    /// is tracked in mNowOpenUi.
    /// </summary>
    public int InUiLayer
    {
        get;
        set;
    }

    public int CountIndex
    {
        set; get;
    }

    /// <summary>
    /// Menus hidden behind this one; CloseChildUi makes each visible again and empties the list.
    /// </summary>
    public List<NewUGui> HideBackList
    {
        set;
        get;
    }

    /// <summary>
    /// Each value is a distinct bit; ClearAll resets ShowType to HideBack rather than zero.
    /// </summary>
    public enum ShowTypeEnum {
        HideBro = 1,        //关闭其他兄弟节点
        HideParent = 2,     //关闭上层页面
        HideBack = 4,       //关闭最底层的所有菜单加本身
    }

    public ShowTypeEnum ShowType
    {
        set;
        get;
    }

    /// <summary>
    /// Init, Enter, Exit and Destroy call these without a null check, so each must be assigned
    /// before its method is called.
    /// </summary>
    public delegate bool OnCallFunc(object param);
    public OnCallFunc OnInit;
    public OnCallFunc OnEnter;
    public OnCallFunc OnExit;
    public OnCallFunc OnDestroy;

    public bool Init(object param)
    {
        return OnInit(param);
    }

    public bool Enter(object param)
    {
        // Only top-level menus, with no ParentMenu, on the UI layer are tracked; child menus and
        // HUD or Tip menus are not.
        if (ParentMenu == null && InUiLayer == (int)UILayer.UI)
        {
            if (Tag == 0)
            {
                Debug.Log("111111111111");
            }
            NewUGuiManger.Instance.mNowOpenUi.Add(this);
        }

        return OnEnter(param);
    }

    public bool Exit(object param)
    {
        if(ParentMenu == null && InUiLayer == (int)UILayer.UI)
        {
            NewUGuiManger.Instance.mNowOpenUi.Remove(this);
        }
        return OnExit(param);
    }

    public bool Destroy(object param)
    {
        if (ParentMenu == null && InUiLayer == (int)UILayer.UI)
        {
                NewUGuiManger.Instance.mNowOpenUi.Remove(this);
        }
        return OnDestroy(param);
    }

    /// <summary>
    /// Returns the object to its constructed-like state after it leaves the display tree: links,
    /// child list, mask and callbacks are dropped.
    /// </summary>
    private void ClearAll() 
    {
        mRoot = null;
        CacheLevel = 0;
        Tag = 0;
        InUiLayer = 0;
        CountIndex = 0;
        if (HideBackList != null)
        {
            HideBackList.Clear();
            HideBackList = null;
        }
        ShowType = ShowTypeEnum.HideBack;
        ParentMenu = null;
        this.Childrens.Clear();
        mMaskLayer = null;
        IsNeedAddMaskLayer = false;
        OnInit = null;
        OnEnter = null;
        OnExit = null;
        OnDestroy = null;
    }



    /// <summary>
    /// Uses a 1136x640 design size; the mask stays off until CreateCS sets IsNeedAddMaskLayer.
    /// </summary>
    public NewUGui(int cacheLv, int tag, string name = "NewUGui")
		: base(name)
    {
        Size2D = new Vector2(1136,640);
        this.CacheLevel = cacheLv;
        this.Tag = tag;
        this.IsNeedAddMaskLayer = false;
    }

    // 查找路径上的组件，用于lua
    public DisplayNode FindChildComponent(UIComponent root, string path)
    {
        if (string.IsNullOrEmpty(path) || root == null)
            return null;

        // Empty segments are dropped, so "/Panel//Btn" gives ["Panel", "Btn"], and a path of only
        // slashes gives no names and returns null.
        string[] allnames = path.Split(new char[] { '/' }, System.StringSplitOptions.RemoveEmptyEntries);

        if (allnames.Length >= 1)
        {
            // The second argument is false when the path starts with '/', and every later segment
            // passes false; the walk stops with null at the first missing name.
            UIComponent node = root.FindChildByEditName<UIComponent>(allnames[0], !path.StartsWith("/"));
            for (int i = 1; i < allnames.Length; ++i)
            {
                if (node == null)
                    break;
                node = node.FindChildByEditName(allnames[i], false);
            }
            return node;
        }
        return null;
    }

    /// <summary>
    /// 根据相对于root[自身]根节点查找子节点
    /// </summary>
    public DisplayNode FindComponent(string path)
    {

        return FindChildComponent(mRoot, path);
    }
    public void SetVisibleUENode(string name, bool visible)
    {
        SetVisibleUENode(mRoot, name, visible);
    }
    public void SetVisibleUENode(UIComponent root, string name, bool visible)
    {

        if (root != null)
        {
            UIComponent node = root.FindChildByEditName<UIComponent>(name, true);
            SetVisibleUENode(node, visible);
        }

    }

    


    public bool IsNeedAddMaskLayer { get; set; }
    /// <summary>
    /// Destroys any earlier mask first, so at most one exists per menu.
    /// </summary>
    public void AddMaskLayer(int index)
    {
        if (mMaskLayer != null)
        { 
            GameObject.Destroy(mMaskLayer);
            mMaskLayer = null;
        }

        if (IsNeedAddMaskLayer && UGUIMgr.Instance.MaskLayerScript.maskobject != null)
        {
            mMaskLayer = UnityEngine.Object.Instantiate(UGUIMgr.Instance.MaskLayerScript.maskobject);
            mMaskLayer.SetActive(true);
            mMaskLayer.transform.SetParent(Transform);
            RectTransform rect = mMaskLayer.GetComponent<RectTransform>();
            rect.anchorMin = Vector3.zero;
            rect.anchorMax = Vector3.one;
            rect.localScale = Vector3.one;
            rect.sizeDelta = Vector2.zero;

            // The mask gets depth index - 1, e.g. 9 for index 10, and mRoot is then moved to the
            // last sibling so the menu content draws above it.
            NewUGuiManger.Instance.SetUIDepth(mMaskLayer, index - 1);
            mRoot.Transform.SetAsLastSibling();
        }
    }

    public void SetVisibleUENode(UIComponent node, bool visible)
    {

        if (node != null)
        {
            node.Visible = visible;
        }

    }

    /// <summary>
    /// 根据XML文件实例化出UI，并添加到自身
    /// </summary>
    public bool initXML(string path, UILayer layer)
    {
        //参数比较复杂，必要时封装
        mRoot = NewUGuiManger.Instance.CreateFromFile(path, null);
        // On success this node is stretched over its parent with zero offsets and mRoot is centred
        // inside it; on failure mRoot stays null and false is returned.
        if (mRoot != null)
		{
            this.Transform.anchorMax = new Vector2(1 , 1);
            this.Transform.anchorMin = new Vector2(0, 0);
            this.Transform.pivot = new Vector2(0.5f, 0.5f);
            this.Transform.offsetMax = Vector2.zero;
            this.Transform.offsetMin = Vector2.zero;

            this.Enable = true;
            this.EnableChildren = true;

            InUiLayer = (int)layer;

            mRoot.Transform.anchorMax = new Vector2(0.5f, 0.5f);
            mRoot.Transform.anchorMin = new Vector2(0.5f, 0.5f);
            mRoot.Transform.pivot = new Vector2(0.5f, 0.5f);
            AddChild(mRoot);
			return true;
        }

        Debugger.LogError("xml path ="+path + " is null");
		return false;
    }

    public static NewUGui Create(string path, int cacheLv, int tag)
    {
        return Create(path, UILayer.UI, cacheLv, tag);
    }

    /// <summary>
    /// Returns null without registering anything if Create fails.
    /// </summary>
    public static NewUGui CreateCS(string path, UILayer layer, int cacheLv, int tag, bool isShowMaskLayer = false)
    {

        NewUGui ugui = Create(path, layer, cacheLv, tag);
        if (ugui == null)
            return null;
        ugui.IsNeedAddMaskLayer = isShowMaskLayer;
        NewUGuiManger.Instance.AddMenu(ugui, layer);
        return ugui;
    }

    public static NewUGui CreateCS(string path, int cacheLv, int tag)
    {
        return CreateCS(path, UILayer.UI, cacheLv, tag);
    }

    public static NewUGui Create(string path, UILayer layer, int cacheLv, int tag)
    {
        Debugger.Log("now open ui=" + path);
        try
        {
            NewUGui ugui;
			bool isCache = true;
            // On a cache hit initXML is skipped, so the path, layer and cacheLv arguments have no
            // effect on the reused instance.
            if (!NewUGuiManger.Instance.TryGetCacheUi(tag, out ugui))
            {
               
                ugui = new NewUGui(cacheLv, tag, tag.ToString());
				if(ugui != null && ugui.initXML(path, layer))
				{
					isCache = false;
					if (cacheLv > 0)
					{
						NewUGuiManger.Instance.AddCacheUi(tag, ugui);
					}
				}
            }
            ugui.Visible = true;
            ugui.Tag = tag;
            ugui.mFormToCache = isCache;
            // If initXML failed, mRoot is null here, so the exception lands in the catch and
            // Create returns null.
            ugui.mRoot.Transform.SetAsLastSibling();
            return ugui;
        }
        catch (Exception ex)
        {

            Debugger.LogException(ex);
        }
        return null;
    }

    /// <summary>
    /// The depth is set relative to mRoot's GameObject.
    /// </summary>
    public void SetEffectLocalDepth(GameObject go, int depth)
    {
        NewUGuiManger.Instance.SetEffectLocalDepth(go, this.mRoot.UnityObject, depth);
    }
    public void SetUILocalDepth(GameObject go, int depth)
    {
        NewUGuiManger.Instance.SetUILocalDepth(go, this.mRoot.UnityObject, depth);
    }
    public void SetLayer(GameObject go, PublicConst.LayerSetting layer)
    {
        NewUGuiManger.Instance.SetLayer(go, layer);
    }
    public GameObject GetMaskLayer() {
        if (mMaskLayer != null)
        {
            return mMaskLayer;
        }
        return null;
    }
    /// <summary>
    /// 获取UI
    /// </summary>
    public UIComponent GetUI(string name)
    {
        return mRoot.FindChildByEditName<UIComponent>(name, true);
    }

    public UIComponent GetUI(UIComponent node, string name)
    {
        return node.FindChildByEditName<UIComponent>(name, true);
    }

    public DisplayNode GetChildByName(UIComponent node, string name) 
    {
        return node.FindChildByName<DisplayNode>(name, true);
    }

    public UIComponent CloneNode(UIComponent node)
    {
        return (node).Clone() as UIComponent;
    }

    /// <summary>
    /// Parses the text as XML into an attributed string; on a parse error it shows an alert with
    /// the source and the message, logs the stack, and leaves the node's text unchanged.
    /// </summary>
    public void setHtml(RichTextPan node, string html)
    {
		try{
			XmlDocument xml = XmlUtil.FromString(html, false);
			AttributedString attr = UIFactory.Instance.DecodeAttributedString(xml, null);
			node.AText = attr;
		}catch (Exception ex)
        {
            PopupBox.Instance.ShowCehuaAlert("<size=18><color=white>XML  parse Error！ \n" + html + "\n" + ex.Message + "</color></size>");
            Debugger.LogError(ex.StackTrace);
        }
		
	}
	
	/// <summary>
	/// Same conversion as setHtml but without a catch, so parse errors reach the caller.
	/// </summary>
	public void setHtmlBox(RichTextBox node, string html)
	{
		XmlDocument xml = XmlUtil.FromString(html, false);
		AttributedString attr = UIFactory.Instance.DecodeAttributedString(xml, null);
		node.AText = attr;
	}
    List<NewUGui> mSubMenuList = new List<NewUGui>();

    public NewUGui ParentMenu { set; get; }

    /// <summary>
    /// Links both ways; Close and CloseChildUi later close each child through Lua by its Tag.
    /// </summary>
    public void AddChildMenu(NewUGui ui)
    {
        mSubMenuList.Add(ui);
        ui.ParentMenu = this;
    }
    public List<NewUGui> Childrens
    {
        get { return mSubMenuList; }
    }

    /// <summary>
    /// Unlike Close, this has no Visible check and always removes the node, also dropping the cache
    /// entry.
    /// </summary>
    public void CloseAndDestroy()
    {

        // Runs before ClearAll, which resets InUiLayer and Tag that this line, the next one and
        // the cache removal rely on.
        NewUGuiManger.Instance.UICount[InUiLayer]--;
        NewUGuiManger.Instance.RemoveAllMenuListByTag(Tag);
        if (mMaskLayer != null)
        {
            GameObject.Destroy(mMaskLayer);
            mMaskLayer = null;
        }
        IsNeedAddMaskLayer = false;
        if (IsCached) {
            NewUGuiManger.Instance.cache.Remove(Tag);
        }
        RemoveFromParent(true);
        ClearAll();



    }

    public void Close()
    {
        // The early return keeps a hidden cached menu from decrementing UICount a second time.
        if (!Visible)
            return;
        NewUGuiManger.Instance.UICount[InUiLayer]--;
        NewUGuiManger.Instance.RemoveAllMenuListByTag(Tag);
        if (mMaskLayer != null)
        { 
            GameObject.Destroy(mMaskLayer);
            mMaskLayer = null;
        }
        IsNeedAddMaskLayer = false;
        if (Childrens.Count > 0)
        {
            foreach (NewUGui ugui in Childrens)
            {
                luaFunction.Instance.doLuaFunction("closeUi", ugui.Tag);
            }
            Childrens.Clear();
        }

        // A cached menu keeps its tree so Create can show it again; an uncached one is removed and
        // cleared.
        if (IsCached)
        {
            Visible = false;
        }
        else
        {
            RemoveFromParent(true);
            ClearAll();
        }
		
		// Runs during a battle run that did not start as one, and only when the Lua function
		// IsMain returns true, to resume the battle's guide, story and unit titles.
		if (ProjectSetting.IsInBattleRun && !ProjectSetting.IsStartWithBattleRun) {
			
			bool isMain = (bool)luaFunction.Instance.doLuaFunction("IsMain");
			
			if (isMain && TianyuBattle.Instance != null) {
				TianyuBattle.Instance.DoNoviceGuideCache();
				TianyuBattle.Instance.CloseUIDoStory();
				TianyuBattle.Instance.ShowAllUnitTitle(true);
			}
		}
		
    }



    /// <summary>
    /// 关闭子级UI
    /// </summary>
    public void CloseChildUi()
    {
        // Closes every child menu through Lua before the list is emptied.
        if (Childrens.Count > 0)
        {
            foreach (NewUGui ugui in Childrens)
            {
                luaFunction.Instance.doLuaFunction("closeUi", ugui.Tag);
            }
            Childrens.Clear();
        }
        // Detaches this menu from its parent so the parent's later close does not target it again.
        if (ParentMenu != null && ParentMenu.Childrens.Count > 0)
        {
            ParentMenu.Childrens.Remove(this);
        }

        luaFunction.Instance.doLuaFunction("closeUi", Tag);
      

        // Shows the menus this one hid, then empties the list so they are not shown again twice.
        if (HideBackList != null)
        {
            for (int i = 0; i < HideBackList.Count; ++i )  
            {
                HideBackList[i].Visible = true;
            }
            HideBackList.Clear();

        }
    }



    /// <summary>Menus known by their editor name (GetUiByTagName looks a menu up by this text).</summary>
    public enum UIEditorName
    {
        GameUIChatTrace,
    }
}
