// Stand-in for the Unity-side image-effect scripts the UI backdrop uses (mohu blur, BlurBackground): components with no drawing.
using UnityEngine;

public class mohu : MonoBehaviour
{
    /// <summary>Blurs source into destination; nothing is drawn here, the destination keeps its size.</summary>
    public void RenderImage(RenderTexture source, RenderTexture destination)
    {
    }
}

public class BlurBackground : MonoBehaviour
{
}
