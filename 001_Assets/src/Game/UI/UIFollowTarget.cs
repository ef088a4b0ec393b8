using UnityEngine;

/// <summary>
/// Keeps a UI element (a head label, a bar) over a scene object: each frame the target's position
/// plus offset is taken through the game camera to the screen, then through the UI camera back
/// into the UI. With UpdateOnce it is placed once and then left.
/// </summary>
public class UIFollowTarget : MonoBehaviour
{
    public Transform target;

    public Camera GameCamera;

    public Vector3 offset;

    public bool UpdateOnce;

    private bool mPlaced;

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
        Camera gameCamera = GameCamera != null ? GameCamera : Camera.main;
        Camera uiCamera = UGUIMgr.Instance != null ? UGUIMgr.Instance.UICamera : null;
        if (gameCamera == null || uiCamera == null)
        {
            return;
        }
        Vector3 screen = gameCamera.WorldToScreenPoint(target.position + offset);
        Vector3 pos = uiCamera.ScreenToWorldPoint(screen);
        transform.position = new Vector3(pos.x, pos.y, transform.position.z);
        mPlaced = true;
    }
}
