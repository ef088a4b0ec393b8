using UnityEngine;

/// <summary>
/// Keeps a particle effect put into the UI at the UI's scale: particles ignore their transform's
/// scale, so each system's start size and speed follow the effect's world scale, taken against
/// the sizes the effect was made with.
/// </summary>
public class ParticleScale : MonoBehaviour
{
    private ParticleSystem[] mSystems;
    private float[] mSizes;
    private float[] mSpeeds;
    private float mScale = 1f;

    void Start()
    {
        mSystems = GetComponentsInChildren<ParticleSystem>(true);
        mSizes = new float[mSystems.Length];
        mSpeeds = new float[mSystems.Length];
        for (int i = 0; i < mSystems.Length; i++)
        {
            mSizes[i] = mSystems[i].startSize;
            mSpeeds[i] = mSystems[i].startSpeed;
        }
        Apply();
    }

    void LateUpdate()
    {
        if (!Mathf.Approximately(transform.lossyScale.x, mScale))
        {
            Apply();
        }
    }

    private void Apply()
    {
        mScale = transform.lossyScale.x;
        for (int i = 0; i < mSystems.Length; i++)
        {
            if (mSystems[i] != null)
            {
                mSystems[i].startSize = mSizes[i] * mScale;
                mSystems[i].startSpeed = mSpeeds[i] * mScale;
            }
        }
    }
}
