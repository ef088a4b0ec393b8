using UnityEngine;

public class returnRotation : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		// Resets world rotation to identity once, when the component starts.
		gameObject.transform.rotation = Quaternion.Euler (Vector3.zero);
	}

}
