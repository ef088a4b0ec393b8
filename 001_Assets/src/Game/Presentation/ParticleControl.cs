using UnityEngine;

/// <summary>
/// On a particle system of a pooled effect: remembers where the system sat when the effect was
/// made, and Reset puts it back there before the effect plays again.
/// </summary>
public class ParticleControl : MonoBehaviour
{
    private Vector3 mPosition;
    private Quaternion mRotation;
    private Vector3 mScale;
    private bool mSaved;

    void Awake()
    {
        mPosition = transform.localPosition;
        mRotation = transform.localRotation;
        mScale = transform.localScale;
        mSaved = true;
    }

    public void Reset()
    {
        if (!mSaved)
        {
            return;
        }
        transform.localPosition = mPosition;
        transform.localRotation = mRotation;
        transform.localScale = mScale;
    }
}
