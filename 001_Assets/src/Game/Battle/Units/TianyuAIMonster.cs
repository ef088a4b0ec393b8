/*
 * Monsters use TianyuAIUnit's zone-unit behaviour unchanged; the class only types them apart.
 */
using CommonAI.ZoneClient;

public class TianyuAIMonster : TianyuAIUnit
{
    public TianyuAIMonster(TianyuBattle battle, ZoneUnit unit)
        : base(battle, unit)
    {
    }
}
