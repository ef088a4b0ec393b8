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
        public static Vector3 Forward(this GameObject go) { return go.transform.forward; }
        public static void Forward(this GameObject go, Vector3 forward) { go.transform.forward = forward; }
        public static Quaternion Rotation(this GameObject go) { return go.transform.rotation; }
        public static void Rotation(this GameObject go, Quaternion rot) { go.transform.rotation = rot; }
        public static void LookAt(this GameObject go, GameObject target) { go.transform.LookAt(target.transform); }
        /// <summary>The child (at any depth) of that name, or null.</summary>
        public static GameObject FindChild(this GameObject go, string name)
        {
            foreach (Transform t in go.GetComponentsInChildren<Transform>(true)) if (t != go.transform && t.name == name) return t.gameObject;
            return null;
        }
        public static bool IsNaN(this Vector3 v) { return float.IsNaN(v.x) || float.IsNaN(v.y) || float.IsNaN(v.z); }
        public static bool IsNaN(this Quaternion q) { return float.IsNaN(q.x) || float.IsNaN(q.y) || float.IsNaN(q.z) || float.IsNaN(q.w); }
    }
}
