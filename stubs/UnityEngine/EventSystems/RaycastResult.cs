// Stand-in for UnityEngine.EventSystems.RaycastResult: what a UI raycast hit.
namespace UnityEngine.EventSystems
{
    public struct RaycastResult
    {
        public GameObject gameObject;
        public BaseRaycaster module;
        public float distance;
        public int depth;
        public Vector2 screenPosition;
    }
}
