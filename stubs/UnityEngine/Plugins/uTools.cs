// Stand-in for the uTools tween plug-in: position/scale/alpha tweens (from, to, delay, duration) run on the frame loop; onFinished (a scene can wire it) fires when one ends.
using UnityEngine;
using UnityEngine.Events;

namespace uTools
{
    public enum EaseType { linear, easeInQuad, easeOutQuad, easeInOutQuad, easeInExpo, easeOutExpo, easeInOutExpo }
    public enum LoopStyle { Once, Loop, PingPong }

    /// <summary>Runs once from its start (or Begin): waits delay, then moves the value from 'from' to 'to' over duration.</summary>
    public abstract class uTweener : MonoBehaviour
    {
        public float delay;
        public float duration = 1f;
        public EaseType method = EaseType.linear;
        public LoopStyle loopStyle = LoopStyle.Once;
        public UnityEvent onFinished = new UnityEvent();
        private float elapsed;
        private bool finished;

        public bool isFinished { get { return finished; } }

        protected abstract void OnValue(float factor);

        public void ResetToBeginning() { elapsed = 0f; finished = false; OnValue(0f); }
        public void Play() { ResetToBeginning(); enabled = true; }

        private void OnEnable() { elapsed = 0f; finished = false; }

        private void Update()
        {
            if (finished) return;
            elapsed += Time.deltaTime;
            float t = elapsed - delay;
            if (t < 0f) return;
            float p = duration <= 0f ? 1f : Mathf.Clamp01(t / duration);
            // PingPong shows 'to' at the end of each cycle and then restarts from 'from', just as
            // Loop does, so it never runs backwards as uTools' PingPong does.
            if (p >= 1f && loopStyle != LoopStyle.Once) { elapsed = delay; p = loopStyle == LoopStyle.PingPong ? 1f : 0f; }
            OnValue(Ease(p));
            if (p >= 1f && loopStyle == LoopStyle.Once)
            {
                finished = true;
                enabled = false;
                onFinished.Invoke();
            }
        }

        private float Ease(float t)
        {
            switch (method)
            {
                case EaseType.easeInQuad: return t * t;
                case EaseType.easeOutQuad: return -t * (t - 2f);
                case EaseType.easeInOutQuad: return t < 0.5f ? 2f * t * t : -1f + (4f - 2f * t) * t;
                case EaseType.easeInExpo: return t <= 0f ? 0f : Mathf.Pow(2f, 10f * (t - 1f));
                case EaseType.easeOutExpo: return t >= 1f ? 1f : 1f - Mathf.Pow(2f, -10f * t);
                case EaseType.easeInOutExpo: return t < 0.5f ? 0.5f * Mathf.Pow(2f, 10f * (2f * t - 1f)) : 0.5f * (2f - Mathf.Pow(2f, -10f * (2f * t - 1f)));
                default: return t;
            }
        }

        protected static T Begin<T>(GameObject go, float duration, float delay) where T : uTweener
        {
            T t = go.GetComponent<T>();
            if (t == null) t = go.AddComponent<T>();
            t.duration = duration;
            t.delay = delay;
            t.elapsed = 0f;
            t.finished = false;
            t.enabled = true;
            return t;
        }
    }

    public class uTweenPosition : uTweener
    {
        public Vector3 from;
        public Vector3 to;
        protected override void OnValue(float factor) { transform.localPosition = Vector3.Lerp(from, to, factor); }
        public static uTweenPosition Begin(GameObject go, Vector3 from, Vector3 to, float duration, float delay)
        {
            uTweenPosition t = Begin<uTweenPosition>(go, duration, delay);
            t.from = from; t.to = to;
            return t;
        }
    }

    public class uTweenScale : uTweener
    {
        public Vector3 from = Vector3.one;
        public Vector3 to = Vector3.one;
        protected override void OnValue(float factor) { transform.localScale = Vector3.Lerp(from, to, factor); }
        public static uTweenScale Begin(GameObject go, Vector3 from, Vector3 to, float duration, float delay)
        {
            uTweenScale t = Begin<uTweenScale>(go, duration, delay);
            t.from = from; t.to = to;
            return t;
        }
    }

    /// <summary>The alpha of the object's view, read by whatever draws it.</summary>
    public class uTweenAlpha : uTweener
    {
        public float from = 1f;
        public float to = 1f;
        /// <summary>
        /// Only this property changes: no graphic's colour is touched here, while uTools sets the
        /// alpha on the target's graphic.
        /// </summary>
        public float value { get; private set; } = 1f;
        protected override void OnValue(float factor) { value = Mathf.Lerp(from, to, factor); }
        public static uTweenAlpha Begin(GameObject go, float from, float to, float duration, float delay)
        {
            uTweenAlpha t = Begin<uTweenAlpha>(go, duration, delay);
            t.from = from; t.to = to;
            return t;
        }
    }
}
