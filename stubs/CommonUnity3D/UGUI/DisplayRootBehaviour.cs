// Stand-in for CommonUnity3D.UGUI.DisplayRootBehaviour: the MonoBehaviour base of a UI root the library draws.
using UnityEngine;

namespace CommonUnity3D.UGUI
{
    public class DisplayRootBehaviour : MonoBehaviour
    {
    }
}
