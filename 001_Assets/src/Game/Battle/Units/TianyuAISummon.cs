/*
 * Summons use TianyuAIUnit's zone-unit behaviour unchanged; the class only types them apart.
 */
using CommonAI.ZoneClient;

public class TianyuAISummon : TianyuAIUnit
{
    public TianyuAISummon(TianyuBattle battle, ZoneUnit unit)
        : base(battle, unit)
    {
    }
}
