/*
 * Sets and reads the draw order of a GameObject hierarchy. For UI it adds or reuses a Canvas with
 * overrideSorting on and the given sortingOrder, plus a GraphicRaycaster so the canvas still gets
 * pointer input. Otherwise it writes sortingOrder onto every Renderer below the object. Every
 * apply also moves the whole hierarchy onto one layer. An instance remembers target, depth and UI
 * flag; the static helpers need no instance.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIDepthUnit
{
    private GameObject m_Target;
    private int m_Depth;
    private bool m_IsUI = true;

    public UIDepthUnit()
    {

    }
    /// <summary>
    /// This constructor applies the depth immediately, whereas the empty constructor and SetTarget
    /// only store values.
    /// </summary>
    public UIDepthUnit(GameObject go, int depth, bool isUI = true)
    {
        m_Target = go;
        m_Depth = depth;
        m_IsUI = isUI;
        SetDepthHandler();
    }

    public GameObject Target
    {
        get { return m_Target; }
    }
    public bool IsUI
    {
        get { return m_IsUI; }
    }
    public int Depth
    {
        get { return m_Depth; }
    }

    /// <summary>
    /// This only records the values; call SetDepth to apply them.
    /// </summary>
    public void SetTarget(GameObject go, int depth, bool isUI = true)
    {
        m_Target = go;
        m_Depth = depth;
        m_IsUI = isUI;
    }
    public void SetDepth(int depth)
    {
        SetDepth(m_Target, depth);
    }
    public void SetDepth(GameObject go, int depth)
    {
        SetDepth(go, depth, m_IsUI);
    }
    public void SetDepth(GameObject go, int depth, bool isUI)
    {
        m_Target = go;
        m_Depth = depth;
        m_IsUI = isUI;
        SetDepthHandler();
    }
    

    void SetDepthHandler()
    {
        if (m_Target == null)
        {
            Debugger.LogWarning("Depth target not find！");
            return;
        }
        // Layer 5 is Unity's built-in UI layer, so instance calls always move the hierarchy there,
        // even for non-UI targets.
        SetDepthHandler(m_Target, m_Depth, m_IsUI, 5);
    }
    public static void SetDepthHandler(GameObject go, int depth, bool isUI, PublicConst.LayerSetting layer)
    {
        SetDepthHandler(go, depth, isUI, (int)layer);
    }
    public static void SetDepthHandler(GameObject go, int depth, bool isUI, int layer = 5)
    {
        try
        {
            if (null == go)
            {
                Debugger.LogWarning("Depth target not find！");
                return;
            }

            go.layer = layer;

            // SetLayer covers go itself and its inactive children too, because
            // GetComponentsInChildren with true includes the root and hidden objects.
            SetLayer(go, layer);

            if (isUI)
            {
                GraphicRaycaster graphic = go.GetComponent<GraphicRaycaster>();
                if (null == graphic)
                    graphic = go.AddComponent<GraphicRaycaster>();

                Canvas canvas = go.GetComponent<Canvas>();
                if (null == canvas)
                    canvas = go.AddComponent<Canvas>();
                // Without overrideSorting, a nested canvas would take its order from its parent
                // canvas and ignore sortingOrder.
                canvas.overrideSorting = true;
                canvas.sortingOrder = depth;

            }
            else
            {
                // Inactive renderers are included, so they already have the right order when they
                // are shown.
                Renderer[] renderers = go.GetComponentsInChildren<Renderer>(true);
                int tempNum = renderers.Length;
                for (int i = 0; i < tempNum; ++i)
                {
                    Renderer render = renderers[i];
                    render.sortingOrder = depth;
                }
            }
        }
        catch (System.Exception exp)
        {
            // Errors are logged and not rethrown, so a failed apply leaves whatever was already
            // changed.
            Debugger.LogException(exp);
        }
    }
    public static void SetDepthByUI(GameObject go, GameObject parent, int localDepth, bool isUI, PublicConst.LayerSetting layer = PublicConst.LayerSetting.UI)
    {
        SetDepthByUI(go, parent, localDepth, isUI, (int)layer);
    }
    /// <summary>
    /// The parent is always read as UI. For example, a parent canvas at sortingOrder 100 with
    /// localDepth 5 gives 105. The layer defaults to 0 here, unlike the enum overload.
    /// </summary>
    public static void SetDepthByUI(GameObject go, GameObject parent, int localDepth, bool isUI, int layer = 0)
    {
        int depth = GetDepthHandler(parent, true) + localDepth;
        SetDepthHandler(go, depth, isUI, layer);
    }

    /// <summary>
    /// For UI this looks for a canvas on the object first, then on its ancestors, and returns 0 if
    /// there is none. Otherwise it returns the order of the last renderer in the array, or 0 when
    /// there are no renderers.
    /// </summary>
    public static int GetDepthHandler(GameObject go, bool isUI)
    {
        int depth = 0;
        if (isUI)
        {
            Canvas canvas = go.GetComponent<Canvas>();
            if (null == canvas)
                canvas = go.GetComponentInParent<Canvas>();

            if (null == canvas)
            {
                Debugger.LogWarning("Depth target not find！");
                return depth;
            }
            depth = canvas.sortingOrder;
        }
        else
        {
            Renderer[] renderers = go.GetComponentsInChildren<Renderer>(true);
            int tempNum = renderers.Length;
            for (int i = 0; i < tempNum; ++i)
            {
                Renderer render = renderers[i];
                depth = render.sortingOrder;
            }
        }
        return depth;
    }

    public static void SetLayer(GameObject go, PublicConst.LayerSetting layer)
    {
        SetLayer(go, (int)layer);
    }
    public static void SetLayer(GameObject go, int layer)
    {
        if (null != go)
        {
            Transform[] objs = go.GetComponentsInChildren<Transform>(true);
            // For a one-dimensional array, GetLength(0) equals Length.
            int length = objs.GetLength(0);
            for (int i = 0; i < length; ++i)
            {
                objs[i].gameObject.layer = layer;
            }
        }
    }
}
