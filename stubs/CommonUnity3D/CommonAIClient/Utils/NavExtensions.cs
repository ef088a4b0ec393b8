// Stand-in for CommonAIClient.Unity.Utils' ground extension: a scene point dropped onto the walkable ground below or above it.
using CommonAIClient.Unity.Battle;
using UnityEngine;

namespace CommonAIClient.Unity.Utils
{
    public static class NavExtensions
    {
        /// <summary>The ground point straight below (or above) pos on the factory's nav layer; pos itself when there is none.</summary>
        public static Vector3 NavRayHit(this Vector3 pos)
        {
            RaycastHit hit;
            int mask = BattleFactory.Instance != null ? 1 << BattleFactory.Instance.StageNavLay : Physics.DefaultRaycastLayers;
            if (Physics.Raycast(new Vector3(pos.x, pos.y + 100f, pos.z), Vector3.down, out hit, 200f, mask))
            {
                return hit.point;
            }
            return pos;
        }
    }
}
