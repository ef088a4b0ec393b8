// Stand-in for CommonUnity3D.UGUIAction: timed fade/move/scale/delay actions a DisplayNode runs each frame, calling back when done.
using System;
using CommonUnity3D.UGUI;
using UnityEngine;

namespace CommonUnity3D.UGUIAction
{
    public enum EaseType
    {
        none, easeInQuad, easeOutQuad, easeInOutQuad, easeInCubic, easeOutCubic, easeInOutCubic, easeInQuart, easeOutQuart,
        easeInOutQuart, easeInQuint, easeOutQuint, easeInOutQuint, easeInSine, easeOutSine, easeInOutSine, easeInExpo, easeOutExpo,
        easeInOutExpo, easeInCirc, easeOutCirc, easeInOutCirc, linear, spring, easeInBounce, easeOutBounce, easeInOutBounce,
        easeInBack, easeOutBack, easeInOutBack, easeInElastic, easeOutElastic, easeInOutElastic, punch,
    }

    public delegate void ActionFinishHandler(IActionCompment sender);

    /// <summary>An action on a node: started once, stepped each frame until done.</summary>
    public interface IActionCompment
    {
        bool IsEnd { get; }
        /// <summary>The node's alpha when the action stopped.</summary>
        float Alpha { get; }
        void onStart(DisplayNode node);
        void onUpdate(DisplayNode node, float deltaTime);
        void onStop(DisplayNode node, bool finished);
    }

    public abstract class ActionBase : IActionCompment
    {
        public float Duration;
        public EaseType Ease = EaseType.linear;
        public ActionFinishHandler ActionFinishCallBack;
        private float mPass;
        private bool mEnd;

        public bool IsEnd { get { return mEnd; } }
        public float Alpha { get; private set; }

        public virtual void onStart(DisplayNode node) { }

        public void onUpdate(DisplayNode node, float deltaTime)
        {
            mPass += deltaTime;
            float t = Duration <= 0f ? 1f : Mathf.Clamp01(mPass / Duration);
            OnStep(node, Ease == EaseType.easeOutQuad ? -t * (t - 2f) : Ease == EaseType.easeInQuad ? t * t : t);
            if (t >= 1f) mEnd = true;
        }

        /// <summary>A finished action calls back; one stopped early does not.</summary>
        public void onStop(DisplayNode node, bool finished)
        {
            mEnd = true;
            Alpha = node.Alpha;
            if (finished && ActionFinishCallBack != null) ActionFinishCallBack(this);
        }

        protected virtual void OnStep(DisplayNode node, float t) { }
    }

    public class DelayAction : ActionBase { }

    public class FadeAction : ActionBase
    {
        public float TargetAlpha;
        private float mFrom;
        public override void onStart(DisplayNode node) { mFrom = node.Alpha; }
        protected override void OnStep(DisplayNode node, float t) { node.Alpha = mFrom + (TargetAlpha - mFrom) * t; }
    }

    public class MoveAction : ActionBase
    {
        public float TargetX;
        public float TargetY;
        private Vector2 mFrom;
        public override void onStart(DisplayNode node) { mFrom = node.Position2D; }
        protected override void OnStep(DisplayNode node, float t) { node.Position2D = Vector2.Lerp(mFrom, new Vector2(TargetX, TargetY), t); }
    }

    public class ScaleAction : ActionBase
    {
        public enum ScaleTypes { ScaleFromOrigin, ScaleFromCenter }
        public ScaleTypes ScaleType = ScaleTypes.ScaleFromOrigin;
        public float ScaleX = 1f;
        public float ScaleY = 1f;
        private Vector2 mFrom;
        public override void onStart(DisplayNode node) { mFrom = node.Scale; }
        protected override void OnStep(DisplayNode node, float t) { node.Scale = Vector2.Lerp(mFrom, new Vector2(ScaleX, ScaleY), t); }
    }

    /// <summary>Runs a node's actions and its per-frame hook on the frame loop.</summary>
    internal class DisplayNodeUpdater : MonoBehaviour
    {
        internal DisplayNode Node;
        private void Update() { if (Node != null && !Node.IsDispose) Node.DoUpdate(Time.deltaTime); }
    }
}
