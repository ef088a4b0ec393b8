/*
 * Triggers use TianyuAIUnit's zone-unit behaviour unchanged; the class only types them apart.
 */
using CommonAI.ZoneClient;

public class TianyuAITrigger : TianyuAIUnit
{
    public TianyuAITrigger(TianyuBattle battle, ZoneUnit unit)
        : base(battle, unit)
    {
    }
}
