/*
 * Plays scene animations by index. A singleton manager takes the Animations list from a
 * SceneAnimation component on the given object. DoAnimation plays one entry with StopAll, and
 * Clear drops the list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
public class SceneAnimation : MonoBehaviour
{
    public List<Animation> Animations;
}

public class SceneAnimationMgr
{
    List<Animation> mAnimations;

    private static SceneAnimationMgr mInstance;
    public static SceneAnimationMgr Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new SceneAnimationMgr();
            }
            return mInstance;
        }
    }
    public void InitObj(GameObject obj)
    {
        SceneAnimation anim = obj.GetComponent<SceneAnimation>();
        if (anim != null)
        {
            // This stores the component's own list reference, not a copy.
            mAnimations = anim.Animations;
        }
    }

    public void DoAnimation(int index)
    {
        if (mAnimations != null && index < mAnimations.Count)
        {
            mAnimations[index].Play(PlayMode.StopAll);
        }
    }
    public void Clear()
    {
        if (mAnimations != null)
        {
            // Because the list is shared, clearing it here also empties the component's Animations
            // list.
            mAnimations.Clear();
            mAnimations = null;
        }
    }
}
