using UnityEngine;

/// <summary>
/// A part (a weapon's ribbon, a tail) hung between two points of its owner: after it is hooked
/// it follows the from point with damping and turns toward the to point.
/// </summary>
public class DampingJoint : MonoBehaviour
{
    public float damping = 10f;

    private Transform mFrom;
    private Transform mTo;

    public void Hook(Transform from, Transform to)
    {
        mFrom = from;
        mTo = to;
        transform.position = from.position;
    }

    void LateUpdate()
    {
        if (mFrom == null || mTo == null)
        {
            return;
        }
        transform.position = Vector3.Lerp(transform.position, mFrom.position, Mathf.Clamp01(damping * Time.deltaTime));
        Vector3 dir = mTo.position - transform.position;
        if (dir.sqrMagnitude > 1e-6f)
        {
            transform.rotation = Quaternion.LookRotation(dir);
        }
    }
}
