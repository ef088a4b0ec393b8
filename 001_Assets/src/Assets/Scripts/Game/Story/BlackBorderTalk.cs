/*
 * A full-screen transparent canvas on the tip layer that shows a line of rich text near the bottom
 * edge and waits for a click. A click completes the linked story action and closes the node,
 * unless a close delay is still running. In that case the story moves on but the node stays until
 * the delay ends and a later click arrives. With showAlert set, a skip-tip label blinks forever
 * through a chain of fade and delay actions that call each other. BlackUnityImage lazily builds
 * one shared 2x2 black texture and keeps it until DestroyTexture is called.
 */
using UnityEngine;

using CommonUnity3D;
using CommonUnity3D.UGUI;
using CommonUI_Unity3D.Impl;
using CommonUI.Data;
using CommonUI;
using CommonUnity3D.UGUIAction;
using CommonUnity3D.UGUIEditor;
using CommonUnity3D.UGUIEditor.UI;
using Assets.Scripts.Game.Story.Action;
using UnityEngine.EventSystems;

namespace Assets.Scripts.Game.Story
{
    public class BlackBorderTalk : DisplayNode
    {

        StoryAction _action;
        RichTextPan richText;
        UELabel mLabelTip;
        UECanvas canvas;
        string text;
        /// <summary>
        /// This is false only while the delayCloseTime timer runs. It gates closing on click, but
        /// not stop().
        /// </summary>
        bool mCanBeClose = true;

        public BlackBorderTalk(StoryAction action, string text, bool showAlert, float delayCloseTime)
            : base(string.Empty)
        {


            DisplayNode parent = NewUGuiManger.Instance.GetTipLayer();
            this.EnableChildren = true;
            this.Size2D = parent.Size2D;
            this.Name = StoryEngineBase.Style.BlackBorderTalk.ToString();

            canvas = new UECanvas();
            canvas.Layout = UILayout.CreateUILayoutColor(Color.clear, Color.clear);
            canvas.Enable = true;
            canvas.IsInteractive = true;
            canvas.Size2D = parent.Size2D;
            AddChild(canvas);
   

            //=========显示文本===========
            richText = new RichTextPan(true, string.Empty);
            richText.Name = "richtext";
            richText.Size2D = new Vector2(parent.Size2D.x*0.8f, 60.0f);
            canvas.AddChild(richText);
           
            // The node is inserted at index 0, behind the tip layer's existing children.
            parent.AddChildAt(this, 0); 
            _action = action;


            //创建提示
            if (showAlert)
            {
                // The tip label starts at alpha 0 and is centred horizontally. AddFadeEffect then
                // starts the blink cycle that makes it visible.
                string content = luaFunction.Instance.getLuaString("textConfig/AllText", "STORY_SKIP_TIP");
                mLabelTip = new UELabel(content);
                mLabelTip.TextGraphics.Anchor = CommonUI.Data.TextAnchor.MIDDLE_CENTER;
                mLabelTip.Height = 60.0f;
                mLabelTip.FontSize = 22;
                canvas.AddChild(mLabelTip);
                mLabelTip.Alpha = 0.0f;
                mLabelTip.Position2D = new Vector2((parent.Width - mLabelTip.Width) / 2.0f, 0.0f);

                this.AddFadeEffect(1.0f);

            }

            if (delayCloseTime > 0)
            {
                mCanBeClose = false;
                // delayCloseTime is in milliseconds. DelayClose converts it to seconds, so 2000
                // gives a 2.0 s action.
                this.DelayClose(delayCloseTime);
            }
            //文本位置
            richText.XmlText = text;
            //阴影溢出问题
            richText.RichTextLayer.SetWidth(richText.Size2D.x + 1);
            int len = this.richText.RichTextLayer.getRegionLen();
            CommonUI.Display.Text.BaseRichTextLayer.Region r = this.richText.RichTextLayer.GetNowRegion(0);
            // The height is estimated as region count times the first region's height. For
            // example, 3 regions of 20 give 60. On a 720-high canvas the text is placed at y = 720
            // - 30 - 30 = 660.
            float textheight = len * r.Bounds.height;
            richText.Position2D = new Vector2(parent.Size2D.x / 2 - richText.Size2D.x / 2, canvas.Size2D.y - 30 - textheight / 2);
            // The canvas is moved to the end of this node's children so that it draws over
            // anything added later and catches clicks.
            canvas.Transform.SetAsLastSibling();

            canvas.event_PointerClick = Click;
        }


        /// <summary>
        /// This fades the tip label to the given alpha over 0.4 s and then hands its alpha to
        /// DelayAction.
        /// </summary>
        private void AddFadeEffect(float Alpha)
        {
            if (mLabelTip != null)
            {
                FadeAction act = new FadeAction();
                act.TargetAlpha = Alpha;
                act.Duration = 0.4f;
                act.ActionFinishCallBack = (sender) =>
                {
                    DelayAction(sender.Alpha);
                };
                mLabelTip.AddAction(act);
            }
        }

        private void DelayClose(float delayTime)
        {
            DelayAction delayAction = new DelayAction();
            delayAction.Duration = delayTime / 1000.0f;
            delayAction.ActionFinishCallBack = (sender) =>
            {
                this.mCanBeClose = true;
            };
            canvas.AddAction(delayAction);
        }

        private void DelayAction(float alpha)
        {
            DelayAction delayAction = new DelayAction();
            // The label is held for 1.5 s at full alpha and 0.1 s when hidden. The callback then
            // fades it the other way, so the visible/hidden cycle repeats for as long as the label
            // exists.
            delayAction.Duration = alpha == 0 ? 0.1f : 1.5f;
            delayAction.ActionFinishCallBack = (sender) =>
            {
                if (sender.Alpha == 0.0f)
                {
                    AddFadeEffect(1.0f);
                }
                else
                {
                    AddFadeEffect(0.0f);
                }
            };
            mLabelTip.AddAction(delayAction);

        }

        private void Click(DisplayNode sender, PointerEventData touch)
        {
            // The action is cleared after completing, so repeated clicks while closing is blocked
            // do not complete it twice.
            if (_action != null)
            {
                _action.SetComplete();
                _action = null;
            }

            if (mCanBeClose)
            {
                RemoveFromParent(false);
                this.Dispose();
            }
        }

        /// <summary>
        /// This closes the node without checking mCanBeClose. _action is not cleared here.
        /// </summary>
        public void stop()
        {
            if (_action != null)
            {
                _action.SetComplete();
            }

            RemoveFromParent(false);
            this.Dispose();
        }

     
    }

    public class BlackUnityImage
    {
        public BlackUnityImage()
        {

        }
        private static UnityImage uImage = null;
        /// <summary>
        /// The texture is built only on the first call. Every later call returns the same cached
        /// image whatever Color is passed, until DestroyTexture clears it.
        /// </summary>
        public static UnityImage CheckGenerateTexture(Color c)
        {
            if (uImage == null)
            {
                Texture2D tex = new Texture2D(2, 2, TextureFormat.RGBA32, false);
                for (int y = 0; y < tex.width; ++y)
                {
                    for (int x = 0; x < tex.height; ++x)
                    {
                        tex.SetPixel(x, y, Color.black);
                    }
                }

                tex.Apply();

                uImage = new UnityImage(tex, "uImage");
            }
            return uImage;
        }

        public static void DestroyTexture()
        {
            if (uImage != null)
            {
                uImage.Dispose();
                uImage = null;
            }
        }
    }
}
