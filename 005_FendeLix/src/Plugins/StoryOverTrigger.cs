/*
 * Trigger that fires its actions whenever the zone handles a FinishStoryC2B action from an object,
 * with that object as the triggering unit.
 */
using CommonAI.Zone.EventTrigger;
using CommonAI.Zone.Instance;
using CommonLang;
using CommonLang.Reflection;
using FendeLix.Message;

namespace FendeLix.Plugins
{
    [Desc("剧情结束","场景")]
    public class StoryOverTrigger : AbstractTrigger
    {

        public override string ToString()
        {
            return "某个单位结束剧情播放";
        }

        public override void Listen(EventTriggerAdapter api, EventArguments args)
        {
            // A clone is used so each firing only changes the copy's TriggingUnit and leaves the
            // caller's arguments as they are.
            EventArguments args2 = args.Clone();
            InstanceZone iz = api.ZoneAPI;
            InstanceZone.OnHandleObjectActionHandler handle = (unit, action)=>
            {
                if (action is FinishStoryC2B)
                {
                    // If the acting object is not an InstanceUnit, TriggingUnit is set to null.
                    args2.TriggingUnit = unit as InstanceUnit;
                    api.TestAndDoAction(args2);
                }
            };
            iz.OnHandleObjectAction += handle;
            // Removes the handler when the trigger is disposed, so the zone stops calling it
            // afterwards.
            api.OnDisposed += (a) => {
                iz.OnHandleObjectAction -= handle;
            };           
        }
    }
}
