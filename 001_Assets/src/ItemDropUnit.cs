/*
 * Shows an item dropped in battle, from model load to its flight to the owner or the bag. The
 * constructor places an object root with display and dummy children at the drop point and creates
 * its render cell. Load requests the model, and OnModelAssetLoaded passes it to OnLoadModelFinish
 * unless the unit is already disposed. That method sets the model, starts a Tracer drop toward the
 * target and arms the m_fTime countdown. Update then attaches a fly-to-target effect whose begin
 * and finish callbacks hide the item and either hand its id to m_CallBack or dispose it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using CommonAIClient.Unity.Battle;
using CommonAIClient.Unity.Renders;
using CommonAIClient.Unity.Extend;
using CommonAIClient.Unity.Utils;
using FendeLix.Message;
public class ItemDropUnit {
	public Blink Blink;
	private AssetBoundleLoader Loader = new AssetBoundleLoader();

	private bool mDisposed;
	private GameObject mObjectRoot;
	private GameObject mDisplayRoot;
	
	private GameObject mDummyRoot;
	
	private float TX;
	private float TY;
	
	/// <summary>
	/// Seconds left before the flight effect starts; only counted down while m_bStart is set, and
	/// reset to 1 or 0.5 once the model loads.
	/// </summary>
	private float m_fTime = 4.467f;
	private uint mOwnerID;
	private float countDown;
	
	public ItemDropUnit(DropUnitItem item, float target_x, float target_y, FinshCallBack callback) {
		m_id = item.Item.ObjID;
		ItemData = item.Item;
		dropItem = item;
		X = item.X;
		Y = item.Y;
		Z = item.Z;
		TX = target_x;
		TY = target_y;
		Name = ItemData.ObjID;
		Description = item.Description;
		Count = 0f;
		IsLoadingCharactor = false;
		mOwnerID = item.ownerID;
		m_CallBack = callback;
		mObjectRoot = new GameObject("DropItem/" + ItemData.ObjID);
		mDisplayRoot = new GameObject("DisplayRoot");
		mDisplayRoot.ParentRoot(mObjectRoot);
		mDummyRoot = new GameObject("DummyRoot");
		mDummyRoot.ParentRoot(mObjectRoot);

		// Drop coordinates map as (X, Z, Y): the item's Y becomes Unity's z and Z is the height;
		// the Tracer target keeps this same height Z.
		mObjectRoot.Position(new Vector3(X, Z, Y));
		RUnit = BattleFactory.Instance.CreateDisplayCell(mDisplayRoot, "DropItem/" + ItemData.ObjID) as RenderUnit;
	}

	public bool IsDisposed {
		get { return mDisposed; }
	}

	protected GameObject ObjectRoot {
		get { return mObjectRoot; }
	}

	protected GameObject DisplayRoot {
		get { return mDisplayRoot; }
	}

	public GameObject DummyRoot {
		get { return mDummyRoot; }
	}
	public string Name { get; protected set;}
	public string Description { get; protected set; }
	public float X { get; set; }
	public float Y { get; set; }
	public float Z { get; set; }
	public float Count { get; set; }
	public RenderUnit RUnit { get; protected set; }
	public FendeLix.Message.DropItem ItemData { get; protected set;}

	protected void OnLoadModelFinish(bool success, AssetObjectExt aoe) {
		if (success) {
			// With no battle, render unit or actor, the freshly loaded asset is unloaded so it is
			// not left loaded.
			if (TianyuBattle.Instance == null || RUnit == null || TianyuBattle.Instance.Actor == null) {
				BattleFactory.Instance.GameObjectAdapter.Unload(ref aoe);
				return;
			}
			RUnit.SetModel(aoe);
			IsLoadingCharactor = false;
			TianyuAIActor actor = TianyuBattle.Instance.Actor;
			if (actor == null) {
				Debug.LogError (string.Empty);
			}
			ObjectRoot.LookAt(actor.DummyRoot);

			m_fTime = 1f;
			Tracer tracer = ObjectRoot.AddComponent<Tracer>();
			// Qty 1 and 3 drop along the X axis; every other Qty uses Y.
			if(ItemData.Qty == 1 || ItemData.Qty == 3)
                tracer.Drop(new Vector3(TX, Z, TY), Tracer.AsixType.X);
			else
                tracer.Drop(new Vector3(TX, Z, TY), Tracer.AsixType.Y);

			if (ItemData.Qty == 2) {
				// The light effect file comes from the Lua config, keyed by quality and goods type
				// and sub-type; an empty result means no light and no name label.
				string fileName = (string)luaFunction.Instance.doLuaFunction("LoadConfigParams", 3, "GetItemLightName", ItemData.Quality, dropItem.goods.type, dropItem.goods.sec_type);
				if(!string.IsNullOrEmpty(fileName))
				{
					string fileNameWithoutExtension = System.IO.Path.GetFileNameWithoutExtension(fileName);
					Loader.Load(fileName, fileNameWithoutExtension, Effect2BundleLoadBack, null, true, true, false);

					Label = TextLabel.AddTextLabel ( ObjectRoot.transform, new Vector3 (0, 1, 0), false);
					string m_Name = ItemData.Name;
					TextLabel.SetText ( Label ,  m_Name, GameUtil.GetQualityColorUnity( ItemData.Quality ), 14);
				}
			}
			
			// Arms the countdown in Update: Qty 1 and 3 wait 0.5 s, others 1 s. With 16 ms frames,
			// 1 s reaches -0.008 after 63 decrements and fires on the 64th Update.
			m_bStart = true;
			if (ItemData.Qty == 1 || ItemData.Qty == 3 )
				m_fTime = .5f;
		}
	}
	public virtual void Update(int delta) {
		// delta arrives in milliseconds and is converted to seconds here and in the countdown.
		RUnit.Update(delta / 1000f);
		
		if (m_bStart) {
			if (m_fTime <= 0f) {
				string effectPath = "/res/effect/item/ef_item_tailing.assetbundles";
				string effectBoundPath = string.Empty;
				// Qty 0 and 2 fly toward the owner's battle object and the bag icon node.
				if (ItemData.Qty == 2 || ItemData.Qty == 0) {
					ItemEffectToBag tracer = ObjectRoot.AddComponent<ItemEffectToBag>();
					if (TianyuBattle.Instance != null) {
						tracer.AddTarget(TianyuBattle.Instance.GetBattleObject(mOwnerID), effectPath, effectBoundPath, FinishCallBack, BeginCallBack, ItemData.Qty, ItemData.Quality);
					}
					CommonUnity3D.UGUI.DisplayNode BagIcon = ItemDropUnitManager.Instance.BagIcon;
					tracer.TargetNode = BagIcon;
					tracer.Item = dropItem.goods;
				}
				else
				{
					// Qty 3 swaps the tailing effect for the hit effect passed as the bound path.
					if(ItemData.Qty == 3)
					{
						effectPath = string.Empty;
						effectBoundPath = "/res/effect/ef_plot_darkmatter_hit.assetbundles";
					}
					ItemEffect effect = ObjectRoot.AddComponent<ItemEffect>();
					if (TianyuBattle.Instance != null) {		
						effect.AddTarget(null, TianyuBattle.Instance.GetBattleObject( this.mOwnerID) as TianyuAIUnit, effectPath, effectBoundPath, FinishCallBack, BeginCallBack, ItemData.Qty);
					}
				}

				// Clearing the flag makes the effect component get added only once.
				m_bStart = false;
			}
			else {
				m_fTime -= delta / 1000f;
			}
		}
	}

	public void Load()
	{
		if(!string.IsNullOrEmpty(ItemData.FileName))
			BattleFactory.Instance.GameObjectAdapter.Load(ItemData.FileName, System.IO.Path.GetFileNameWithoutExtension(ItemData.FileName), OnModelAssetLoaded, true, true);
	}

	protected virtual void Effect2BundleLoadBack(GameObject o, System.Object userdata)
	{
		// A light that loads after the render unit is gone is destroyed instead of attached.
		if (o == null || RUnit == null || this.RUnit.IsDisposed)
		{
			UnityEngine.Object.Destroy(o);
			return;
		}
		
		GameObject effectObj = o;
		
		// BeginCallBack finds this child by the name "light".
		effectObj.name = "light";
		
		effectObj.transform.parent = RUnit.ObjectRoot.transform;
		effectObj.transform.localPosition = Vector3.zero;
	}
	private void BeginCallBack()
	{
		// When the flight begins, items other than Qty 1 and 3 hide the light and shrink the root
		// and label to zero scale.
		if (ItemData.Qty != 1 && ItemData.Qty != 3) {
			GameObject effectObj = ObjectRoot.FindChild("light");
			if (effectObj != null)
				effectObj.SetActive(false);
			ObjectRoot.transform.localScale = Vector3.zero;
			if (Label != null)
				Label.transform.localScale = Vector3.zero;
		}
	}

	public delegate void FinshCallBack(string id);
    public FinshCallBack m_CallBack { get; set; }

	private bool m_bStart;

	public void FinishCallBack()
	{	
		if (ItemData.Qty == 2) {
			luaFunction.Instance.doLuaFunction("GetItemTip" , dropItem.goods);
		} else if (ItemData.Qty == 0 && !string.IsNullOrEmpty(dropItem.Description)) {
			luaFunction.Instance.doLuaFunction("showCoinFloating" , 10 , dropItem.Description);
		}
		
		// The callback runs once and is cleared, so a later FinishCallBack disposes the unit
		// itself.
		if (m_CallBack != null) {
			m_CallBack(m_id);
			m_CallBack = null;
		}
		else
			this.Dispose ();
	}
	public void SetVisible(bool flag) {
		if (mDisposed) {
			return;
		}
		if (RUnit != null) {
			// A true flag puts the render unit and root on layer 8, a false flag on layer 11.
			RUnit.SetLayer (flag ? 8 : 11);
		}
		if (ObjectRoot != null) {
			UIDepthUnit.SetLayer(ObjectRoot, flag ? 8 : 11);			
		}
		if (Label != null && Label.gameObject != null) {
			Label.SetActive(flag);
		}
	}

	protected virtual void OnDispose()
	{
		if ( Label )
			TextLabel.Remove ( Label );
		// For Qty 3 a detached copy of the particle system is left to play and is destroyed after
		// its start lifetime, while the original stops with the root.
		if (ItemData.Qty == 3) {
			ParticleSystem ps = this.ObjectRoot.GetComponentInChildren<ParticleSystem>();
			if (ps != null) {
				GameObject go = GameObject.Instantiate(ps.gameObject) as GameObject;
				go.transform.parent = null;
				ps.Stop();
				GameObject.Destroy(go, ps.startLifetime);
			}
		}
		RUnit.Dispose();
		GameObject.DestroyObject(mObjectRoot);
	}

	public void Dispose()
	{
		// Repeat calls return early, so OnDispose runs at most once.
		if (mDisposed) {
			return;
		}
		mDisposed = true;
		
		OnDispose();
	}

    public bool IsLoadingCharactor { get; private set; }


	private void OnModelAssetLoaded ( bool succ, AssetObjectExt aoe )
	{
		// A model that finishes loading after disposal is unloaded rather than set on a destroyed
		// unit.
		if ( IsDisposed )
		{
			BattleFactory.Instance.GameObjectAdapter.Unload ( ref aoe );
			return;
		}
		OnLoadModelFinish ( succ, aoe );
	}

	GameObject Label;

	string m_id;

	private DropUnitItem dropItem;
}
