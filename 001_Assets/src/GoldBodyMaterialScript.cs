/*
 * Builds a gold-body material on the toon character shader, with the goldbody texture from
 * Resources, an orange fresnel color and area 0.7, stored in mat.
 */
using UnityEngine;

public class GoldBodyMaterialScript : MonoBehaviour {
	
	public Material mat;
	
	void Start () {
	
	}
	
	public void changeShader(){
		
		mat = new Material(GameGlobal.Instance.getShader("King/Character/ToonCharacter"));
		
		Texture texture = (Texture)Resources.Load("goldbody");
		Color _color = new Color(1f, 0.69f, 0f);
		
		mat.SetTexture("_color_map", texture);
		mat.SetColor("_fresnel_color", _color);
		mat.SetFloat("_fresnel_area", 0.7f);
	}
}
