/*
 * Flashes every child renderer once. BlinkNow resets t, and Update then raises each material's
 * _FlashAmount by speed per second until it reaches max, after which it writes 0 and stops. At
 * speed 3 and max 0.65 the flash lasts about 0.22 seconds.
 */
using UnityEngine;

public class Blink : MonoBehaviour {
	bool animate=false;
	
	public float speed =3f;
    public float max = 0.65f;
	float t=1;
	
	Renderer[] renders;
	
	public bool IsBlink
	{
		get{
			return animate;
		}
	}
	
	// Use this for initialization
	void Start () {
		renders = GetComponentsInChildren<Renderer>();
	}
	
	// Update is called once per frame
	void Update () {
		if (!animate) return;
		if (t < max)
		{
			t += Time.deltaTime*speed;
			foreach(Renderer r in renders){
				r.material.SetFloat("_FlashAmount",t);
			}
		}
		else
		{
			foreach(Renderer r in renders){
				r.material.SetFloat("_FlashAmount",0);
			}
			animate = false;
		}
	}
	
	public void BlinkNow()
	{
		t=0;
		animate = true;
	}
}
