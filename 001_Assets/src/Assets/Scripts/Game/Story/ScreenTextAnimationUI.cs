/*
 * Plays a sequence of centred screen captions as a chain of UI actions. The constructor builds one
 * invisible label per string, offset vertically by lineSpace, attaches the node to the tip layer
 * and starts ShowText. Each finished fade calls ShowText again, which pops the next label and
 * fades it in over 1.5 s. Once the list is empty, the whole node waits 1 s and fades out over 1.5
 * s. Then ShowText runs one last time, finds alpha at zero, completes the story action and removes
 * the node.
 */
using UnityEngine;
using System.Collections.Generic;
using Assets.Scripts.Game.Story.Action;

using CommonUnity3D;
using CommonUnity3D.UGUI;
using CommonUI_Unity3D.Impl;
using CommonUI.Data;
using CommonUI;
using CommonUnity3D.UGUIAction;
using CommonUnity3D.UGUIEditor;
using CommonUnity3D.UGUIEditor.UI;

namespace Assets.Scripts.Game.Story
{
    public class ScreenTextAnimationUI : DisplayNode
    {

        StoryAction _action;
        List<DisplayNode> NodeList;

        public List<string> textList;

        public int fontSize = 34;
        public int lineSpace = 40;


        public ScreenTextAnimationUI(StoryAction action, List<string> textList, int fontSize, int lineSpace)
            : base(string.Empty)
        {
            _action = action;
            this.textList = textList;

            // A zero argument keeps the default of 34 pt or 40 px.
            if (fontSize != 0)
                this.fontSize = fontSize;

            if (lineSpace != 0)
                this.lineSpace = lineSpace;


            this.Name = StoryEngineBase.Style.ScreenTextAnimationUI.ToString();
            Bounds2D = new Rect(0.0f, 0.0f, NewUGuiManger.Instance.ScreenWidth, NewUGuiManger.Instance.ScreenHeight);

            NodeList = new List<DisplayNode>();
            for (int i = 0; i < textList.Count; i++)
            {
                TYLabel node = new TYLabel(textList[i]);
                node.Bounds2D = Bounds2D;
                node.Name = "text" + i;
                node.SetBorder(Color.black, new Vector2(-1f, 1f));
                node.FontSize = this.fontSize;
                node.setBestFit(false);
                node.TextGraphics.Anchor = CommonUI.Data.TextAnchor.MIDDLE_CENTER;
                this.AddChild(node);
                // Each label covers the full screen with middle-centre text, so this offset alone
                // sets the line spacing. With lineSpace 40, labels 0, 1 and 2 move by -40, 0 and
                // +40.
                node.Y += this.lineSpace * i - this.lineSpace;
                NodeList.Add(node);
                node.Alpha = 0.0f;
            }

            NewUGuiManger.Instance.GetTipLayer().AddChild(this);
            ShowText();
        }

        void ShowText()
        {
            DisplayNode node = GetText();
            if (node != null)
            {
                DoAlphaAction(node);
            }
            else
            {
                // This branch is reached twice: once after the last caption has faded in (alpha
                // still above zero), and again after FadeOut has brought the node to zero. The
                // second pass ends the sequence.
                if (this.Alpha <= 0)
                {
                    stop();
                }
                else
                {
                    DoDelayAction(this, 1.0f);
                }
            }
        }

        void FadeOut()
        {
            // The fade's finish callback is OnEndText_Callback. This routes control back through
            // ShowText, which now sees an empty list and zero alpha.
            DoAlphaAction(this, 0.0f);
        }

        private void stop()
        {
            if (_action != null)
            {
                _action.SetComplete();
            }

            RemoveFromParent(false);
            Dispose();
        }


        private void DoDelayAction(DisplayNode node, float time)
        {
            DelayAction action = new DelayAction();
            action.Duration = time;
            action.ActionFinishCallBack = OnEndAlpha_Callback;
            node.AddAction(action);
        }

        void DoAlphaAction(DisplayNode node, float alpha = 1.0f)
        {
            FadeAction action = new FadeAction();
            action.Duration = 1.5f;
            action.TargetAlpha = alpha;
            action.ActionFinishCallBack = OnEndText_Callback;
            node.AddAction(action);
        }

        private void OnEndText_Callback(IActionCompment sender)
        {
            ShowText();
        }

        private void OnEndAlpha_Callback(IActionCompment sender)
        {
            FadeOut();
        }

        /// <summary>
        /// The first remaining label is removed and returned, so the captions appear in list order
        /// and each appears only once.
        /// </summary>
        private DisplayNode GetText()
        {
            if (NodeList != null && NodeList.Count > 0)
            {
                DisplayNode node = NodeList[0];
                NodeList.Remove(node);
                return node;
            }
            return null;
        }

        public void SetAction(StoryAction act)
        {
            _action = act;
        }

        /// <summary>
        /// The action completes at most once, because it is cleared afterwards. SetAction can
        /// attach a new one.
        /// </summary>
        public void OnFinsh_Callback(CommonUnity3D.UGUIAction.IActionCompment sender)
        {
            if (_action == null)
                return;

            _action.SetComplete();
            _action = null;
        }

        protected override void OnDispose()
        {
            base.OnDispose();
            // The node also detaches itself when disposed by other code. When stop() calls
            // Dispose, this is a second removal after stop's own.
            RemoveFromParent(false);
        }
    }
}
