// Stand-in for UnityEngine.Input: no pointer or keys here; the host may set the pointer position.
namespace UnityEngine
{
    public static class Input
    {
        public static Vector3 mousePosition { get; set; }
    }
}
