/*
 * Pools head-top UI markers that follow a world transform, and turns a tap on one into a
 * treasure-task completion request. The first instance to run Start becomes the static prefab and
 * is deactivated. That Start also creates a show node and a cache node beside it and stores the UI
 * camera, so AddInfoBar needs a Start to have run first. AddInfoBar reuses a cached child or
 * clones the prefab, then InitInteractInfoBar moves it under the show node and sets its target and
 * offset. Remove sends it back to the cache, and Clear destroys every pooled object.
 */
using UnityEngine;
using System;
using pomelo.area;
using CommonUnity3D;
using Pomelo.DotNetClient;

/// <summary>
/// 头顶文本
/// </summary>
public class TreasureBar : MonoBehaviour
{
    /// <summary>
    /// Static and shared by all instances: the show node holds active bars, the cache node holds
    /// removed ones waiting for reuse.
    /// </summary>
    private static Transform mShowNode;
    private static Transform mCacheNode;

    public Transform parent;
    public Vector3 offset;

    /// <summary>
    /// Filled once in Start; it sets the bar scale and converts screen points back to world space.
    /// </summary>
    private static Camera uiCamera;
    public Vector3 initBeginOffset;

    public Vector3 initEndOffset;

    /// <summary>
    /// Update writes the transform only when this projected position changes.
    /// </summary>
    private Vector3 lastPos = Vector3.zero;

    /// <summary>
    /// The first instance to start; it is kept inactive and used as the template for clones.
    /// </summary>
    private static TreasureBar prefab = null;
    

    void Start()
    {
        if (prefab == null)
        {
            prefab = this; 
            gameObject.SetActive(false);
        }

        if (mShowNode == null)
        {
            mShowNode = new GameObject("TreasureBarShowNode").transform;
            // Both nodes are siblings of the prefab, so pooled bars stay under the same UI parent.
            mShowNode.parent = prefab.transform.parent;
            mShowNode.localScale = Vector3.one;
            mShowNode.transform.localPosition = new Vector3(1000f, 1000f, 0f);
        }
        if (mCacheNode == null)
        {
            mCacheNode = new GameObject("TreasureBarCacheNode").transform;
            mCacheNode.parent = prefab.transform.parent;
            mShowNode.transform.localPosition = new Vector3(1000f, 1000f, 0f);
            mCacheNode.localScale = Vector3.one;
        }

        if (!uiCamera)
        {
            uiCamera = UGUIMgr.Instance.UICamera;
        }
    }


    public static TreasureBar AddInfoBar(Transform parent, Vector3 offset)
    {
        // The first cached child is reused before any new clone is made.
        if (mCacheNode.childCount > 0)
        {
            GameObject obj = mCacheNode.GetChild(0).gameObject;
            TreasureBar infoBar = InitInteractInfoBar(obj, parent, offset);
            if (infoBar != null)
            {
                return infoBar;
            }
        }

        if (prefab != null)
        {
            GameObject copy = prefab.gameObject;
            if (copy != null)
            {
                GameObject obj =
                    (GameObject) Instantiate(copy, new Vector3(1000f, 1000f, 0f), Quaternion.identity);
                TreasureBar infoBar = InitInteractInfoBar(obj, parent, offset);   
                return infoBar;
            }
        }

        return null;
    }


    private static TreasureBar InitInteractInfoBar(GameObject obj, Transform parent, Vector3 offset)
    {
        obj.transform.SetParent(mShowNode);
        TreasureBar infoBar = obj.GetComponent<TreasureBar>();
        infoBar.parent = parent;
        infoBar.offset = offset;
        infoBar.initBeginOffset = offset;
        // The end offset is one unit further along z, e.g. offset (0,0,2) gives (0,0,3).
        infoBar.initEndOffset = infoBar.initBeginOffset + new Vector3(0, 0, 1);
        obj.transform.localEulerAngles = Vector3.zero;
        // Scale follows the UI camera's orthographic size, e.g. size 5 gives scale (5,5,5).
        float size = uiCamera.orthographicSize;
        obj.transform.localScale = new Vector3(size, size, size);

        obj.SetActive(true);

        return infoBar;
    }

    public void Remove()
    {
        gameObject.SetActive(false);
        // The object is not destroyed; parenting it under the cache node lets the next AddInfoBar
        // pick it up.
        gameObject.transform.SetParent(mCacheNode);
    }

    void Update()
    {
        if (parent != null && Camera.main != null && transform != null)
        {
            // Only offset.z is used, applied along this bar's up vector from the target's
            // position.
            Vector3 pos = Camera.main.WorldToScreenPoint(parent.position + transform.up * offset.z);
            Vector3 screenPos = ScreenPointToNGUIInScreenWithoutAnchor(pos);
            screenPos = new Vector3(screenPos.x, screenPos.y, 0);
            if (!lastPos.Equals(screenPos))
            {
                lastPos = screenPos;
                transform.position = screenPos;
            }
        }
    }

    /// <summary>
    /// Converts the point only through the UI camera's ScreenToWorldPoint, with no anchor
    /// adjustment.
    /// </summary>
    private static Vector3 ScreenPointToNGUIInScreenWithoutAnchor(Vector3 screenPoint)
    {
        Vector3 pos = Vector3.zero;
        pos = uiCamera.ScreenToWorldPoint(screenPoint);
        return pos;
    }

    public static void Clear()
    {
        if (mShowNode != null)
        {
            // Destroy runs after 0.3 seconds, so children stay in the hierarchy while the loop
            // indexes them.
            for (int i = mShowNode.childCount - 1; i >= 0; i--)
            {
                GameObject obj = mShowNode.GetChild(i).gameObject;
                Destroy(obj, 0.3f);
            }
        }
        if (mCacheNode != null)
        {
            for (int i = mCacheNode.childCount - 1; i >= 0; i--)
            {
                GameObject obj = mCacheNode.GetChild(i).gameObject;
                Destroy(obj, 0.3f);
            }
        }
    }
    
    public void onPointUp()
    {
        // A request is sent only when a treasure id is positive and a treasure point is set.
        if (DataMgr.Instance.UserData.TreasureId > 0 && DataMgr.Instance.UserData.TreasurePoint!=string.Empty)
        {
            TianyuNetManage.Instance.NetClient.GameSocket.rewardTaskHandler.completeFindItemTaskRequest(
                DataMgr.Instance.UserData.TreasureId,
                delegate(PomeloException ex, CompleteFindItemTaskResponse responce)
                {
                    // The callback clears both values whether or not ex is set.
                    DataMgr.Instance.UserData.TreasureId = 0;
                    DataMgr.Instance.UserData.TreasurePoint = string.Empty;
                    if (TianyuBattle.Instance != null)
                    {
                        TianyuBattle.Instance.PlayEffectAnimation("/res/effect/item/ef_item_chest.assetbundles", delegate(AnimationInfo sender){ }, false, "foot_buff");
                    }

                }, null);
        }
    }

    public void onPointDown()
    {
        
    }
}
