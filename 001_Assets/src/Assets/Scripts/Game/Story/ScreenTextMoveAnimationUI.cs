/*
 * Plays a full-screen caption transition: a black backdrop covers the screen while two rich-text
 * lines slide in from opposite edges, hold, then slide out. After that, the optional story action
 * is marked complete and the node removes and disposes itself. Construction builds the children
 * and starts the sequence on the tip layer at once. Only the backdrop fade, the delays and text
 * B's exit move report back, and each report advances the state machine in OnEnd_Callback. The
 * other moves run alongside without callbacks.
 */
using UnityEngine;
using CommonUnity3D.UGUI;
using CommonUI.Display.Text;
using CommonUI_Unity3D.Impl;
using Assets.Scripts.Game.Story.Action;
using CommonUnity3D.UGUIAction;

namespace Assets.Scripts.Game.Story
{
    public class ScreenTextMoveAnimationUI : DisplayNode
    {
        StoryAction _action;

        ImageSprite _imgSprite;

        RichTextBox _richTextA;

        RichTextBox _richTextB;

        /// <summary>
        /// Current phase, read by OnEnd_Callback to choose the next step each time a
        /// callback-carrying action finishes.
        /// </summary>
        ScreenTextMoveAnimationState state;

        public enum ScreenTextMoveAnimationState
        {
            FadeIn = 1,
            KeepBlackScreen = 2,
            TransparentScreen = 3,
            FadeOut = 4,
        }

        public ScreenTextMoveAnimationUI(StoryAction action, string textA, string textB) : base(string.Empty)
        {
            _action = action;

            InitEffect(textA, textB);

            Start();
        }

        /// <summary>
        /// Without a story action the backdrop fades to 0 instead of 1, so the screen is not
        /// blacked out and nothing is completed at the end.
        /// </summary>
        public ScreenTextMoveAnimationUI(string textA, string textB) : base(string.Empty)
        {
            disableAlpha = true;
            InitEffect(textA, textB);

            Start();
        }

        void InitEffect(string textA, string textB)
        {
            Name = StoryEngineBase.Style.ScreenTextMoveAnimationUI.ToString();

            Bounds2D = new Rect(0, 0, NewUGuiManger.Instance.ScreenWidth, NewUGuiManger.Instance.ScreenHeight);

            UnityImage img = BlackUnityImage.CheckGenerateTexture(Color.black);

            _imgSprite = new ImageSprite("imgSpriteUp");
            _imgSprite.SetImage(img, new Rect(0, 0, img.Width, img.Height), new Vector2(0, 0));
            _imgSprite.Transform.sizeDelta = new Vector2(img.Width, img.Height);
            _imgSprite.Graphics.material = img.TextureMaterial;
            _imgSprite.Size2D = new Vector2(Bounds2D.width, Bounds2D.height);

            AddChild(_imgSprite);
            // Begins almost transparent; Start then fades it to either full or zero.
            _imgSprite.Alpha = 0.01f;

            _richTextA = new RichTextBox("richtext1", false);

            _richTextA.Bounds2D = Bounds2D;

            _richTextA.XmlText = textA;

            _richTextB = new RichTextBox("richtext2", false);

            _richTextB.Bounds2D = Bounds2D;

            _richTextB.XmlText = textB;

            AddChild(_richTextA);

            // Text A starts just past the right edge at mid-height.
            _richTextA.Position2D = new Vector2(Bounds2D.width, Bounds2D.height / 2 );

            AddChild(_richTextB);

            // Text B starts off the left edge by its own layer width, placed below A by A's
            // content height.
            _richTextB.Position2D = new Vector2(-_richTextB.RichTextLayer.Width , Bounds2D.height / 2 + _richTextA.RichTextLayer.ContentHeight);
        }

        void Start()
        {
            NewUGuiManger.Instance.GetTipLayer().AddChild(this);
            state = ScreenTextMoveAnimationState.FadeIn;
            // A slides left by its content width in 0.5 s; on a 1280-wide screen with 400-wide
            // content it moves from 1280 to 880. Neither text move has a callback, so the 1 s
            // backdrop fade below is what advances the state.
            DoMoveAction(_richTextA, _richTextA.X - _richTextA.RichTextLayer.ContentWidth, 0.5f, false);
            DoMoveAction(_richTextB, Bounds2D.width - _richTextB.RichTextLayer.ContentWidth, 0.7f, false);
            if(disableAlpha)
            {
                DoAlphaAction(_imgSprite, 0, 1);
            }
            else
                DoAlphaAction(_imgSprite, 1, 1);
        }


        /// <summary>
        /// FadeIn holds for 0.5 s, KeepBlackScreen clears the backdrop and waits 0.5 s more,
        /// TransparentScreen sends both texts out, and FadeOut finishes.
        /// </summary>
        void OnEnd_Callback(IActionCompment sender)
        {
            switch (state)
            {
                case ScreenTextMoveAnimationState.FadeIn:
                    state = ScreenTextMoveAnimationState.KeepBlackScreen;
                    DoDelayAction(this, 0.5f);
                    break;
                case ScreenTextMoveAnimationState.KeepBlackScreen:
                    state = ScreenTextMoveAnimationState.TransparentScreen;
                    _imgSprite.Alpha = 0.0f;
                    DoDelayAction(this, 0.5f);
                    break;
                case ScreenTextMoveAnimationState.TransparentScreen:
                    state = ScreenTextMoveAnimationState.FadeOut;
                    DoMoveAction(_richTextA, -_richTextA.RichTextLayer.Width, 0.5f, false);
                    // Only B's exit reports back; both moves last 0.5 s, so A is also off screen
                    // when FadeOut is handled.
                    DoMoveAction(_richTextB, Bounds2D.width, 0.5f, true);
                    break;
                case ScreenTextMoveAnimationState.FadeOut:
                    OnFinsh_Callback();
                    break;

            }
        }



        /// <summary>
        /// The delay is attached to the given node and does nothing but call OnEnd_Callback after
        /// the given time.
        /// </summary>
        void DoDelayAction(DisplayNode node, float time)
        {
            DelayAction action = new DelayAction();
            action.Duration = time;
            action.ActionFinishCallBack = OnEnd_Callback;
            node.AddAction(action);
        }

        void DoMoveAction(DisplayNode node, float posX, float time = 1f, bool callback = true)
        {
            MoveAction action = new MoveAction();
            action.Duration = time;
            action.TargetX = posX;
            // Keeps the node's current Y so the move is purely horizontal.
            action.TargetY = node.Y;
            if (callback)
            {
                action.ActionFinishCallBack = OnEnd_Callback;
            }
            node.AddAction(action);
        }

        void DoAlphaAction(DisplayNode node, float alpha, float time = 1f)
        {
            FadeAction action = new FadeAction();
            action.Duration = time;
            action.TargetAlpha = alpha;
            action.ActionFinishCallBack = OnEnd_Callback;
            node.AddAction(action);
        }


        /// <summary>
        /// Clears _action after completing it so a second call cannot complete it twice; removal
        /// itself waits for the next OnUpdate.
        /// </summary>
        public void OnFinsh_Callback()
        {
            if (_action != null)
            {
                _action.SetComplete();
                _action = null;
            }
            isEnded = true;
           
        }

        bool isEnded;
        UnityImage uImage;
        bool disableAlpha;

        protected override void OnUpdate()
        {
            base.OnUpdate();
            if (isEnded)
            {
                // Runs on the first update after OnFinsh_Callback sets isEnded.
                RemoveFromParent(false);
                Dispose();
            }
        }

        protected override void OnDispose()
        {
            base.OnDispose();
            // Detaching here too means a dispose from elsewhere also takes the node off the tip
            // layer.
            RemoveFromParent(false);
        }
    }
}
