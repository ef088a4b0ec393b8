/// <summary>
/// Moves a dropped item's pickup effect from the world into a bag node on the UI. Update acts on
/// mState: Wait counts one-second ticks and checks distance to the target unit, Active starts one
/// flight, and Dead calls Finish. AddTarget must be called first to set the target, callbacks and
/// timings, and TargetNode must be set before Active, or the state jumps to Dead without a flight.
/// Below quality 6 the object flies straight to the node; at quality 6 or more an icon alert pops
/// up first and then follows a two-point path. iTween calls its handlers by the method names given
/// as strings, so renaming them breaks the chain.
/// </summary>
public class ItemEffectToBag : UnityEngine.MonoBehaviour {
	public pomelo.item.ItemDetailInfoNew Item { get; set; }
	private const int mTargetQuality = 6;

	private ItemEffectToBag.State mState;
	
	/// <summary>
	/// Seconds between ticks that count toward mWaitingTotal.
	/// </summary>
	private float mUpdateInterval = 1f;
	private string PickUpEffect;
	
	private float mlastTime;
	private int mTimeCount;
	/// <summary>
	/// Number of ticks to wait before the drop starts on its own, as long as it is on screen.
	/// </summary>
	private int mWaitingTotal = 13;

	/// <summary>
	/// World distance at which the target unit absorbs the drop at once.
	/// </summary>
	private float mTargetDistance = 1f;

	private bool destroyed;

	public delegate void BeginCallBack();

	public delegate void FinshCallBack();

	private CommonUnity3D.UGUI.DisplayNode mTargetNode;

	private TianyuAICell mTarget;

	private uint mTargetID;

	private int Quality;

	/// <summary>
	/// Shared by all instances; while true, no other quality 6+ alert may start.
	/// </summary>
	public static bool mShowUp;

	private bool mIsFlying;

	private string mItemEffectPath = "/res/effect/ui/ef_ui_getequip_01.assetbundles";

	private UnityEngine.GameObject mTrailingObj;

	public ItemEffectToBag.FinshCallBack m_FinishCallBack { get; set; }

	public ItemEffectToBag.BeginCallBack m_BeginCallBack { get; set; }

	/// <summary>
	/// True from AlertToBag until AnimationStart, which covers iTween's 0.5 s delay; OnDisable and
	/// OnEnable use it to stop the tween and start it again.
	/// </summary>
	private bool mIsDelaying;

	/// <summary>
	/// Tells MoveEndNeedClear that it still has to reset mShowUp; onupdate can clear it earlier.
	/// </summary>
	private bool mIsNeedClear;

	private CommonUnity3D.UGUI.DisplayNode mTargetIcon;

	private AssetBoundleLoader Loader = new AssetBoundleLoader();

	private void Update() {
		switch (mState) {
			case ItemEffectToBag.State.Wait:
				DoDelayTime();
				break;
			case ItemEffectToBag.State.Active:
				doAnimation();
				break;
			case ItemEffectToBag.State.Dead:
				Finish();
				break;
		}
	}

	/// <summary>
	/// Returns true when there is no main camera, so a missing camera never holds the drop back.
	/// </summary>
	private bool TestViewPort() {
		if (UnityEngine.Camera.main != null) {
			UnityEngine.Vector3 vector = UnityEngine.Camera.main.WorldToScreenPoint(base.transform.position);
			if (vector.x>UnityEngine.Screen.width||vector.x<0|| vector.y > UnityEngine.Screen.height||vector.y<0)
            {
				return false;
            }
		}
		return true;
	}

	/// <summary>
	/// The distance check runs every frame, but the tick check runs at most once per
	/// mUpdateInterval. With interval 1 and total 13, thirteen ticks raise mTimeCount to 13, and
	/// the next tick starts the drop if it is on screen.
	/// </summary>
	private void DoDelayTime() {
		if (this.mTarget != null) {
			float realtimeSinceStartup = UnityEngine.Time.realtimeSinceStartup;
			float distance = UnityEngine.Vector3.Distance(CommonAIClient.Unity.Utils.Extensions.Position(base.gameObject), this.mTarget.Position);
			if (realtimeSinceStartup > this.mlastTime + this.mUpdateInterval) {
				// When the drop is off screen, counting goes on and this test is tried again on
				// each tick.
				if (this.mTimeCount >= this.mWaitingTotal && TestViewPort()) {
					this.Starting();
					return;
				}
				this.mlastTime = realtimeSinceStartup;
				this.mTimeCount++;
			}
			if (distance <= this.mTargetDistance) {
				this.Starting();
				return;
			}
		}
	}

	/// <summary>
	/// Type 2 takes the item timings and type 0 the money timings from ItemDropUnitManager; any
	/// other type keeps the defaults of 13 ticks and distance 1.
	/// </summary>
	public void AddTarget(TianyuAICell unit, string effect, string up, ItemEffectToBag.FinshCallBack fCallback, ItemEffectToBag.BeginCallBack bCallback, int type, int Quality) {
		this.mTarget = unit;
		this.m_FinishCallBack = fCallback;
		this.m_BeginCallBack = bCallback;
		this.PickUpEffect = up;
		this.Quality = Quality;
		this.LoadTrailing(effect);
		mState = ItemEffectToBag.State.Wait;
		if (type == 2) {
			this.mWaitingTotal = ItemDropUnitManager.Instance.SceneItemDropDuration;
			this.mTargetDistance = ItemDropUnitManager.Instance.SceneItemAdsorptionDistance;
		} else if (type == 0) {
			this.mWaitingTotal = ItemDropUnitManager.Instance.SceneMoneyDropDuration;
			this.mTargetDistance = ItemDropUnitManager.Instance.SceneMoneyAdsorptionDistance;
		}
	}

    /// <summary>
    /// With a null or empty path no trail is loaded, and ObjectToBag skips it.
    /// </summary>
    private void LoadTrailing(string effect)
    {
        if (!string.IsNullOrEmpty(effect))
        {
			string name = System.IO.Path.GetFileNameWithoutExtension(effect);
			UnitLoader unitLoader = new UnitLoader(effect, name, new AssetBoundleLoader.LoadResCallBack(this.ChestOK), null, true);
        }
	}

	/// <summary>
	/// A load that finishes after OnDestroy is ignored; the trail stays hidden under this object
	/// until ObjectToBag shows it.
	/// </summary>
	private void ChestOK(UnityEngine.GameObject o, object userdata, bool isloadok) {
		if (isloadok && !this.destroyed && o != null && o is UnityEngine.GameObject) {
			this.mTrailingObj = o;
			o.transform.parent = base.transform;
			o.transform.localPosition = UnityEngine.Vector3.zero;
			o.transform.localScale = UnityEngine.Vector3.one;
			o.SetActive(false);
		}
	}

	/// <summary>
	/// Projects the world position through the main camera onto the UI camera at z -1, then tweens
	/// for 0.5 s after a 0.1 s delay. The target point is shifted from the node's transform by half
	/// its width right and half its height down.
	/// </summary>
	private void ObjectToBag()
	{
		UnityEngine.Camera uICamera = UGUIMgr.Instance.UICamera;
		if (base.transform != null)
		{
			UnityEngine.Vector3 position = UnityEngine.Camera.main.WorldToScreenPoint(base.transform.position);
			position.z = 0;
			position = uICamera.ScreenToWorldPoint(position);
			position.z = -1;

			base.gameObject.transform.SetParent(ItemDropUnitManager.Instance.ItemDropLayer.Transform);
			base.gameObject.transform.position = position;

			if (mTrailingObj != null && !ImportLuaFunction.GetInstance().IsDestroyed(mTrailingObj))
			{
				mTrailingObj.SetActive(true);
			}
			System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
	
			hashtable.Add("easeType", iTween.EaseType.linear);
			hashtable.Add("time", 0.5f);
			hashtable.Add("loopType", "none");
			hashtable.Add("delay", 0.1f);
			hashtable.Add("onstart", "OnLightStart");
			hashtable.Add("oncomplete", "AnimationEnd");
			var position2 = uICamera.WorldToScreenPoint(mTargetNode.Transform.position);
			position2.x += mTargetNode.Width / 2f;
			position2.y -= mTargetNode.Height / 2f;
			var worldPosition = uICamera.ScreenToWorldPoint(position2);
			hashtable.Add("position", worldPosition);
			iTween.MoveTo(base.gameObject, hashtable);
		}
	}

	/// <summary>
	/// Runs as iTween's onstart, so the object joins the UI layer only once the move begins.
	/// </summary>
	private void OnLightStart() {
		UIDepthUnit.SetLayer(base.gameObject, PublicConst.LayerSetting.UI);
	}

	private void AlertDropItem() {
		string fileNameWithoutExtension = System.IO.Path.GetFileNameWithoutExtension(this.mItemEffectPath);
		this.Loader.Load(this.mItemEffectPath, fileNameWithoutExtension, new AssetBoundleLoader.LoadResCallBack(this.loadComplete), null, true, true);
	}

	/// <summary>
	/// Builds an icon with the Lua function, shrinks it to 0.6 scale, raises it 100 units and puts
	/// the effect at its top edge. It then scales the icon to 1 over 0.2 s and calls AlertToBag
	/// when that ends. A null icon goes straight to cleanup.
	/// </summary>
	private void loadComplete(UnityEngine.GameObject o, object userdata, bool isLoaded) {
		if (o != null && o is UnityEngine.GameObject) {
			object icon = luaFunction.Instance.doLuaFunction("CreateItemIcon", this.Item, ItemDropUnitManager.Instance.ItemDropLayer);
			if (icon != null) {
				this.mTargetIcon = (icon as CommonUnity3D.UGUI.DisplayNode);
				this.mTargetIcon.Name = "alertItem";
				this.mTargetIcon.Scale = new UnityEngine.Vector2(0.6f, 0.6f);
				this.mTargetIcon.Y += 100f;
				o.transform.SetParent(this.mTargetIcon.Transform, false);
				UIDepthUnit.SetLayer(o, PublicConst.LayerSetting.UI);
				o.transform.localPosition = new UnityEngine.Vector3(0f, this.mTargetIcon.Height / 2f, 0f);
				CommonUnity3D.UGUIAction.ScaleAction scaleAction = new CommonUnity3D.UGUIAction.ScaleAction();
				scaleAction.ScaleX = 1f;
				scaleAction.ScaleY = 1f;
				scaleAction.Duration = 0.2f;
				this.mTargetIcon.AddAction(scaleAction);
				CommonUI.Sound.SoundManager.GetInstance().PlaySound("/res/sound/static/uisound/diaojinbeibao.assetbundles");
				scaleAction.ActionFinishCallBack = delegate(CommonUnity3D.UGUIAction.IActionCompment sender) {
					this.AlertToBag();
				};
			} else {

				OnDestroy();
				
			}
		}
	}

	/// <summary>
	/// Pausing during the delay phase stops the pending path; once AnimationStart has run, the move
	/// is left alone.
	/// </summary>
	private void OnDisable() {
		if (this.mIsDelaying) {
			iTween.Stop(base.gameObject);
		}
	}

	/// <summary>
	/// Builds the path again from the icon's current position.
	/// </summary>
	private void OnEnable() {
		if (this.mIsDelaying) {
			AlertToBag();
		}
	}

	/// <summary>
	/// Path: first to 0.4 left of the node at the icon's height, then to the node's center, for 0.8
	/// s after 0.5 s. The value 50 reaches onupdate as its parameter.
	/// </summary>
	private void AlertToBag() {
		if (destroyed)
		{
			OnDestroy();
			return;
        }
		base.gameObject.transform.SetParent(ItemDropUnitManager.Instance.ItemDropLayer.Transform, false);
		base.gameObject.transform.position = this.mTargetIcon.Transform.position;
		System.Collections.Generic.List<UnityEngine.Vector3> list = new System.Collections.Generic.List<UnityEngine.Vector3>();
		UnityEngine.Vector3 position = UGUIMgr.Instance.UICamera.WorldToScreenPoint(this.mTargetNode.Transform.position);
		position.x += this.mTargetNode.Width / 2f;
		position.y -= this.mTargetNode.Height / 2f;
		UnityEngine.Vector3 item = UGUIMgr.Instance.UICamera.ScreenToWorldPoint(position);
		list.Add(new UnityEngine.Vector3(this.mTargetNode.Transform.position.x - 0.4f, this.mTargetIcon.Transform.position.y, 0f));
		list.Add(item);
		System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
		hashtable.Add("path", list.ToArray());
		hashtable.Add("time", 0.8f);
		hashtable.Add("easetype", iTween.EaseType.linear);
		hashtable.Add("delay", 0.5f);
		hashtable.Add("onstart", "AnimationStart");
		hashtable.Add("onupdate", "onupdate");
		hashtable.Add("onupdateparams", 50);
		hashtable.Add("oncomplete", "MoveEndNeedClear");
		iTween.MoveTo(base.gameObject, hashtable);
		this.mIsDelaying = true;
		this.mIsNeedClear = true;
	}

	/// <summary>
	/// Keeps the icon on this object's position. When the parameter equals 40 it releases mShowUp
	/// before the move ends, then decrements the parameter.
	/// </summary>
	private void onupdate(ref float delay) {
		if (this.mTargetIcon != null) {
			this.mTargetIcon.UnityObject.transform.position = base.gameObject.transform.position;
		}
		if (delay == 40f) {
			this.mIsNeedClear = false;
			ItemEffectToBag.mShowUp = false;
		}
		delay -= 1f;
	}

	/// <summary>
	/// Shrinks the icon to 0.3 over 3 s. The move lasts 0.8 s, so Finish usually removes the icon
	/// before the scale ends.
	/// </summary>
	private void AnimationStart() {
		this.mIsDelaying = false;
		System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
		hashtable.Add("scale", new UnityEngine.Vector3(0.3f, 0.3f, 0f));
		hashtable.Add("time", 3f);
		hashtable.Add("delay", 0.3f);
		iTween.ScaleTo(this.mTargetIcon.UnityObject, hashtable);
	}

	/// <summary>
	/// End of a low-quality flight.
	/// </summary>
	private void AnimationEnd() {
		mState = ItemEffectToBag.State.Dead;
		ItemDropUnitManager.Instance.DoBagEffect();
	}

	/// <summary>
	/// End of a high-quality flight; it resets mShowUp only if onupdate has not done so.
	/// </summary>
	private void MoveEndNeedClear() {
		if (this.mIsNeedClear) {
			this.mIsNeedClear = false;
			ItemEffectToBag.mShowUp = false;
		}
		mState = ItemEffectToBag.State.Dead;
		ItemDropUnitManager.Instance.DoBagEffect();
	}

	/// <summary>
	/// mIsFlying keeps this to one flight, and the method waits while there is no main camera.
	/// </summary>
	private void doAnimation() {
		if (this.mIsFlying || UnityEngine.Camera.main == null) {
			return;
		}
		if (this.mTargetNode != null) {
			if (this.Quality < 6) {
				this.ObjectToBag();
			} else {
				this.AlertDropItem();
			}
			this.mIsFlying = true;
		} else {
			mState = ItemEffectToBag.State.Dead;
		}
	}
		
	public CommonUnity3D.UGUI.DisplayNode TargetNode {
		set {
			this.mTargetNode = value;
		}
	}

	/// <summary>
	/// Setting mTimeCount to the total lets the timed check pass again on later ticks. A blocked
	/// quality 6+ drop stays in Wait and tries again.
	/// </summary>
	private void Starting() {
		this.mTimeCount = this.mWaitingTotal;
		if (this.Quality >= 6) {
			if (ItemEffectToBag.mShowUp) {
				return;
			}
			ItemEffectToBag.mShowUp = true;
		}
		mState = ItemEffectToBag.State.Active;
		if (this.m_BeginCallBack != null) {
			this.m_BeginCallBack.Invoke();
		}
	}

	/// <summary>
	/// Removes the alert icon, returns the object to the Default layer and tells the owner.
	/// </summary>
	private void Finish() {
		if (this.mTargetIcon != null) {
			this.mTargetIcon.RemoveFromParent(false);
		}
		UIDepthUnit.SetLayer(base.gameObject, PublicConst.LayerSetting.Default);
		if (this.m_FinishCallBack != null) {
			this.m_FinishCallBack.Invoke();
		}
	}

	/// <summary>
	/// Resets the shared flag, for example when an alert never reaches its end.
	/// </summary>
	public static void Clean() {
		ItemEffectToBag.mShowUp = false;
	}

    /// <summary>
    /// Also called directly by loadComplete and AlertToBag, so the flag makes sure the instance
    /// goes back to ResourceMgr only once.
    /// </summary>
    private void OnDestroy()
    {
        if (!this.destroyed)
        {

            ResourceManager.ResourceMgr.Instance.CollectUnitInstance(base.gameObject);
		}
		this.destroyed = true;
		this.mTrailingObj = null;
		if (this.mTargetIcon != null) {
			this.mTargetIcon.RemoveAllAction(false);
			this.mTargetIcon.Dispose();
			this.mTargetIcon = null;
		}
		this.mTargetNode = null;
	}

	/// <summary>
	/// Null is the starting state, and Update does nothing until AddTarget sets Wait.
	/// </summary>
	private enum State {
		Null,
		Wait,
		Active,
		Dead
	}
}
