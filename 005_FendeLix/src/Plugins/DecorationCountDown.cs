/*
 * Trigger action that schedules a decoration to open: it resolves the chosen decoration flag, adds
 * the configured delay to the zone's elapsed seconds, and stores the resulting deadline together
 * with the tip text as an OpenInfo attribute under the OPENDECORATION key.
 */
using CommonAI.Zone;
using CommonLang.Reflection;
using CommonAI.Zone.EventTrigger;
using CommonAI.Zone.Instance;
using CommonAI.Zone.ZoneEditor.EventTrigger;
using CommonLang.IO;
using CommonLang.IO.Attribute;
namespace FendeLix.Plugins
{
    [Desc("添加装饰物开启倒计时", "客户端")]
    public class DecorationCountDown : AbstractAction
    {
        /// <summary>
        /// Value type holding the absolute open time in zone seconds and the tip to show; a copy is
        /// stored on the flag.
        /// </summary>
        public struct OpenInfo
        {
            public int OpenTimeSEC;
            public string OpenTip;
        }
        [Desc("要开启的单位")]
        public FlagValue.EditorDecoration Decoration = new FlagValue.EditorDecoration();

        [Desc("开启的时间")]
        public int OpenTimeSEC;
        [Desc("开启的提示")]
        public string OpenTip;

        [Desc("存储的Key", "", false)]
        public const string OPENDECORATION = "decorationcountdown";
        public override string ToString()
        {
            return "装饰物开启倒计时";
        }

        public override void DoAction(EventTriggerAdapter api, EventArguments args)
        {
            InstanceFlag flag = Decoration.GetValue(api, args);
            // If the decoration does not resolve, nothing is stored and any earlier countdown on
            // the flag stays unchanged.
            if (flag != null)
            {
                int thisTime = flag.Parent.PassTimeSEC;

                // The deadline is absolute, not remaining time: with PassTimeSEC 120 and
                // OpenTimeSEC 30, the stored OpenTimeSEC is 150.
                int nextTime = thisTime + OpenTimeSEC;

                DecorationCountDown.OpenInfo info;
                info.OpenTimeSEC = nextTime;
                info.OpenTip = OpenTip;
                flag.SetAttribute(OPENDECORATION, info);
            }
        }
    }
}
