/*
 * Pools UI text labels that follow world transforms through a UIFollowTarget component. The first
 * Start records prefabObj as a shared template and creates static show and cache nodes under its
 * own object. AddTextLabel takes the first cached label or instantiates the template, moves it
 * under the show node and configures the follow target. SetText fills in the Text component.
 * Remove deactivates a label and parks it in the cache, and RemoveAll does this for every shown
 * label. Start must have run before any label is added.
 */
using UnityEngine;

/// <summary>
/// 头顶文本
/// </summary>
public class TextLabel : MonoBehaviour {

    public GameObject prefabObj;

    static private Transform mShowNode; // 显示节点 避免被清理
    static private Transform mCacheNode; // 缓存节点 避免被清理

    static GameObject prefab = null;

	// Use this for initialization
	void Start () {
		// Only the first instance's prefabObj is used, because the field is static.
		if(prefab == null){
            prefab = prefabObj;
		}

        if (mShowNode == null)
        {
            mShowNode = new GameObject("TextLabelShowNode").transform;
            // Both nodes hang under the first instance's object, so pooled labels live and die
            // with that object.
            mShowNode.parent = this.gameObject.transform;

            mShowNode.localScale = Vector3.one;
            mShowNode.transform.localPosition = new Vector3(1000, 1000, 0);
        }
        if (mCacheNode == null)
        {
            mCacheNode = new GameObject("TextLabelCacheNode").transform;
            mCacheNode.parent = this.gameObject.transform;
            mShowNode.transform.localPosition = new Vector3(1000, 1000, 0);
            mCacheNode.localScale = Vector3.one;
        }
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    static public GameObject AddTextLabel(Transform parent, Vector3 offset, bool updateOnce = false,Camera forceCamera= null)
    {
        //判断缓存
        GameObject obj;
        // mCacheNode is null until Start has run, so calling this earlier throws.
        if (mCacheNode.childCount > 0)
        {
            obj = mCacheNode.GetChild(0).gameObject;
        }
        else
        {
            obj = (GameObject)Instantiate(prefab,
                        new Vector3(1000, 1000, 1000), Quaternion.identity);
        }

        GameObject go = InitTextLabel(obj, parent, offset, updateOnce);

        // The template must carry a UIFollowTarget; otherwise GetComponent returns null and this
        // line throws.
        go.GetComponent<UIFollowTarget>().target =  parent;

        // When forceCamera is null, a reused label keeps whatever GameCamera it was given on an
        // earlier use.
        if (forceCamera != null)
        {
            go.GetComponent<UIFollowTarget>().GameCamera = forceCamera;
        }
        return go;
    }

    static private GameObject InitTextLabel(GameObject obj, Transform parent ,Vector3 offset,bool updateOnce = false){

        obj.transform.SetParent(mShowNode);
        obj.transform.localScale = Vector3.one;
        UIFollowTarget uit = obj.GetComponent<UIFollowTarget>();
        uit.offset = offset;
        uit.UpdateOnce = updateOnce;
        obj.SetActive(true);
        // 出水描边
        UnityEngine.UI.Outline outline = obj.GetComponent<UnityEngine.UI.Outline>();
        if (outline != null)
        {
            outline.effectDistance = Vector2.one;
        }
        return obj;
    }

    /// <summary>
    /// Expects a UI Text component on obj; color and size are overwritten on every call.
    /// </summary>
    public static void SetText(GameObject obj, string text,Color c,int size){
        UnityEngine.UI.Text textLabel = obj.GetComponent<UnityEngine.UI.Text>();
        textLabel.text = text;
        textLabel.color = c;
        textLabel.fontSize = size;
    }

    public static void Remove(GameObject obj)
    {
        obj.SetActive(false);
        obj.transform.SetParent(mCacheNode);
    }
    public static void RemoveAll()
    {

        if (mShowNode != null)
        {
            Transform showDynNode = mShowNode.GetComponentInChildren<Transform>();
            if (showDynNode != null)
            {
                // Each Remove reparents child 0 into the cache, so the count drops on every pass
                // and the loop ends.
                while (showDynNode.childCount > 0)
                {
                    Remove(showDynNode.GetChild(0).gameObject);
                }
            }
        }
    }
}
