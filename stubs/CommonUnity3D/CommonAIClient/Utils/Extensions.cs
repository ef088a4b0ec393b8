// Stand-in for CommonAIClient.Unity.Utils.Extensions: zone (x, y on a map of height H) to Unity (x, z = H - y) positions and GameObject helpers.
using UnityEngine;

namespace CommonAIClient.Unity.Utils
{
    public static class Extensions
    {
        /// <summary>Zone point (x, y, height z) to a Unity position: x stays, y is up, z = totalHeight - y.</summary>
        public static Vector3 ZonePos2NavPos(float totalHeight, float x, float y, float z)
        {
            return new Vector3(x, z, totalHeight - y);
        }

        public static Vector2 UnityPos2ZonePos(float totalHeight, Vector3 pos)
        {
            return new Vector2(pos.x, totalHeight - pos.z);
        }

        /// <summary>Puts go under parent with a zero local position and rotation and unit scale.</summary>
        public static void ParentRoot(this GameObject go, GameObject parent)
        {
            go.transform.SetParent(parent != null ? parent.transform : null, false);
            go.transform.localPosition = Vector3.zero;
            go.transform.localRotation = Quaternion.identity;
            go.transform.localScale = Vector3.one;
        }

        public static Vector3 Position(this GameObject go) { return go.transform.position; }
        public static void Position(this GameObject go, Vector3 pos) { go.transform.position = pos; }
    }
}
