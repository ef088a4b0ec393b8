/*
 * On wake, sets the attached light's shadows from the flag and records the light in a static set
 * shared by all instances.
 */
using UnityEngine;
using System.Collections.Generic;

public class LightControl : MonoBehaviour {

	public bool EnableShadow;

	public static HashSet<Light> AllSceneLight = new HashSet<Light>();

	void Awake () {

		Light _lightObject = GetComponent<Light>();

		if (EnableShadow) _lightObject.shadows = LightShadows.Hard;
		else _lightObject.shadows =LightShadows.None;

		AllSceneLight.Add(_lightObject);
	}

	void OnDestroy () {
		// Removing the light on destroy keeps the shared set from holding destroyed lights.
		AllSceneLight.Remove(GetComponent<Light>());
	}
}
