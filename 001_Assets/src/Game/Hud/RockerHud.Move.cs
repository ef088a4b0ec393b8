using UnityEngine;

/// <summary>
/// The rocker's move: a touch begins it only inside the lower-left part of the screen; while the
/// finger moves, the knob follows it up to rockerRange from the centre and the direction (unit
/// length) goes out; ending puts the knob back and tells OnRockerStop.
/// </summary>
public partial class RockerHud
{
    private bool TryToMove(Vector2 fingerPos, Type type, out Vector2 posVec)
    {
        posVec = Vector2.zero;
        switch (type)
        {
            case Type.Begin:
                return fingerPos.x < Screen.width / mRockerRange.x && fingerPos.y < Screen.height / mRockerRange.y;
            case Type.End:
                if (rocker != null)
                {
                    rocker.transform.localPosition = Vector3.zero;
                }
                if (OnRockerStop != null)
                {
                    OnRockerStop(0f, 0f);
                }
                return true;
            default:
                if (uiCamera == null)
                {
                    return false;
                }
                Vector3 center = uiCamera.WorldToScreenPoint(gameObject.transform.position);
                Vector2 delta = fingerPos - new Vector2(center.x, center.y);
                if (delta.magnitude < 1f)
                {
                    return false;
                }
                posVec = delta.normalized;
                if (rocker != null)
                {
                    rocker.transform.localPosition = delta.magnitude > rockerRange ? posVec * rockerRange : delta;
                }
                return true;
        }
    }
}
