using UnityEngine;

// The components a map carries, read when the map is loaded and shown.

/// <summary>The map's fog, applied to RenderSettings by TianyuTerrainAdapter when fog is set.</summary>
public class FogAmbientColorSetting : MonoBehaviour
{
    public bool fog;
    public Color fogColor;
    public float fogDensity;
    public FogMode fogMode = FogMode.ExponentialSquared;
}

/// <summary>A static renderer's lightmap slot, given back to its Renderer when the map loads.</summary>
public class LightmapParam : MonoBehaviour
{
    public int lightmapIndex = -1;
    public Vector4 lightmapScaleOffset;
}

/// <summary>A scripted camera of the map (the first-entry "Move" camera); runTime is how long it runs.</summary>
public class CameraEvent : MonoBehaviour
{
    public float runTime;
}

/// <summary>A dream camera's path on the map; runTime is how long it runs.</summary>
public class cameraPath : MonoBehaviour
{
    public float runTime;
}
