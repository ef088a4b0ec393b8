using UnityEngine;

/// <summary>
/// Keeps a UI element (a head label, a bar) over a scene object: each frame the target's position
/// plus offset is taken through the game camera to the screen, then through the UI camera back
/// into the UI. With UpdateOnce it is placed once and then left. With disableIfInvisible the
/// element's children are hidden while the target is behind the game camera or off screen.
/// </summary>
public class UIFollowTarget : MonoBehaviour
{
    public Transform target;

    public Camera gameCamera;

    public Camera uiCamera;

    public bool disableIfInvisible;

    public Vector3 offset;

    public bool UpdateOnce;

    private bool mPlaced;

    /// <summary>The camera that sees the target; the main camera when none is set.</summary>
    public Camera GameCamera
    {
        get { return gameCamera != null ? gameCamera : Camera.main; }
        set { gameCamera = value; }
    }

    /// <summary>The camera of the UI; the UI manager's when none is set.</summary>
    public Camera UICamera
    {
        get { return uiCamera != null ? uiCamera : (UGUIMgr.Instance != null ? UGUIMgr.Instance.UICamera : null); }
    }

    void OnEnable()
    {
        mPlaced = false;
    }

    void LateUpdate()
    {
        if (target == null || (UpdateOnce && mPlaced))
        {
            return;
        }
        Camera game = GameCamera;
        Camera ui = UICamera;
        if (game == null || ui == null)
        {
            return;
        }
        Vector3 screen = game.WorldToScreenPoint(target.position + offset);
        if (disableIfInvisible)
        {
            bool visible = screen.z > 0 && screen.x >= 0 && screen.y >= 0 && screen.x <= Screen.width && screen.y <= Screen.height;
            for (int i = 0; i < transform.childCount; i++)
            {
                transform.GetChild(i).gameObject.SetActive(visible);
            }
        }
        Vector3 pos = ui.ScreenToWorldPoint(screen);
        transform.position = new Vector3(pos.x, pos.y, transform.position.z);
        mPlaced = true;
    }
}
