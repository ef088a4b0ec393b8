// Stand-in for the maker's battle engine unit action states (CommonAI.Zone.Helper.UnitActionStatus).
namespace CommonAI.Zone.Helper
{
    /// <summary>What a unit is doing, as the client shows it. The plug-in's files use two spellings; both stand here.</summary>
    public enum UnitActionStatus : byte
    {
        Idle, Move, Moving_Stop, Stun, Trapt, Chaos, Damage, Dead, Skill, Pick, Escape,
        MOVE, MOVING,
    }
}

