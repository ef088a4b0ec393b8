/*
 * Lazily created singleton that wraps the MaskLayer held by UGUIMgr. Showing stores the callback,
 * places the mask beside the target under the target's parent, and sets the mask's depth against
 * the target. Closing a null mask does nothing.
 */
using UnityEngine;

public class MaskLayerManager
{
	private static MaskLayerManager mInstance;

	private MaskLayer mask;

	public CutImageFinishHandler mCutImageFinish;

	public MaskLayerManager ()
	{

		mask = UGUIMgr.Instance.MaskLayerScript;
	}

	public static MaskLayerManager Instance {
		get {
			if (mInstance == null) {
				mInstance = new MaskLayerManager ();
			}
			return mInstance;
		}
	}

	public delegate void CutImageFinishHandler (GameObject go);


	public void ShowMaskLayer (Transform _object, CutImageFinishHandler CutImageFinish=null)
	{
		// This overwrites any earlier callback, even with the default null.
		mCutImageFinish=CutImageFinish;
		if (mask != null) {
			mask.ShowMaskLayer (_object.parent, UGUIMgr.Instance.UICamera);
			UIDepthUnit.SetDepthByUI (mask.maskobject, _object.gameObject, -1, true, 5);
		}
	}

	public void CloseMaskLayer (MaskLayer nowMask)
	{
		if (nowMask != null) {
			nowMask.CloseMaskLayer ();
		}
	}


}
