/*
 * Trigger action that sets the StopFindPathRoad flag on every player unit currently in the zone;
 * units of any other type are skipped.
 */
using CommonAI.Zone.EventTrigger;
using CommonAI.Zone.Instance;
using CommonLang;
using CommonLang.Reflection;
using FendeLix.Plugins.Units;

namespace FendeLix.Plugins
{
    [Desc("所有玩家停止查找路点", "单位")]
    public class StopFindPathRoad : AbstractAction
    {
        public override string ToString()
        {
            return "所有玩家停止查找战斗路点";
        }

        public override void DoAction(EventTriggerAdapter api, EventArguments args)
        {
            // The list is borrowed from a pool and returned when the using block ends, so it must
            // not be kept beyond this block.
            using (var units = ListObjectPool<InstanceUnit>.AllocAutoRelease())
            {
                api.ZoneAPI.GetAllUnits(units);
                foreach (InstanceUnit u in units)
                {
                    ZaldaraInstancePlayer player = u as ZaldaraInstancePlayer;
                    if (player != null)
                    {
                        // Only sets the flag; nothing here clears it again.
                        player.StopFindPathRoad = true;
                    }
                }
            }
        }
    }
}
