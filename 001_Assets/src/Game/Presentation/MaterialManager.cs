using System;
using UnityEngine;

/// <summary>Material states a unit's renderer can be put in for a while (dissolving when it dies).</summary>
public enum StateMaterial
{
    NORMAL,
    DISSOLOVE,
}

/// <summary>
/// On each renderer of a unit's model: keeps the materials it was loaded with, and while a state
/// is set, calls the state's step every frame with the milliseconds since the state began.
/// </summary>
public class MaterialManager : MonoBehaviour
{
    private Renderer mRenderer;
    private Material[] mOrgMats;
    private StateMaterial mState = StateMaterial.NORMAL;
    private Action<Renderer, float> mStateStep;
    private float mStateTime;

    public StateMaterial State { get { return mState; } }

    public void SaveOrgMat()
    {
        mRenderer = GetComponent<Renderer>();
        if (mRenderer != null)
        {
            mOrgMats = mRenderer.sharedMaterials;
        }
    }

    public void ResetMatState()
    {
        mState = StateMaterial.NORMAL;
        mStateStep = null;
        mStateTime = 0;
        if (mRenderer != null && mOrgMats != null)
        {
            mRenderer.sharedMaterials = mOrgMats;
        }
    }

    public void AddMatState(StateMaterial state, Action<Renderer, float> step)
    {
        mState = state;
        mStateStep = step;
        mStateTime = 0;
    }

    void Update()
    {
        if (mStateStep == null || mRenderer == null)
        {
            return;
        }
        mStateTime += Time.deltaTime * 1000f;
        mStateStep(mRenderer, mStateTime);
    }
}
