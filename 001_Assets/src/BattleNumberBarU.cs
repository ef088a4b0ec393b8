/*
 * Queues floating combat numbers for one unit and pins this bar over that unit on screen; bars
 * come from a shared static pool. The first instance to run Start becomes the prefab and creates
 * the shared show and cache nodes, so AddNumberBar needs that to have happened first.
 * SetBattleNumber sorts each hit into one of four queues by hit type, and Update shows the head of
 * each queue at most once per 0.15 seconds by handing it to BattleNumberManagerU. Remove returns a
 * bar to the cache node so AddNumberBar can reuse it, while the static Clear destroys every pooled
 * and shown bar.
 */
using UnityEngine;
using CommonLang;
using System.Collections.Generic;

public class BattleNumberBarU: MonoBehaviour
{
    public BattleNumberManagerU mBattleNumber;
    public BuffInfoManagerU mBuffInfo;

    public Transform parent;

    //血条位置偏移到上面很多  
    private Vector3 offset;

    /// <summary>
    /// Parent of every bar in use; it is created once, parked at local (1000,1000,0) and registered
    /// with BarManager.
    /// </summary>
    static private Transform mShowNode = null;
    /// <summary>
    /// Holds bars released by Remove until AddNumberBar takes the first child back out.
    /// </summary>
    static private Transform mCacheNode = null;
    static private Camera uiCamera;
    private Vector3 lastScreenPos = Vector3.zero;
    private  Color ColorPayerMain = new Color(0.19f, 0.88f, 0.31f);//假设玩家   main的颜色
    private  Color ColorPayerOther = new Color(0.77f, 0.93f, 1f);  //假设玩家 非main的颜色
    private  Color ColorNpc = new Color(1f, 0.94f, 0.7f);         //假设npc颜色


    static private BattleNumberBarU ActorInfoBar; 


    CommonLang.TimeExpire<int> mTimer;
    private float mBattleNumTime = 0f;
    private float mBattleCritNumTime = 0f;
    private float mBattleCureNumTime = 0f;
    private float mBattleTextNumTime = 0f;

    /// <summary>
    /// One queued number: where to show it, its value and kind, and the bar whose queue still holds
    /// it.
    /// </summary>
    public class BattleNum
    {
        public Vector3 mPosition = Vector3.zero;
        public float mNumber;
        public bool isActor = false;
        public bool isPet = false;
        public UnitHitEventState type;
        public BattleNumberBarU bar;

        /// <summary>
        /// Shows the number through the bar's manager, then removes itself from the list that
        /// SetBattleNumber routed it to, so each case here must match that routing or the entry
        /// stays at the head of its queue.
        /// </summary>
        public void ShowNumber()
        {
            switch (type)
            {
                case UnitHitEventState.Normal:
                    if (isPet)
                    {
                         bar.mBattleNumber.ShowPetHit(mPosition, mNumber, false);
                    }
                    else
                    {
                         bar.mBattleNumber.ShowHintNum(mPosition, mNumber, false, isActor);
                    }

                    bar.mBattleNumList.Remove(this);
                    break;

                case UnitHitEventState.Crit:
                    if (isPet)
                    {
                        bar.mBattleNumber.ShowPetHit(mPosition, mNumber, true);
                    }
                    else
                    {
                        bar.mBattleNumber.ShowHintNum(mPosition, mNumber, true, isActor);
                    }
                    bar.mBattleCritNumList.Remove(this);
                    break;

                case UnitHitEventState.Dodge:
                case UnitHitEventState.Parry:
                    bar.mBattleNumber.ShowHintMiss(mPosition, mNumber, isActor);
                    bar.mBattleTextNumList.Remove(this);
                    break;

                case UnitHitEventState.DefEnergy:  //假设对面是个神器防御力大增 能量减少
                    bar.mBattleNumber.ShowHintNum(mPosition, mNumber, false, isActor, true);
                    bar.mBattleNumList.Remove(this);
                    break;

                case UnitHitEventState.ShieldDmg:
                    bar.mBattleNumber.ShowHintNum(mPosition, mNumber, false, isActor, false, true);
                    bar.mBattleNumList.Remove(this);
                    break;

                    case UnitHitEventState.Cure:
                    bar.mBattleNumber.ShowHintNum(mPosition, mNumber, false, isActor);
                    bar.mBattleCureNumList.Remove(this);
                    break;

                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Four queues, each with its own timer in Update, so normal, crit, cure and miss numbers pace
    /// themselves separately instead of waiting on one another.
    /// </summary>
    List<BattleNum> mBattleNumList = new  List<BattleNum>();
    List<BattleNum> mBattleCritNumList = new List<BattleNum>();
    List<BattleNum> mBattleCureNumList = new List<BattleNum>();
    List<BattleNum> mBattleTextNumList = new List<BattleNum>();

    private bool mVisible = true;

    static private BattleNumberBarU prefab = null;
    /// <summary>
    /// The first bar to start stays hidden as the template for Instantiate; the nodes are placed
    /// under that template's parent so pooled bars share its canvas.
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
            GameObject obj = new GameObject("NumberBarShowNode");
            obj.layer = (int)PublicConst.LayerSetting.UI;      //Layers.UI;   假号包没有Layers这个类
            mShowNode = obj.transform;
            mShowNode.SetParent(prefab.transform.parent);
            mShowNode.localScale = Vector3.one;
            mShowNode.transform.localPosition = new Vector3(1000, 1000, 0);
            BarManager.Instance.AddBarShowNode(mShowNode,1);
        }

        if (mCacheNode == null)
        {
            mCacheNode = new GameObject("NumberBarCacheNode").transform;
            mCacheNode.SetParent(prefab.transform.parent);
            mCacheNode.transform.localPosition = new Vector3(1000, 1000, 0);
            mCacheNode.localScale = Vector3.one;
        }

        if (!uiCamera)
        {
            uiCamera = UGUIMgr.Instance.UICamera;
        }
    }

    /// <summary>
    /// Swaps in a new offset and hands back the previous one so a caller can restore it later.
    /// </summary>
    public Vector3 SetOffset(Vector3 v)
    {
        Vector3 old = offset;
        offset = v;
        return old;
    }

    /// <summary>
    /// Reuses the first cached bar if any, otherwise clones the prefab; returns null only when the
    /// pool is empty and no prefab exists yet.
    /// </summary>
    public static BattleNumberBarU AddNumberBar(Transform parent, Vector3 offset)
    {
        if (mCacheNode.childCount > 0)
        {
            GameObject item = mCacheNode.GetChild(0).gameObject;

            BattleNumberBarU bar = InitNumberBar(item, parent, offset);
            bar.Visible = true;

            if (bar != null)
            {
                return bar;
            }
        }


    if (prefab != null)
        {
            GameObject NewObj = prefab.gameObject;

            if (NewObj != null)
            {
                GameObject item = UnityEngine.GameObject.Instantiate(NewObj, new Vector3(1000, 1000f, 0f), Quaternion.identity) as GameObject;
                BattleNumberBarU bar = InitNumberBar(item, parent, offset);
                bar.Visible = true;
                return bar;
            }
        }

        return null;
    }

    /// <summary>
    /// Moves the object under the show node, binds it to its unit and resets rotation and scale to
    /// MaxScale before activating it.
    /// </summary>
    private static BattleNumberBarU InitNumberBar(GameObject obj, Transform parent, Vector3 offset)
    {
        obj.transform.SetParent(mShowNode);
        BattleNumberBarU bar = obj.GetComponent<BattleNumberBarU>();
        bar.parent = parent;
        bar.offset = offset;

        {
            obj.transform.localEulerAngles = Vector3.zero;

            float mCameraSize = uiCamera.orthographicSize;

            obj.transform.localScale = new Vector3(MaxScale,MaxScale, MaxScale);
        }

        obj.SetActive(true);

        return bar;
    }

    const float MaxScale = 0.6f;
    /// <summary>
    /// Hides the bar, drops its buff info, queued numbers and spawned popups, and parks it under
    /// the cache node for reuse.
    /// </summary>
    public void Remove()
    {
        gameObject.SetActive(false);
        BattleNumberBarU bar = gameObject.GetComponent<BattleNumberBarU>();
        mBuffInfo.Clear();
        ClearBattleNumber();
        gameObject.transform.SetParent(mCacheNode);
    }

    public void ClearBattleNumber()
    {
        BattleNumberBarU bar = gameObject.GetComponent<BattleNumberBarU>();
        if (bar.mBattleNumList != null)
        {
            bar.mBattleNumList.Clear();
        }
        if (bar.mBattleCritNumList != null)
        {
            bar.mBattleCritNumList.Clear();
        }
        if (bar.mBattleCureNumList != null)
        {
            bar.mBattleCureNumList.Clear();
        }
        if (bar.mBattleTextNumList != null)
        {
            bar.mBattleTextNumList.Clear();
        }
        //清空显示

        int i = mBattleNumber.transform.childCount;
        for (int j = 0; j < i; j++)
        {
            GameObject.Destroy(mBattleNumber.transform.GetChild(j).gameObject);
        }
    }

    /// <summary>
    /// The timers keep counting while their queue is empty, so after a quiet spell the next queued
    /// number shows on the very next frame; after that each queue shows one entry per 0.15 s
    /// interval, so the fourth of four hits queued together appears about 0.45 s after the first.
    /// </summary>
    void Update()
    {
        mBattleNumTime += Time.deltaTime;
        if (mBattleNumList.Count > 0 && mBattleNumTime > 0.15f)
        {
            mBattleNumTime = 0f;
            mBattleNumList[0].ShowNumber();
        }

        mBattleCritNumTime += Time.deltaTime;
        if (mBattleCritNumList.Count > 0 && mBattleCritNumTime > 0.15f)
        {
            mBattleCritNumTime = 0f;
            mBattleCritNumList[0].ShowNumber();
        }

        mBattleCureNumTime += Time.deltaTime;
        if (mBattleCureNumList.Count > 0 && mBattleCureNumTime > 0.15f)
        {
            mBattleCureNumTime = 0f;
            mBattleCureNumList[0].ShowNumber();
        }

        mBattleTextNumTime += Time.deltaTime;
        if (mBattleTextNumList.Count > 0 && mBattleTextNumTime > 0.15f)
        {
            mBattleTextNumTime = 0f;
            mBattleTextNumList[0].ShowNumber();
        }
    }

    /// <summary>
    /// Not driven by Update, so the bar moves only when this is called. Once the unit's transform
    /// is gone (Unity reports destroyed objects as null) the bar returns itself to the pool.
    /// </summary>
    public void UpdatePosition()
    {
        if (parent != null && Camera.main != null && transform != null)
        {
            // The offset's z component lifts the anchor along the bar's up axis before the main
            // camera projects it to screen space.
            Vector3 screenPos = Camera.main.WorldToScreenPoint(parent.position + transform.up*offset.z);
            // Compares the raw projection before CalcPos alters it, so a unit that has not moved
            // skips the UI camera conversion.
            if (!lastScreenPos.Equals(screenPos))
            {
                lastScreenPos = screenPos;
                screenPos = CalcPos(screenPos);

                Vector3 NGUIPos = ScreenPointToNGUIInScreenWithoutAnchor(screenPos);
                NGUIPos.z = 0;
                transform.position = NGUIPos;
            }
        }
        else if (parent == null)
        {
            Remove();
        }
    }

    //超出屏幕的收回来一点点
    public Vector3 CalcPos(Vector3 ScreenPos)
    {
        float x = ScreenPos.x;
        RectTransform rectTransform = transform as RectTransform;
        if (x >= (-rectTransform.sizeDelta.x))
        {
            if (x <= (Screen.width + rectTransform.sizeDelta.x))
            {
                //计算跟屏幕中心的距离
                float Distance = x - Screen.width / 2;

                float Changed = Distance / 20;

                ScreenPos.x -= Changed;
            }
        }

        return ScreenPos;
    }

    //换成UI摄像机得到的点转换屏幕点
    private static Vector3 ScreenPointToNGUIInScreenWithoutAnchor(Vector3 screenPoint)
    {
        Vector3 pos = Vector3.zero;

        pos = uiCamera.ScreenToWorldPoint(screenPoint);

        return pos;
    }

    /// <summary>
    /// Walks backwards because DestroyImmediate removes each child at once, which would shift
    /// forward indices; the two nodes and the prefab survive.
    /// </summary>
    public static void Clear()
    {
        if (mShowNode != null)
        {
            for (int i = mShowNode.childCount - 1; i >= 0; i--)
            {
                GameObject obj = mShowNode.GetChild(i).gameObject;
                Object.DestroyImmediate(obj);
            }
        }
        if (mCacheNode != null)
        {
            for (int i = mCacheNode.childCount - 1; i >= 0; i--)
            {
                GameObject obj = mCacheNode.GetChild(i).gameObject;
                Object.DestroyImmediate(obj);
            }
        }
    }
    /// <summary>
    /// Does nothing while TianyuBattle.IsCity is set. Stores the bar's position raised by 40 on y,
    /// and routes DefEnergy, ShieldDmg and any other unlisted type into the normal queue.
    /// </summary>
    public void SetBattleNumber(float _num, UnitHitEventState type,bool isActor = false, bool isPet = false)
    {

        if (TianyuBattle.IsCity)
        {
            return;
        }

        BattleNum newBattleNum = new BattleNum();
        newBattleNum.mPosition = transform.position + new Vector3(0, 40, 0);       
        newBattleNum.type = type;
        newBattleNum.mNumber = (float)_num;
        newBattleNum.isActor = isActor;
        newBattleNum.isPet = isPet;
        newBattleNum.bar = this;

        switch (type)
        {
            case UnitHitEventState.Normal:
                mBattleNumList.Add(newBattleNum);
                break;
            case UnitHitEventState.Crit:
                mBattleCritNumList.Add(newBattleNum);
                break;
            case UnitHitEventState.Cure:
                mBattleCureNumList.Add(newBattleNum);
                break;
            case UnitHitEventState.Dodge:
            case UnitHitEventState.Parry:
                //闪避和招架用和一样的图形
                mBattleTextNumList.Add(newBattleNum);
                break;
            default:
                mBattleNumList.Add(newBattleNum);
                break;
        }
    }

    public void SetBuffInfo( BuffInfoTypeU buffType)
    {
        mBuffInfo.ShowBuffInfo( transform.position, buffType);
    }

    /// <summary>
    /// Writes whenever the stored flag or the object's actual active state differs, so the two stay
    /// in step even if something else deactivated the object.
    /// </summary>
    public bool Visible
    {
        set
        {
            if (mVisible != value || gameObject.activeSelf != value)
            {
                mVisible = value;
                gameObject.SetActive(mVisible);
            }
        }
        get
        {
            return mVisible;
        }
    }


    public void ShowBuffText(int textId)
    {
        mBuffInfo.ShowBuffText(textId, transform.position);
    }

    public void ShowEndBuffText(int textId)
    {
        mBuffInfo.ShowEndBuffText(textId, transform.position);
    }
}
