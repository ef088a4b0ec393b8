/*
 * UI overlay steps for stories: black border, black screen, scrolling screen text and monologue.
 * Each show step looks up any panel of the same style by name, finishes and detaches it, then
 * builds a new panel with this action and adds it or fades it in. Apart from the immediate
 * variants, show steps do not call SetComplete themselves, so ending them is left to the panel
 * that holds the action. Hide steps find the live panel, point it at themselves with SetAction and
 * fade it out. If no panel is found, they raise an alert naming the current script and complete at
 * once, so the story goes on.
 */
using System;
using CommonLang;
using UnityEngine;
using System.Collections.Generic;
using static Assets.Scripts.Game.Story.StoryEngineBase;

#region 遮罩动画相关（包括黑边、黑色背景）
namespace Assets.Scripts.Game.Story.Action
{
    /// <summary>
    /// 显示黑边
    /// </summary>
    public class ShowBlackBorderAnimationAction : StoryAction
    {
        /// <summary>
        /// Holds the panel built in OnStart. OnStop only drops this reference, so the border stays
        /// on screen after the step.
        /// </summary>
        BlackBorderAnimationUI panel;

        public override void OnStart(StoryPlayer sp)
        {
            // A leftover border from an earlier step is finished and detached first, so it is not
            // left beside the new one.
            panel = NewUGuiManger.Instance.GetUIByName(Style.BlackBorderAnimationUI.ToString()) as BlackBorderAnimationUI;
            if (panel != null)
            {
                panel.OnFinsh_Callback(null);
                panel.RemoveFromParent();
            }

            panel = new BlackBorderAnimationUI(this);
            NewUGuiManger.Instance.LayerAddChild(panel,  NewUGui.UILayer.UI);
            // No SetComplete follows the fade-in; the step stays open and depends on the panel
            // built with this action.
            panel.FadeIn();
        }

        public override void OnStop(StoryPlayer sp)
        {
            panel = null;
        }
    }

    /// <summary>
    /// 立刻显示黑边
    /// </summary>
    public class ShowBlackFrameImmediate : StoryAction
    {
        BlackBorderAnimationUI panel;
        public override void OnStart(StoryPlayer sp)
        {
            panel = NewUGuiManger.Instance.GetUIByName(Style.BlackBorderAnimationUI.ToString()) as BlackBorderAnimationUI;
            if (panel != null)
            {
                panel.OnFinsh_Callback(null);
                panel.RemoveFromParent();
            }
            panel = new BlackBorderAnimationUI(this);
            NewUGuiManger.Instance.LayerAddChild(panel, NewUGui.UILayer.UI);
            // The immediate variant shows the border at once and completes in the same call.
            panel.FadeInImmediate();
            SetComplete();
        }

        public override void OnStop(StoryPlayer sp)
        {
            panel = null;
        }
    }

    /// <summary>
    /// 隐藏底框/黑边
    /// </summary>
    public class HideBlackBorderAnimationAction : StoryAction
    {
        BlackBorderAnimationUI panel;

        public override void OnStart(StoryPlayer sp)
        {
            panel = NewUGuiManger.Instance.GetUIByName(Style.BlackBorderAnimationUI.ToString()) as BlackBorderAnimationUI;
            if (panel != null)
            {
                // The panel was built with a show action; SetAction points it at this hide action
                // before the fade-out.
                panel.SetAction(this);
                panel.FadeOut();
            }
            else
            {
                // Without a border to hide, the alert names the running script and the step
                // completes, so it does not block the story.
                PopupBox.Instance.ShowCehuaAlert(string.Format("<size=22><color=white> Try to HideBlackBorder failure.\n请策划大爷检查\nAt\"{0}.lua\"</color></size>", sp.GetScript()));
                SetComplete();
            }
        }

        public override void OnStop(StoryPlayer sp)
        {
            // Unlike the show steps, stopping this step disposes and detaches the panel it found.
            if (panel != null)
            {
                panel.Dispose();
                panel.RemoveFromParent();
                panel = null;
            }
        }
    }

    /// <summary>
    /// 显示黑色背景图
    /// </summary>
    public class ShowBlackScreenAnimationAction : StoryAction
    {
        BlackScreenAnimationUI panel;
        /// <summary>
        /// When true, the screen appears at once and the step completes; when false, it fades in
        /// and the step stays open.
        /// </summary>
        public bool isImmediate = false;
        public override void OnStart(StoryPlayer sp)
        {
            panel = NewUGuiManger.Instance.GetUIByName(Style.BlackScreenAnimationUI.ToString()) as BlackScreenAnimationUI;
            if (panel != null)
            {
                panel.OnFinsh_Callback(null);
                // The old black screen is detached with false and disposed before the new one is
                // built.
                panel.RemoveFromParent(false);
                panel.Dispose();
            }
           
            panel = new BlackScreenAnimationUI(this);
            NewUGuiManger.Instance.LayerAddChild(panel, NewUGui.UILayer.UI);
            
            if (isImmediate)
            {
                panel.FadeInImmediate();
                SetComplete();
            }
            else
            {
                panel.FadeIn();
            }
        }

        public override void OnStop(StoryPlayer sp)
        {
            panel = null;
        }
    }

    /// <summary>
    /// 隐藏黑色背景图
    /// </summary>
    public class HideBlackScreenAnimationAction : StoryAction
    {
        BlackScreenAnimationUI panel;

        public override void OnStart(StoryPlayer sp)
        {
            panel = NewUGuiManger.Instance.GetUIByName(Style.BlackScreenAnimationUI.ToString()) as BlackScreenAnimationUI;
            if (panel != null)
            {
                panel.SetAction(this);
                panel.FadeOut();
            }
            else
            {
                PopupBox.Instance.ShowCehuaAlert(string.Format("<size=22><color=white> Try to HideBlackScreen failure.\n请策划大爷检查\nAt\"{0}.lua\"</color></size>", sp.GetScript()));
                SetComplete();
            }
        }

        public override void OnStop(StoryPlayer sp)
        {
            if (panel != null)
            {
                // Detaches the found black screen on stop but does not dispose it, unlike the
                // border hide step.
                panel.RemoveFromParent();
                panel = null;
            }
        }
    }
}
#endregion

#region 文本相关
namespace Assets.Scripts.Game.Story.Action
{
    /// <summary>
    /// 从黑波波屏幕上方缓动文字动画
    /// </summary>
    public class ShowScreenTextAnimationAction: StoryAction
    {
        ScreenTextAnimationUI screenTextUI;
        public List<string> textList;
        public int fontSize;
        public int lineSpace;
        public override void OnStart(StoryPlayer sp)
        {
            screenTextUI = NewUGuiManger.Instance.GetUIByName(Style.ScreenTextAnimationUI.ToString()) as ScreenTextAnimationUI;
            if (screenTextUI != null)
            {
                // A previous text panel is finished and disposed before a new one is made.
                screenTextUI.OnFinsh_Callback(null);
                screenTextUI.Dispose();
            }
            // The constructor gets this action, the lines, font size and line spacing; nothing
            // here adds it to a layer or completes the step.
            screenTextUI = new ScreenTextAnimationUI(this, textList, fontSize, lineSpace);
        }

        public override void OnStop(StoryPlayer sp)
        {
            screenTextUI = null;
        }
    }

    /// <summary>
    /// 从黑波波屏幕从左到右以及从右往左缓动文字动画
    /// </summary>
    public class ShowScreenMoveTextAnimationAction : StoryAction 
    {
        ScreenTextMoveAnimationUI screenMoveUI;
        public string textA;
        public string textB;
        public override void OnStart(StoryPlayer sp)
        {
            screenMoveUI = NewUGuiManger.Instance.GetUIByName(Style.ScreenTextMoveAnimationUI.ToString()) as ScreenTextMoveAnimationUI;
            if (screenMoveUI != null)
            {
                // The earlier move-text panel is finished, detached with false and disposed.
                screenMoveUI.OnFinsh_Callback();
                screenMoveUI.RemoveFromParent(false);
                screenMoveUI.Dispose();
            }
            screenMoveUI = new ScreenTextMoveAnimationUI(this, textA, textB);
        }

        public override void OnStop(StoryPlayer sp)
        {
            screenMoveUI = null;
        }
    }
}
#endregion

#region 独白相关
namespace Assets.Scripts.Game.Story.Action
{
    /// <summary>
    /// 显示独白入口
    /// </summary>
    public class ShowBlackBorderTalkAction : StoryAction
    {
        BlackBorderTalk talkUI;
        public string text;
        public bool showAlert;
        public int delayCloseTime;
       
        public override void OnStart(StoryPlayer sp)
        {
            talkUI = NewUGuiManger.Instance.GetUIByName(Style.BlackBorderTalk.ToString()) as BlackBorderTalk;
            if (talkUI != null)
            {
                // Stops any monologue already showing before a new one is made.
                talkUI.stop();
            }
            talkUI = new BlackBorderTalk(this, text, showAlert,delayCloseTime);
            // With a positive close delay, the step completes at once while the monologue stays on
            // screen. With zero or less, the step stays open until the talk UI, which holds this
            // action, ends it.
            if (delayCloseTime > 0)
            {
                SetComplete();
            }
        }

        public override void OnStop(StoryPlayer sp)
        {
            talkUI = null;
        }
    }

    /// <summary>
    /// 关闭独白
    /// </summary>
    public class CloseBlackBorderTalkAction : StoryAction
    {
        BlackBorderTalk talkUI;
        public string text;

        public override void OnStart(StoryPlayer sp)
        {
            talkUI = NewUGuiManger.Instance.GetUIByName(Style.BlackBorderTalk.ToString()) as BlackBorderTalk;
            if (talkUI != null)
            {
                // Stops the monologue if one is found; the step completes either way.
                talkUI.stop();
            }
            SetComplete();
        }

        public override void OnStop(StoryPlayer sp)
        {
            talkUI = null;
        }
    }
}
#endregion
