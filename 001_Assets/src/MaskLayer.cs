/*
 * Lays a translucent black mask under a given UI parent and can turn a camera render into a sprite
 * on that mask. ShowMaskLayer reparents the mask, zeroes its offsets and shows it at half alpha.
 * CloseMaskLayer detaches and hides it. init renders the camera into a texture, passes it through
 * a mohu component into texture_dis, reads that into a shared Texture2D, sets the result as the
 * mask's sprite and then calls onCutImageHandle.
 */
using UnityEngine;
using UnityEngine.UI;


public class MaskLayer : MonoBehaviour
{
	public GameObject maskobject;

	private BlurBackground blur;
	private mohu _mohu;
	private RawImage rawimage;

	public CutImageFinishHandler onCutImageHandle;

	public delegate void CutImageFinishHandler ();

	private Camera uicamera;
	private RenderTexture texture;
	public RenderTexture texture_dis;

	/// <summary>
	/// This texture is static, so every instance shares it. It is sized from the first capture
	/// only.
	/// </summary>
	static Texture2D screenShot;

	void Start ()
	{
	}

	public void ShowMaskLayer (Transform parent, Camera mcamer)
	{
		uicamera = mcamer;
		maskobject.transform.SetParent (parent);
		maskobject.transform.localPosition = Vector3.zero;
		RectTransform maskRect = maskobject.GetComponent<RectTransform> ();
		// Zero offsets put the mask's edges on its anchors.
		maskRect.offsetMin = Vector2.zero;
		maskRect.offsetMax = Vector2.zero;
		maskobject.transform.localScale = Vector3.one;
		// The mask is hidden here and then shown again by showLayer at 0.5 alpha.
		maskobject.SetActive (false);
		showLayer ();
	}

	public void CloseMaskLayer ()
	{
		maskobject.transform.SetParent (null);
		maskobject.SetActive (false);
	}



	public void setLayerAlpha (float a)
	{
		Image image = maskobject.gameObject.GetComponent<Image> ();
		image.color = new Color (0, 0, 0, a);
	}

	private void showLayer ()
	{
		Image image = maskobject.gameObject.GetComponent<Image> ();
		image.color = new Color (0, 0, 0, 0.5f);
		maskobject.SetActive (true);
	}

	private void init ()
	{
		if (maskobject == null) {
			Debugger.Log ("maskobject is null");
			return;
		}

		uicamera.targetTexture = texture;
		uicamera.Render ();



		RenderTexture.active = texture;

		_mohu = maskobject.gameObject.GetComponent<mohu> ();
		if (_mohu != null) {
			_mohu.enabled = true;
			_mohu.RenderImage (texture, texture_dis);
			
		}


		// The camera and active target are cleared before the temporary texture is released.
		uicamera.targetTexture = null;
		RenderTexture.active = null;

		RenderTexture.ReleaseTemporary (texture);


		RenderTexture.active = texture_dis;
		Rect r = new Rect (Vector2.zero, new Vector2 (texture_dis.width, texture_dis.height));



		if (screenShot == null) {
			screenShot = new Texture2D ((int)r.width, (int)r.height, TextureFormat.RGB24, false);
		}
		// ReadPixels copies from RenderTexture.active, so texture_dis must stay active until this
		// line.
		screenShot.ReadPixels (r, 0, 0);
		screenShot.Apply ();

		RenderTexture.active = null;
		Sprite sprite = Sprite.Create (screenShot, r, Vector2.zero, 100, 0, SpriteMeshType.FullRect);
		Image image = maskobject.gameObject.GetComponent<Image> ();
		image.sprite = sprite;

		maskobject.SetActive (true);

		onCutImageHandle ();

	}



}
