/*
 * Wraps a client zone unit as a battle actor by passing the battle scene and unit to the base
 * class with a null third argument.
 */
using UnityEngine;
using CommonAI.Zone;
using CommonAIClient.Unity.Utils;
using CommonAI;

/// <summary>
/// Client的一个AIActor
/// </summary>
public class ComActorShower : TianyuAIActor
{
    public ComActorShower(TianyuBattle battleScene, CommonAI.ZoneClient.ZoneUnit unit) :
        base(battleScene, unit, null)
    {
    }
}
