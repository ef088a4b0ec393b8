/*
 * Shows a pooled floating interaction icon over an NPC or item and turns a tap on it into an NPC
 * function or a pickup. Pool state is static: the first instance to run Start becomes the
 * template, and it is deactivated. Start also creates a show node and a cache node beside that
 * template. AddInfoBar takes a cached icon or clones the template; InitInteractInfoBar picks the
 * sprite from a Lua text config, and Remove moves the icon back into the cache. UpdatePosition
 * projects the followed transform from the main camera into UI-camera space. The static Clear
 * destroys every pooled icon.
 */
using UnityEngine;
using CommonUI;

public class NpcInteractBarU : MonoBehaviour
{
    public UnityEngine.UI.Image talkButton;
    public Transform parent;
    public Vector3 offset;
    Vector3 lastPos = Vector3.zero;
    TianyuAICell m_NpcUnit;
    private bool isShowBar = true;
    private bool mVisible = true;
    private static Transform mShowNode;
    private static Transform mCacheNode;
    private static Camera uiCamera;
    public Vector3 initBeginOffset;
    public Vector3 initEndOffset;

    /// <summary>
    /// The first instance to run Start is kept as the clone template; it is inactive and stays
    /// parented where it was.
    /// </summary>
    private static NpcInteractBarU prefab = null;

    void OnDisable()
    {
        m_NpcUnit = null;
    }

    /// <summary>
    /// 初始化血条
    /// </summary>
    void Start()
    {
        if (prefab == null)
        {
            prefab = this;
            gameObject.SetActive(false);
        }

        if (mShowNode == null)
        {
            mShowNode = new GameObject("NpcTalkBarShowNode").transform;
            mShowNode.parent = prefab.transform.parent;
            mShowNode.localScale = Vector3.one;
            mShowNode.transform.localPosition = new Vector3(1000f, 1000f, 0f);
        }

        if (mCacheNode == null)
        {
            mCacheNode = new GameObject("NpcTalkBarCacheNode").transform;
            mCacheNode.parent = prefab.transform.parent;
            // Both nodes are created once and shared by all instances; AddInfoBar depends on them
            // existing, so Start has to have run first.
            mShowNode.transform.localPosition = new Vector3(1000f, 1000f, 0f);
            mCacheNode.localScale = Vector3.one;
        }

        if (!uiCamera)
        {
            uiCamera = UGUIMgr.Instance.UICamera;
        }
    }

    /// <summary>
    /// 把血条添加到相关的UI Parernt上
    /// </summary>
    /// <param name="parent"></param>
    /// <param name="offset"></param>
    /// <returns></returns>
    public static NpcInteractBarU AddInfoBar(Transform parent, Vector3 offset, int npcFunId)
    {
        

            // Reuses the first cached icon. InitInteractInfoBar moves it under the show node,
            // which takes it out of the cache.
            if (mCacheNode.childCount > 0)
            {
                GameObject obj = mCacheNode.GetChild(0).gameObject;

                NpcInteractBarU npc = InitInteractInfoBar(obj, parent, offset, npcFunId);
                if (npc != null)
                    return npc;
            }

            if (prefab != null)
            {
                GameObject tempObj = prefab.gameObject;
                if (tempObj != null)
                {
                    // Cloned at a far-off position; UpdatePosition moves it later.
                    GameObject obj = (GameObject)GameObject.Instantiate(tempObj, new Vector3(1000f, 1000f, 0f), Quaternion.identity);
                    NpcInteractBarU npc = InitInteractInfoBar(obj, parent, offset, npcFunId);
                    return npc;
                }
            }
         

        return null;
    }

    /// <summary>
    /// 初始化血条的参数
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="parent"></param>
    /// <param name="offset"></param>
    /// <returns></returns>
    private static NpcInteractBarU InitInteractInfoBar(GameObject obj, Transform parent, Vector3 offset, int npcFunId)
    {
        obj.transform.SetParent(mShowNode);
        NpcInteractBarU item = obj.GetComponent<NpcInteractBarU>();

        bool isHaveFunct = false;

        item.parent = parent;
        item.offset = offset;
        item.initBeginOffset = offset;
        // The end offset is the begin offset moved one unit along z.
        item.initEndOffset = item.initBeginOffset + Vector3.forward;

        // The icon name comes from the NPCFUNID_<id> key; when no icon is found, the icon stays
        // inactive.
        string str = luaFunction.Instance.getLuaString("textConfig/NpcIcon", "NPCFUNID_" + npcFunId);

        if (str != null)
        {
            CommonUI.Gemo.Rectangle2D rect = new CommonUI.Gemo.Rectangle2D();
            CommonUI_Unity3D.Impl.UnityImage image = NewUGuiManger.Instance.ParseAtlasTile(
                "#static/npc_icon/npc_icon/output/npc_icon.xml|npc_icon|" + str, out rect);


            if (null != image)
            {
                isHaveFunct = true;

                Sprite SpriteTile = CommonUnity3D.UGUI.UIUtils.CreateSprite(
                    image,
                    rect,
                    new Vector2(0.5f, 0.5f));

                item.talkButton.sprite = SpriteTile;
                item.talkButton.material = image.TextureMaterial;

            }

        }

        // Records whether an icon was found; Visible uses this so icons without one never get
        // shown.
        item.isShowBar = isHaveFunct;
        item.mVisible = true;

        obj.SetActive(isHaveFunct);
        obj.transform.localEulerAngles = Vector3.zero;

        // Scale follows the UI camera's orthographic size; a size of 5 gives a scale of (5,5,5).
        float scale = uiCamera.orthographicSize;
        obj.transform.localScale = new Vector3(scale, scale, scale);

        return item;
    }

    /// <summary>
    /// 删除血条
    /// </summary>
    public void Remove()
    {
        // Deactivated and reparented to the cache so AddInfoBar can reuse it; the NPC link is
        // dropped.
        gameObject.SetActive(false);
        gameObject.transform.SetParent(mCacheNode);
        m_NpcUnit = null;
    }

    void Update()
    {
    }

    /// <summary>
    /// 根据父节点的位置计算出自身的位置
    /// </summary>
    public void UpdatePosition()
    {
        if (parent != null && Camera.main != null && transform != null)
        {
            // offset.z lifts the point along this icon's own up vector. The main camera turns it
            // into a screen point, and the UI camera turns that back into a world point.
            Vector3 pos = Camera.main.WorldToScreenPoint(parent.position + transform.up * offset.z);  //需要把世界坐标转换成屏幕坐标
            Vector3 tmp = ScreenPointToNGUIInScreenWithoutAnchor(pos);

            tmp = new Vector3(tmp.x, tmp.y, 0f);
            // The position is written only when the projected point changes.
            if (!lastPos.Equals(tmp))
            {
                lastPos = tmp;
                transform.position = tmp;
            }
        }
    }

    void OnBecameVisible()
    {
    }

    void OnBecameInvisible()
    {
    }

    //world坐标点点转换为NGUI坐标点，没有考虑anchor
    private static Vector3 ScreenPointToNGUIInScreenWithoutAnchor(Vector3 screenPoint)
    {
        Vector3 v3UI = Vector3.zero;

        v3UI = uiCamera.ScreenToWorldPoint(screenPoint);

        return v3UI;
    }

    public void SetName(string name)
    {
    }

    /// <summary>
    /// RGB转化成颜色显示
    /// </summary>
    /// <param name="argb"></param>
    /// <returns></returns>
    private Color RGB2Color(uint argb)
    {
        Color color = Color.white;
        // Unpacks ARGB bytes, so 0xFF00FF00 gives an opaque green.
        float a = (argb >> 24 & 0xFF);
        float r = (argb >> 16 & 0xFF);
        float g = (argb >> 8 & 0xFF);
        float b = (argb & 0xFF);

        color = new Color(r / 255f, g / 255f, b / 255f, a / 255f);
        return color;
    }
    /// <summary>
    /// 清本
    /// </summary>
    public static void Clear()
    {
        if (mShowNode != null)
        {
            // Loops backward because DestroyImmediate removes each child at once, which shifts the
            // indices after it.
            for (int i = mShowNode.childCount - 1; i >= 0; i--)
            {
                GameObject obj = mShowNode.GetChild(i).gameObject;
                DestroyImmediate(obj);
            }
        }

        if (mCacheNode != null)
        {
            for (int i = mCacheNode.childCount - 1; i >= 0; i--)
            {
                GameObject obj = mCacheNode.GetChild(i).gameObject;
                DestroyImmediate(obj);
            }
        }
    }

    public void setNpc(TianyuAICell npcObject)
    {
        m_NpcUnit = npcObject;
    }

    public void onPointUp()
    {
        // An NPC runs its function through TianyuBattle; an item is picked up by its ObjectID
        // through the actor.
        if (m_NpcUnit != null && m_NpcUnit is TianyuAINPC )
        {
            if (TianyuBattle.Instance != null)
            {
                TianyuBattle.Instance.DoNpcFunc(m_NpcUnit as TianyuAINPC);
            }
        }
        else if (m_NpcUnit != null && m_NpcUnit is TianyuAIItem)
        {
            if (TianyuBattle.Instance != null&& TianyuBattle.Instance.Actor != null)
            {
                TianyuBattle.Instance.Actor.UnitPickObject(m_NpcUnit.ObjectID);
            }
        }
        else
        {
            Debugger.Log("this unit is not npc");
        }

    }

    public void onPointDown()
    {
    }

    /// <summary>
    /// 隐藏显示      true = 显示      false = 隐藏
    /// </summary>
    /// <value><c>true</c> if visible; otherwise, <c>false</c>.</value>
    public bool Visible
    {
        get { return mVisible; }
        set
        {
            // Setting the current value again does nothing; the flag is stored even when the
            // object is not toggled.
            if (mVisible != value)
            {
                mVisible = value;
                if (isShowBar)
                {
                    gameObject.SetActive(mVisible);
                }
            }
        }
    }
}
