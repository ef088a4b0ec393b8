using UnityEngine;

/// <summary>
/// Lets depth-based effects read the main camera's depth texture.
/// </summary>
public class CameraDepth : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// Assigning replaces other depth flags, such as DepthNormals.
		Camera.main.depthTextureMode = DepthTextureMode.Depth;
	}
}
