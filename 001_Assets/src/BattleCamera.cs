/*
 * Drives a battle camera rig in three parts: the object itself follows the actor, positionNode
 * holds the zoom offset and pitchNode the tilt. Zoom presets are matching entries of pos and agl,
 * chosen by index and either applied at once or tweened linearly in local space with iTween. Reset
 * rebuilds the rig and re-enables the component, and Clear disables it. Enabling subscribes the
 * pinch handler and disabling unsubscribes it.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using System.Collections;

public class BattleCamera : MonoBehaviour
{
	public Transform positionNode;
	public Transform pitchNode;
	public Camera camera;
	public float offsetY = 0.84f;
	public float zoomSpeed = 0.8f;
	/// <summary>
	/// Entry i pairs with entry i of agl; both hold eight presets, so valid zoom indices are 0 to
	/// 7.
	/// </summary>
	public Vector3[] pos = new Vector3[] 
	{ 
		new Vector3(0, 4, -7.2f), new Vector3(0, 6, -7f), new Vector3(0, 6, -7f), new Vector3(0, 10, -14f),
		new Vector3(6, 6, -6f), new Vector3(-6.85f, 5, -8.3f), new Vector3(0,7.5f,-8), new Vector3(0,1.5f,-2.5f)
	};
	public Vector3[] agl = new Vector3[] 
	{
		new Vector3(32, 0, 0), new Vector3(40, 0, 0), new Vector3(40, 0, 0), new Vector3(40, 0, 0),
		new Vector3(33, 316, 0), new Vector3(25, 40, 0), new Vector3(37.5f, 0, 0), new Vector3(27, 0, 0)
	};
	public int mCurZoomIndex = 1;
	private int colliderObjectLayer = 10;
	public Camera uiCamera;
	private bool mIsFar;
	private float mMoveTime;
	HashSet<GameObject> lastColliderObject;
	HashSet<GameObject> colliderObject;
	private GraphicRaycaster uguiroot;

	public bool Doing
	{
		get { return mMoveTime > 0; }
	}

	void Start()
	{
		uiCamera = UGUIMgr.Instance.UICamera;
		// Needs a root object named UGUI_ROOT carrying a GraphicRaycaster, or GetComponent is
		// called on null.
		uguiroot = GameObject.Find("/UGUI_ROOT").GetComponent<GraphicRaycaster>();
		lastColliderObject = new HashSet<GameObject>();
		colliderObject = new HashSet<GameObject>();
		mCurZoomIndex = 1;
		Reset();
	}

	public void Reset(bool resetIndex = true)
	{
		camera.transform.localPosition = Vector3.zero;
		camera.transform.localEulerAngles = Vector3.zero;

		positionNode.localEulerAngles = Vector3.zero;
		pitchNode.localPosition = Vector3.zero;
		camera.fieldOfView = 60;
		CameraManager.Instance.ResetBattleCamera();

		SycActorPos();

		if(TianyuBattle.Instance != null)
		{
			TianyuBattle.Instance.ResetCameraToActor();
		}

		// City battles default to preset 2 and other scenes to preset 1; passing false keeps the
		// current index.
		if (resetIndex)
		{
			if (TianyuBattle.IsCity)
			{
				mCurZoomIndex = 2;
			}
			else
			{
				mCurZoomIndex = 1;
			}
		}

		// Because Clear disables the component, this re-enable also re-subscribes the pinch
		// handler through OnEnable.
		enabled = true;
		SwitchZoom(1, mCurZoomIndex, true);

		if(DataMgr.Instance.UserData.mSceneType == PublicConst.SceneType.Fam_Local)
		{
			luaFunction.Instance.doLuaFunction("SetFamDefaultCamera", DataMgr.Instance.UserData.initFam);
		}
	}

	public void SycActorPos()
	{
		if(TianyuBattle.Instance != null && TianyuBattle.Instance.Actor != null)
		{
			Vector3 pos = TianyuBattle.Instance.Actor.Position;
			Move(pos);
		}
	}

	public void Move(Vector3 pos, bool atOnce = false)
	{
		// mRunCamera is static, so setting it false stops every BattleCamera instance from
		// following.
		if (mRunCamera)
		{
			transform.position = new Vector3(pos.x, pos.y + offsetY, pos.z);
			transform.rotation = Quaternion.Euler(Vector3.up);
		}
	}

	/// <summary>
	/// Returns true only when the index changes; asking for the preset already in use does nothing.
	/// </summary>
	private bool SwitchZoom(bool near)
	{
		if (near)
		{
			if (mCurZoomIndex != 2)
			{
				SwitchZoom(mCurZoomIndex, 2);
				return true;
			}
		}
		else
		{
			if (mCurZoomIndex != 7)
			{
				SwitchZoom(mCurZoomIndex, 7);
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// end must be 0 to 7. The index is stored even when a node is missing, so later calls see the
	/// new preset although nothing moved.
	/// </summary>
	private void SwitchZoom(int start, int end, bool immediately = false)
	{
		mMoveTime = 0;
		mCurZoomIndex = end;
		if (positionNode != null && pitchNode != null)
		{
			if (immediately)
			{
				positionNode.localPosition = pos[end];
				pitchNode.localEulerAngles = agl[end];
			}
			else
			{
				iTween.MoveTo(positionNode.gameObject, iTween.Hash("position", pos[end], "islocal", true, "easetype", iTween.EaseType.linear));
				iTween.RotateTo(pitchNode.gameObject, iTween.Hash("rotation", agl[end], "islocal", true, "easetype", iTween.EaseType.linear));
			}
		}
	}
	public static bool mRunCamera = true;
	void Update()
	{
	}

	void OnEnable()
	{
		FingerGestures.OnPinchMove += OnPinchMove;
	}

	void OnDisable()
	{
		FingerGestures.OnPinchMove -= OnPinchMove;
	}

	public void DoMoveCamera(int index, bool immediately = false)
	{
		SwitchZoom(mCurZoomIndex, index, immediately);
	}

	public void DoMoveCameraNear(bool near)
	{
		SwitchZoom(near);
	}

	public void OnPinchMove(Vector2 fingerPos1, Vector2 fingerPos2, float delta)
	{
		if (TianyuBattle.IsCity)
		{
			// Only city scenes react. A positive delta selects far preset 7 and any other delta
			// selects near preset 2; for example, at index 2 a delta of 0.3 tweens to 7, and a
			// second positive delta changes nothing.
			if (delta > 0)
			{
				if (SwitchZoom(false)) return;
			}
			else
			{
				if (SwitchZoom(true)) return;
			}
		}
	}
	public static TianyuAIActor _actor = null;
	Vector3 mLastCameraNodePos;
	Quaternion mLastCameraNodeRotaion;

	Vector3 mLastPositionNodePos;
	Quaternion mLastPositionNodeRotaion;

	Vector3 mLastPitchNodePos;
	Quaternion mLastPitchNodeRotaion;

	IEnumerator BringForward(GameObject go)
	{
		yield return new WaitForEndOfFrame();
	}

	public void ShowDimmer()
	{
		// Disabling the GraphicRaycaster stops UI elements under it from receiving pointer
		// raycasts until HideDimmer enables it again.
		uguiroot.enabled = false;
	}

	public void HideDimmer(bool force = true)
	{
		uguiroot.enabled = true;
	}

	public void Clear()
	{
		if (lastColliderObject != null) lastColliderObject.Clear();
		if (colliderObject != null) colliderObject.Clear();
		enabled = false;
		// _actor is static, so clearing it affects every instance.
		_actor = null;
	}

	public void setActor(TianyuAIActor obj)
	{
		_actor = obj;
	}
}
