// Stand-in for CommonAIClient.Unity.Battle.SeqAnim: a queue of animations a unit plays one after another.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace CommonAIClient.Unity.Battle
{
    public class SeqAnim : IDisposable
    {
        /// <summary>One step: which animation, how long it holds, and how it plays.</summary>
        public class AnimData
        {
            public string name = string.Empty;
            public float duration;
            public bool crossFade;
            public WrapMode wrapMode = WrapMode.Once;
            public float speed = 1f;
        }

        /// <summary>Plays a step on the unit (name, crossFade, wrapMode, speed).</summary>
        public Func<string, bool, WrapMode, float, bool> PlayAnim;
        protected readonly List<AnimData> mSeqAnim = new List<AnimData>();
        protected float mDuration;
        protected bool mDisposed;

        public bool IsDisposed { get { return mDisposed; } }
        public int Count { get { return mSeqAnim.Count; } }

        public void AddAnim(AnimData data) { mSeqAnim.Add(data); }

        public void Update(float deltaTime)
        {
            if (mDisposed) return;
            OnUpdate(deltaTime);
        }

        /// <summary>Starts the next step when the current one's time is up.</summary>
        protected virtual void OnUpdate(float deltaTime)
        {
            mDuration -= deltaTime;
            if (mDuration > 0f) return;
            if (mSeqAnim.Count == 0) { Dispose(); return; }
            AnimData d = mSeqAnim[0];
            mSeqAnim.RemoveAt(0);
            mDuration = d.duration;
            if (PlayAnim != null) PlayAnim(d.name, d.crossFade, d.wrapMode, d.speed);
        }

        public void Dispose()
        {
            if (mDisposed) return;
            mDisposed = true;
            OnDispose();
        }

        protected virtual void OnDispose() { mSeqAnim.Clear(); }
    }
}
