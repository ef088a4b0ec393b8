/*
 * TalkStart and TalkEnd switch the player's script state and tell the story handler that the story
 * was entered or left. Talk hides the bottom of the black border, fills name placeholders, turns
 * emoji tags in the content into markup, wraps the content in a font tag and passes itself to the
 * Lua function StoryTalk. It does not complete itself. UIAction closes the story talk UI, stops
 * any monologue, shows the border bottom again and completes.
 */
using System;
using UnityEngine;

using System.Text.RegularExpressions;
using FendeLix;
using static Assets.Scripts.Game.Story.StoryEngineBase;


namespace Assets.Scripts.Game.Story.Action
{
    /// <summary>
    /// 进入剧情标记
    /// </summary>
    public class TalkStart : StoryAction
    {
        public override void OnStart(StoryPlayer sp)
        {
            sp.SetScriptState(true); //这种情况下，剧情中的事件放入等待队列
            sp.StoryHandler.EnterStory();
            // Sets the flag directly instead of calling SetComplete, which skips any override of
            // it.
            _isEnded = true;
        }
    }

    /// <summary>
    /// 结束剧情标记
    /// </summary>
    public class TalkEnd : StoryAction
    {
        public override void OnStart(StoryPlayer sp)
        {
            sp.SetScriptState(false); //剧情结束，自动切回事件从等待队列状态
            sp.StoryHandler.ExitStory();
            _isEnded = true;
        }
    }

    /// <summary>
    /// 剧情说话
    /// </summary>
    public class Talk : StoryAction
    {
        public string name;
        public string content;
        public int type;
        public string templeteId;
        public Vector3 position;
        public float scaleSize;
        public int fontSize;
        public int delayTime;
        
        private const string _pattern = @"<(.*?)>";
        private const string _dynamicPattern = "<h spr=\"static/dynamic_expression/{0}/effect.xml,{0},{1}\">H</h>";
        private const string _staticPattern = "<h img=\"#{0}/output/{0}.xml,{0},{1}\">T</h>";

        public override void OnStart(StoryPlayer sp)
        {
            // Hides the border's bottom while dialogue shows; UIAction makes it visible again.
            SetBorderFrameVisible(false);
            PreText();
            luaFunction.Instance.doLuaFunction("StoryTalk", this);
        }

        /// <summary>
        /// 预处理特殊字符串
        /// </summary>
        public void PreText()
        {
            //<name>替换成玩家名称，<pet>替换成伙伴名称
            if (name.IndexOf("<name>") >= 0)
            {
                // Only one placeholder kind is replaced: if the name contains <name>, any <pet> in
                // it is left as is.
                name = name.Replace("<name>", DataMgr.Instance.UserData.Name);
            }
            else if (name.IndexOf("<pet>") >= 0)
            {
                name = name.Replace("<pet>", DataMgr.Instance.UserData.StoryPetName);
            }
            // Non-greedy match of each <...> tag. Tags with neither # nor @ are left unchanged.
            // Because # is checked first, a tag with both marks counts as static.
            MatchCollection matches = Regex.Matches(content, _pattern);
            if (matches != null)
            {
                foreach (Match match in matches)
                {
                    if (match.Value.Contains("#"))//#号表示静态表情
                    {
                        // match.Value = <#静态表情编号_缩放值>
                        int splitIndex = match.Value.IndexOf('_');
                        // Requires an underscore; without one, splitIndex is -1 and Substring
                        // throws. Example: "<#12_1.5>" gives splitIndex 4, so emoId is "12" and
                        // scale is Substring(5, 8-4-1), which is "1.5".
                        string emoId = match.Value.Substring(2, splitIndex - 2);//截取静态表情编号
                        string scale = match.Value.Substring(splitIndex + 1, match.Value.LastIndexOf('>') - splitIndex - 1);//截取静态表情缩放值

                        // Replace swaps every copy of the same tag in one pass.
                        content = content.Replace(match.Value, string.Format(_staticPattern, emoId, scale));
                    }
                    else if (match.Value.Contains("@"))//@号表示动态表情
                    {
                        // match.Value = <@动态表情编号_缩放值>
                        int splitIndex = match.Value.IndexOf('_');
                        string emoId = match.Value.Substring(2, splitIndex - 2);//截取动态表情编号
                        string scale = match.Value.Substring(splitIndex + 1, match.Value.LastIndexOf('>') - splitIndex - 1);//截取动态表情缩放值

                        content = content.Replace(match.Value, string.Format(_dynamicPattern, emoId, scale));
                    }
                }
            }
            // The wrap is added after matching, so its own tag is never parsed as an emoji.
            content = "<font size='" + fontSize + "'>" + content + "</font>";
        }

        private void SetBorderFrameVisible(bool flag)
        {
            BlackBorderAnimationUI blackBorder = NewUGuiManger.Instance.GetUIByName("BlackBorderAnimationUI") as BlackBorderAnimationUI;
            if (blackBorder != null)
            {
                blackBorder.SetBottomVisible(flag);
            }
        }
    }
    /// <summary>
    /// 设置UI界面交互
    /// </summary>
    public class UIAction : StoryAction
    {
        public override void OnStart(StoryPlayer sp)
        {
            NewUGui ui = NewUGuiManger.Instance.GetUiByTagName("GameUIStoryTalk");
            if (ui != null)
            {
                // The talk UI is closed through Lua by its tag, and only when it is open.
                luaFunction.Instance.doLuaFunction("closeUi", UITAG.GetTag("GameUIStoryTalk"));
            }
            BlackBorderTalk talkUI = NewUGuiManger.Instance.GetUIByName(Style.BlackBorderTalk.ToString()) as BlackBorderTalk;
            if (talkUI != null)
            {
                talkUI.stop();
            }
            BlackBorderAnimationUI blackBorder = NewUGuiManger.Instance.GetUIByName("BlackBorderAnimationUI") as BlackBorderAnimationUI;
            if (blackBorder != null)
            {
                blackBorder.SetBottomVisible(true);
            }

            SetComplete();
        }
    }
}
