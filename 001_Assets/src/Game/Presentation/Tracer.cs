using UnityEngine;

/// <summary>
/// Drops an object (a dropped item) from where it is to a point on the ground in one second,
/// along an arc that bulges out on the chosen axis.
/// </summary>
public class Tracer : MonoBehaviour
{
    public enum AsixType
    {
        X,
        Y,
    }

    const float DROP_TIME = 1f;
    const float ARC_HEIGHT = 1f;

    private Vector3 mFrom;
    private Vector3 mTo;
    private AsixType mAxis;
    private float mTime = -1f;

    public bool IsDropping { get { return mTime >= 0f; } }

    public void Drop(Vector3 target, AsixType axis)
    {
        mFrom = transform.position;
        mTo = target;
        mAxis = axis;
        mTime = 0f;
    }

    void Update()
    {
        if (mTime < 0f)
        {
            return;
        }
        mTime += Time.deltaTime;
        float t = Mathf.Clamp01(mTime / DROP_TIME);
        Vector3 pos = Vector3.Lerp(mFrom, mTo, t);
        float arc = 4f * ARC_HEIGHT * t * (1f - t);
        if (mAxis == AsixType.X)
        {
            pos.x += arc;
        }
        else
        {
            pos.y += arc;
        }
        transform.position = pos;
        if (t >= 1f)
        {
            mTime = -1f;
        }
    }
}
