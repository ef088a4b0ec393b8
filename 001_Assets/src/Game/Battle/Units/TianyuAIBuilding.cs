/*
 * Buildings use TianyuAIUnit's zone-unit behaviour unchanged; the class only types them apart.
 */
using CommonAI.ZoneClient;

public class TianyuAIBuilding : TianyuAIUnit
{
    public TianyuAIBuilding(TianyuBattle battle, ZoneUnit unit)
        : base(battle, unit)
    {
    }
}
