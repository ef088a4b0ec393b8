/*
 * Keeps this object at a fixed offset from a character and eases toward it with SmoothDamp over
 * 0.1 seconds. Init can take the offset and angle from an ActorCamera found on cam or its parents.
 * UpdateCamera is not a Unity message, so other code has to call it each frame.
 */
using UnityEngine;

public class CameraLookMono : MonoBehaviour {
	public Transform character;
	public Vector3 initOffsetToPlayer = new Vector3(6.5f,9.5f,-6.5f);
	private float cameraSmoothing = 0.1f;
	private float cameraPreview = 2.0f;
	private Vector3 cameraVelocity;
	private ActorCamera ac;
	private GameObject parent;
	private byte CameraLv ;
	void Start () {
		parent = transform.gameObject.gameObject;
	}

	public void Init(Transform t,GameObject cam){
		
		if (cam != null) {
			ac = cam.GetComponentInParent<ActorCamera>();
			if (ac != null) {
				// A zero vector counts as unset, so the default offset and angle are kept.
				if (ac.GetPos (CameraLv) != Vector3.zero) {
					gameObject.transform.parent.localPosition = ac.GetPos (CameraLv);
					initOffsetToPlayer = ac.GetPos (CameraLv);
				}
				if (ac.GetAng(CameraLv) != Vector3.zero) {
					gameObject.transform.parent.transform.eulerAngles = ac.GetAng(CameraLv);
				}
			}
		}
		character = t;
		gameObject.transform.position = character.position + initOffsetToPlayer;
	}

	public void Uninit(){
		character = null;
	}

	public void UpdateCamera(){
		if (character == null) return;
		Vector3 position = character.position + initOffsetToPlayer;
		transform.position = Vector3.SmoothDamp (transform.position, position, ref cameraVelocity, cameraSmoothing);
	}

	public void SetLv(byte lv){
		// Needs the ac found by Init, and only changes the follow offset.
		initOffsetToPlayer = ac.GetPos (lv);
	}

}
