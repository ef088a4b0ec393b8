// Stand-in for the maker's battle engine templates, the members the client shows a unit or a skill with (model file, height, spawn, turning; mana cost, cooldown with the action, facing the target).
namespace CommonAI.Zone
{
    public partial class UnitInfo
    {
        public string FileName = "";
        public float BodyHeight = 2f;
        public bool IsTurnable = true;
        public LaunchEffect SpawnEffect;
        public int SpawnTimeMS;
    }

    public partial class SkillTemplate
    {
        public int CostMP;
        /// <summary>The cooldown starts with the skill's action rather than after it.</summary>
        public bool IsCoolDownWithAction;

        public partial class UnitActionData
        {
            public bool IsFaceToTarget = true;
        }
    }
}
