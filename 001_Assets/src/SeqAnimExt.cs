/*
 * Plays a queue of animation clips one after another and pools both the sequences and their clip
 * entries. Callers get a sequence from CreateSeqAnim, queue entries from CreateAnimData, and set
 * PlayAnim and IsAnimPlaying. Each update counts down the current clip and starts the next one
 * once time runs out or the clip stops. When the queue is empty, the sequence disposes itself and
 * reports through OnFinish.
 */
using System;
using CommonAIClient.Unity.Battle;
using UnityEngine;
using CommonLang;

public class SeqAnimExt : SeqAnim
{
    public Action<bool> OnFinish;   // 成功or失败了并结束
    public Func<string, bool> IsAnimPlaying;
    private AnimDataExt mLastData = null;

    private static CommonLang.ObjectPool<SeqAnimExt> gSeqAnimPool = new CommonLang.ObjectPool<SeqAnimExt>(null, null, null);

    private static CommonLang.ObjectPool<AnimDataExt> gAnimDataPool = new CommonLang.ObjectPool<AnimDataExt>(null, null, null);

    public static SeqAnimExt CreateSeqAnim()
    {
        SeqAnimExt seqAnim = gSeqAnimPool.Get();
        seqAnim.Reset();
        return seqAnim;
    }

    public static void ReleaseSeqAnim(SeqAnimExt seqAnim)
    {
        if (seqAnim != null)
            gSeqAnimPool.Release(seqAnim);
        else
            Debug.LogWarning("release a null seq anim!");
    }

    public static AnimDataExt CreateAnimData()
    {
        AnimDataExt animData = gAnimDataPool.Get();
        animData.Reset();
        return animData;
    }

    public static void ReleaseAnimData(AnimDataExt animData)
    {
        if (animData != null)
            gAnimDataPool.Release(animData);
    }

    protected override void OnUpdate(float deltaTime)
    {
        mDuration -= deltaTime;

        // Waits while the current clip has time left and is still playing. For example, with a
        // duration of 1.0 and updates of 0.3, it holds for three updates and advances on the
        // fourth, when the duration reaches -0.2.
        if (mLastData != null && mDuration > 0.0f && IsAnimPlaying(mLastData.name))
            return;

        if (mSeqAnim.Count <= 0)
        {
            // 本序列播放完毕了
            Dispose();
        }
        else
        {
            // Takes the head of the queue, so the following updates wait on this clip's duration.
            mLastData = mSeqAnim[0] as AnimDataExt;
            mSeqAnim.RemoveAt(0);
            mDuration = mLastData.duration;
            PlayAnim(mLastData.name, mLastData.crossFade, mLastData.wrapMode, mLastData.speed);
        }
    }

    public void Reset()
    {
        mDisposed = false;
        IsAnimPlaying = null;
        OnFinish = null;
        mLastData = null;

        // Returns the queued entries to their pool before the list is cleared.
        for (int i = 0; i < mSeqAnim.Count; i++)
            ReleaseAnimData(mSeqAnim[i] as AnimDataExt);

        mSeqAnim.Clear();
        PlayAnim = null;
    }

    protected override void OnDispose()
    {
        IsAnimPlaying = null;

        if (OnFinish != null)
        {
            // Reports true only if every queued clip was started. Disposing early with entries
            // left reports false.
            OnFinish(mSeqAnim.Count == 0);
            OnFinish = null;
        }

        for (int i = 0; i < mSeqAnim.Count; i++)
            ReleaseAnimData(mSeqAnim[i] as AnimDataExt);

        mSeqAnim.Clear();
        mLastData = null;
        PlayAnim = null;
    }
}
