using UnityEngine;
using Assets.Scripts.Game.Story.Action;
using CommonUnity3D.UGUI;
using CommonUnity3D.UGUIAction;
using CommonUnity3D.UGUIEditor;
using CommonUnity3D.UGUIEditor.UI;

namespace Assets.Scripts.Game.Story
{
    /// <summary>
    /// The story's black bars at the top and bottom of the screen. It fades in or out and then
    /// completes the story action it was given (once); the bottom bar can be hidden while a talk
    /// shows there.
    /// </summary>
    public class BlackBorderAnimationUI : DisplayNode
    {
        const float FADE_TIME = 0.5f;
        const float BORDER_RATE = 0.12f;

        protected StoryAction _action;
        protected UECanvas mTop;
        protected UECanvas mBottom;

        public BlackBorderAnimationUI()
            : base(StoryEngineBase.Style.BlackBorderAnimationUI.ToString())
        {
            float w = NewUGuiManger.Instance.ScreenWidth;
            float h = NewUGuiManger.Instance.ScreenHeight;
            this.Size2D = new Vector2(w, h);
            mTop = AddBar("top", 0, w, h * BORDER_RATE);
            mBottom = AddBar("bottom", h - h * BORDER_RATE, w, h * BORDER_RATE);
        }

        public BlackBorderAnimationUI(StoryAction action)
            : this()
        {
            _action = action;
        }

        protected UECanvas AddBar(string name, float y, float w, float h)
        {
            UECanvas bar = new UECanvas();
            bar.Name = name;
            bar.Layout = UILayout.CreateUILayoutColor(Color.black, Color.black);
            bar.Size2D = new Vector2(w, h);
            bar.Position2D = new Vector2(0, y);
            AddChild(bar);
            return bar;
        }

        public void SetAction(StoryAction act)
        {
            _action = act;
        }

        public void FadeIn()
        {
            Alpha = 0.0f;
            DoFade(1.0f);
        }

        public void FadeInImmediate()
        {
            Alpha = 1.0f;
        }

        public void FadeOut()
        {
            DoFade(0.0f);
        }

        void DoFade(float alpha)
        {
            FadeAction action = new FadeAction();
            action.Duration = FADE_TIME;
            action.TargetAlpha = alpha;
            action.ActionFinishCallBack = OnFinsh_Callback;
            AddAction(action);
        }

        /// <summary>
        /// Completes the bound action at most once.
        /// </summary>
        public void OnFinsh_Callback(IActionCompment sender)
        {
            if (_action == null)
                return;

            _action.SetComplete();
            _action = null;
        }

        public void SetBottomVisible(bool flag)
        {
            if (mBottom != null)
            {
                mBottom.Visible = flag;
            }
        }
    }

    /// <summary>
    /// A full-screen black cover that fades in or out like the black bars.
    /// </summary>
    public class BlackScreenAnimationUI : BlackBorderAnimationUI
    {
        public BlackScreenAnimationUI(StoryAction action)
        {
            this.Name = StoryEngineBase.Style.BlackScreenAnimationUI.ToString();
            mTop.Size2D = this.Size2D;
            mBottom.RemoveFromParent(true);
            mBottom = null;
            _action = action;
        }
    }
}
