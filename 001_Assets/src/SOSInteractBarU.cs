/*
 * Shows pooled screen-space SOS buttons that follow a world transform. The first instance to run
 * Start becomes the shared template and hides itself. The first Start also creates two shared
 * nodes under the template's parent: a show node, registered with BarManager, and a cache node.
 * AddInfoBar reuses a cached bar or clones the template, moves it to the show node and picks which
 * of the two buttons is visible. Remove hides the bar and parks it in the cache. Update keeps each
 * bar over its target by projecting through the main camera and then the UI camera, and onPointUp
 * forwards the press to the unit given by setNpc.
 */
using CommonLang;
using UnityEngine;

/// <summary>
/// 交互按钮 UGUI
/// </summary>
public class SOSInteractBarU : MonoBehaviour {

    /// <summary>
    /// Parent of every active bar, shared by all instances; Clear destroys its children but keeps
    /// the node itself.
    /// </summary>
    private static Transform mShowNode; // 显示节点 避免被清理
    /// <summary>
    /// Parent of inactive bars waiting for reuse; AddInfoBar always takes child 0 first.
    /// </summary>
    private static Transform mCacheNode; // 缓存节点 避免被清理

    /// <summary>
    /// SOSButton1 is shown for non-actor bars and SOSButton2 for actor bars; Remove hides both.
    /// </summary>
    public UnityEngine.UI.Image SOSButton1;
    public UnityEngine.UI.Image SOSButton2;

    public Transform parent;
    /// <summary>
    /// Only offset.z is read, in Update, as a distance along the bar's own up axis from the
    /// parent's position.
    /// </summary>
    public Vector3 offset; 

    /// <summary>
    /// Cleared by both OnDisable and Remove, so a recycled bar needs setNpc again before clicks
    /// reach a unit.
    /// </summary>
    private TianyuAIUnit m_Unit;

    private static  Camera uiCamera;

    /// <summary>
    /// Last position written to the transform; Update skips the write while the computed position
    /// is unchanged.
    /// </summary>
    private Vector3 lastPos = Vector3.zero;

    public Vector3 initBeginOffset;
    public Vector3 initEndOffset;

    /// <summary>
    /// Static template shared by all instances, set by whichever instance runs Start first.
    /// </summary>
    static SOSInteractBarU prefab = null;

    void OnDisable() {
       
        m_Unit = null;
    }

    // Use this for initialization
    void Start() { 
        // Later clones also run Start, but the template is already set, so only the first instance
        // deactivates itself.
        if (prefab == null) {
            prefab = this;
            gameObject.SetActive(false);
        }

        if (mShowNode == null)
        {
            mShowNode = new GameObject("SOSBarShowNode").transform;
            // Uses prefab's parent, which the branch above guarantees is assigned.
            mShowNode.parent = prefab.transform.parent;
            mShowNode.localScale = Vector3.one;
            mShowNode.transform.localPosition = new Vector3(1000, 1000, 0);
            BarManager.Instance.AddBarShowNode(mShowNode, 2);
        }
        if (mCacheNode == null)
        {
            mCacheNode = new GameObject("SOSBarCacheNode").transform;
            mCacheNode.parent = prefab.transform.parent;
            mShowNode.transform.localPosition = new Vector3(1000, 1000, 0);
            mCacheNode.localScale = Vector3.one;
        }
        // Cached once; ScreenPointToNGUIInScreenWithoutAnchor depends on it, so Update fails
        // before any Start has run.
        if (!uiCamera) {
            uiCamera = UGUIMgr.Instance.UICamera;
        }
    }

    static public SOSInteractBarU AddInfoBar(Transform parent, Vector3 offset,bool isActor = false)
    {
        
        // mCacheNode only exists after some instance has run Start, so calling this earlier
        // throws.
        if (mCacheNode.childCount > 0)
        {
            GameObject obj = mCacheNode.GetChild(0).gameObject;
            SOSInteractBarU bar = InitInteractInfoBar(obj, parent, offset, isActor);
            if (bar != null)
            {
                return bar;
            }
        }
        // Returns null only when the cache is empty and no template has been registered.
        if (prefab != null)
        {
            GameObject newprefab = prefab.gameObject;
            if (newprefab != null)
            {
                // The clone copies the inactive template, so it stays hidden until
                // InitInteractInfoBar activates it.
                GameObject go = (GameObject)Instantiate(newprefab, new Vector3(1000, 1000, 0), Quaternion.identity);
                SOSInteractBarU bar = InitInteractInfoBar(go, parent, offset, isActor);
                return bar;
            }
        }
        return null;
    }

    static private SOSInteractBarU InitInteractInfoBar(GameObject obj, Transform parent, Vector3 offset,bool isActor = false){

        // Reparenting removes a reused bar from the cache, so the next call takes the following
        // cached child.
        obj.transform.SetParent(mShowNode);
        SOSInteractBarU bar = obj.GetComponent<SOSInteractBarU>();
        bar.parent = parent;
        bar.offset = offset;
        // Rotation and scale are reset so the bar keeps none of the transform it had in the cache
        // or in world space.
        obj.transform.localEulerAngles = Vector3.zero;

        obj.transform.localScale = new Vector3(1f, 1f, 1f);

        if (isActor)
        {
            bar.SOSButton1.gameObject.SetActive(false);
            bar.SOSButton2.gameObject.SetActive(true);
        }else{
            bar.SOSButton1.gameObject.SetActive(true);
            bar.SOSButton2.gameObject.SetActive(false);
        }
        obj.SetActive(true);
        return bar;
    }


    /// <summary>
    /// Both buttons are hidden here so that the next InitInteractInfoBar turns on only the right
    /// one.
    /// </summary>
    public void Remove()
    {
        SOSButton1.gameObject.SetActive(false);
        SOSButton2.gameObject.SetActive(false);

        gameObject.SetActive(false);
        gameObject.transform.SetParent(mCacheNode);

        m_Unit = null;
    }

    /// <summary>
    /// 设置NPC
    /// </summary>
    /// <param name="unit"></param>
    public void setNpc( TianyuAIUnit unit)
    {
        m_Unit = unit;
    }

    // Update is called once per frame
    void Update()
    {
        if (parent != null && Camera.main != null && this.transform != null)
        {
            // Example: with offset.z = 2, the anchor sits 2 units along this bar's up vector from
            // parent.position.
            Vector3 screenPos = Camera.main.WorldToScreenPoint(parent.position + this.transform.up * offset.z);

            // The screen point keeps its z, the distance from the main camera, which the UI camera
            // uses as depth; the result is then flattened to z = 0.
            Vector3 WorldPos = ScreenPointToNGUIInScreenWithoutAnchor(screenPos);
            WorldPos = new Vector3(WorldPos.x, WorldPos.y, 0);

            // Vector3.Equals compares components exactly, so any tiny change triggers a move.
            if (!lastPos.Equals(WorldPos))
            {
                lastPos = WorldPos;
                this.transform.position = WorldPos;
            }
        }
    }

    void OnBecameVisible()
    {

    }

    void OnBecameInvisible()
    {

    }

    static private Vector3 ScreenPointToNGUIInScreenWithoutAnchor(Vector3 screenPoint)
    {
        Vector3 pos = Vector3.zero;
        pos = uiCamera.ScreenToWorldPoint(screenPoint);
        return pos;
    }

    /// <summary>
    /// 将一个十六进制RGB值转换为Unity使用的Color值
    /// To tell the truth, the color value used by Unity is rgb, but not argb.
    /// </summary>
    /// <param name="argb">包含透明度、红色、绿色和蓝色信息的ARGB值</param>
    /// <returns>Unity可使用的Color值</returns>
    private Color RGB2Color(uint argb)
    {
        Color color = Color.white;
        // Example: 0x80FF0000 gives A = 128, so alpha ≈ 0.5, with R = 1, G = 0 and B = 0; the
        // float operands keep the division fractional.
        float fA = argb >> 24 & 255;
        float fR = argb >> 16 & 255;
        float fG = argb >> 8 & 255;
        float fB = argb & 255;

        return new Color(fR / 255, fG / 255, fB / 255, fA / 255);
    }
    static public void Clear()
    {
        if (mShowNode != null)
        {
            // Iterates backwards because DestroyImmediate removes the child at once, which shifts
            // the indices of later children.
            for (int i = mShowNode.childCount - 1; i >= 0; --i)
            {
                GameObject go = mShowNode.GetChild(i).gameObject;
                GameObject.DestroyImmediate(go); 
            }
        }
        if (mCacheNode != null)
        {
            for (int i = mCacheNode.childCount - 1; i >= 0; --i)
            {
                GameObject go = mCacheNode.GetChild(i).gameObject;
                GameObject.DestroyImmediate(go);
            }
        }
       
    }

    /// <summary>
    /// 放开按钮
    /// </summary>
    public void onPointUp()
    {
        // With no unit set, the press only writes a debug log.
        if (m_Unit != null)
        {
           m_Unit.SOSButtonClickDown();
        }else{
            Debugger.Log("你点了什么");
        }
    }

    /// <summary>
    /// 按下按钮
    /// </summary>
    public void onPointDown()
    {
    }
}
