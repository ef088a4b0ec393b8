// Stand-in for the standard image effect GrayscaleEffect: a camera component that greys the picture while enabled; nothing is drawn here.
using UnityEngine;

public class GrayscaleEffect : MonoBehaviour
{
}
