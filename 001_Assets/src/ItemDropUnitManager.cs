/*
 * Tracks scene item drops in one static map keyed by each drop's ObjID and drives their life
 * cycle. DropItems spreads a batch on an outward spiral around each item's position, registers an
 * ItemDropUnit for each, and schedules its Load with a coroutine that waits 0.1 s longer for each
 * later item. CheckDropItem passes the frame delta to every unit, and a pickup or a unit's dispose
 * callback goes through OnRecvGotDropItem, which disposes the unit and removes it from the map.
 * The bag icon pulse, the shared drop layer, and Clear, which resets the tuning values and
 * disposes every unit, complete the lazily created singleton.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using CommonUI;
using CommonUI.Display.Text;
using CommonUI.Sound;
using CommonUI_Unity3D.Impl;
using CommonUnity3D;
using CommonUnity3D.UGUI;
using CommonUnity3D.UGUIAction;
using CommonUnity3D.UGUIEditor;
using CommonUnity3D.UGUIEditor.UI;
using CommonLang;
using UnityEngine;
using FendeLix.Message;
[Serializable]
public class ItemDropUnitManager
{
	public int SceneItemDropDuration { get; set; }
	public int SceneMoneyDropDuration { get; set; }
	public float SceneItemAdsorptionDistance { get; set; }
	public float SceneMoneyAdsorptionDistance { get; set; }

	private static ItemDropUnitManager mInstance;
    /// <summary>
    /// The map is static, so it is shared by every instance and is not reset when a new instance is
    /// built; Clear is what empties it all at once.
    /// </summary>
    static HashMap<string, ItemDropUnit> allDropItems = new HashMap<string, ItemDropUnit>();
	private CommonUnity3D.UGUIEditor.UIComponent mItemDropLayer;
	private DisplayNode mBagIcon;
	/// <summary>
	/// These defaults are copied into the public tuning properties by the constructor and again by
	/// Clear, so Clear undoes any values set in between.
	/// </summary>
	private int mDefaultSceneItemDropDuration = 13;
	private int mDefaultSceneMoneyDropDuration = 2;
	private float mDefaultSceneItemAdsorptionDistance = 1.0f;
	private float mDefaultSceneMoneyAdsorptionDistance = 1.0f;

	public ItemDropUnitManager()
	{
		// 设置默认值
		SetDefaultValues();
	}

	/// <summary>
	/// Created on first access. The constructor is public, so other instances can exist, but they
	/// all share allDropItems.
	/// </summary>
	public static ItemDropUnitManager Instance
	{
		get 
		{
			if(mInstance == null)
            {
                mInstance = new ItemDropUnitManager();
            }
			return mInstance;
		}

	}

	private void GenerateItem(string ObjID)
	{
		// The coroutine can fire after the drop was already picked up or cleared; the lookup then
		// fails and nothing loads and no sound plays.
		if( allDropItems.ContainsKey(ObjID) )
		{
			allDropItems[ObjID].Load();
            SoundManager.GetInstance().PlaySound("/res/sound/static/uisound/wupindiaoluo.assetbundles");
		}
	}

    public void DisposeCallBack(string id)
    {
		OnRecvGotDropItem(id);
	}

	public void DropItems(List<DropUnitItem> units) 
	{
		int count = units.Count;
		float itemDelay = 0;
		//以物品中心轴为起点向两侧排序;
		float r = 0;
        // Each unit is offset at an angle of r*360 degrees (0.017453292 converts degrees to
        // radians) and a distance of radius*(1+r). With radius 1, the first three land at 0°, 120°
        // and 240°, at distances 1, about 1.33 and about 1.67.
        foreach (DropUnitItem u in units) {
			float radius = u.radius * (1 + r);
            float x2 = radius * Mathf.Cos(0.017453292f * r * 360);
            float y2 = radius * Mathf.Sin(0.017453292f * r * 360);
			// The unit is registered before its coroutine starts, so GenerateItem can find it.
			// DisposeCallBack is handed in so the unit can remove itself through
			// OnRecvGotDropItem.
			allDropItems.Add(u.Item.ObjID, new ItemDropUnit(u, u.X + x2, u.Y + y2, DisposeCallBack));
			//延迟生成物品;
			GameGlobal.Instance.StartCoroutine(GenerateItem(itemDelay, u.Item.ObjID));
			// Loads are staggered 0.1 s apart, so the fifth unit loads 0.4 s after the call.
			// Below, the angle step shrinks as r grows: a third of a turn below 1, then 1/6, 1/12
			// and 1/24, so each outer ring holds more drops, closer together in angle.
			itemDelay += 0.1f;
			//圆环产生略往外移, 随着增量的不停变大
			if (r < 1)
				r += 0.33333333f;
			else if(r < 2)
				r += 0.16666666f;
			else if(r < 3)
				r += 0.08333333f;
			else
				r += 0.04166666f;
		}
	}
	
    /// <summary>
    /// Runs on GameGlobal's coroutine host, waits out the delay, then calls the overload that takes
    /// only the id.
    /// </summary>
    private IEnumerator GenerateItem(float delay, string ObjID)
	{
		yield return new WaitForSeconds(delay);
		GenerateItem(ObjID);
	}

	/// <summary>
	/// calculate the square distance of the two point.
	/// </summary>
	/// <returns>The square distance.</returns>
	/// <param name="x1">the first point x coordinate position.</param>
	/// <param name="y1">the first point y coordinate position.</param>
	/// <param name="x2">the second point x coordinate position.</param>
	/// <param name="y2">the second point y coordinate position.</param>
	private float dist2(float x1, float y1, float x2, float y2)
	{
		// The square root is never taken; for example, (0,0) and (3,4) give 25.
		return (x1-x2)*(x1-x2)+(y1-y2)*(y1-y2);
	}

	/// <summary>
	/// Checks the drop item.
	/// </summary>
	/// <param name="delta"></param>

	public void CheckDropItem( int delta ) 
	{
        // The values are copied into a pooled list first, so a unit whose update ends in
        // OnRecvGotDropItem can remove itself from allDropItems without disturbing this loop.
        using (var enemies = ListObjectPool<ItemDropUnit>.AllocAutoRelease(allDropItems.Values)) {
			for(int i = 0; i < enemies.Count; ++i) {
				 
				enemies[i].Update(delta);		
			}
		}
	}
	/// <summary>
	/// Disposes and removes the dropped item.
	/// </summary>
	/// <param name="id">Object ID.</param>
    public void OnRecvGotDropItem(string id)
    {
		ItemDropUnit unit = null;
		// Ids that are unknown or already removed do nothing, so a repeated pickup of the same id
		// has no effect.
		if (allDropItems.TryGetValue(id, out unit)) {
			allDropItems.Get(id).Dispose();
			allDropItems.Remove(id);
		}
	}

    public void DoBagEffect()
    {
		var effectBag = BagIcon;
		if (effectBag != null) {
			// Running actions are removed and the scale reset to 1 first, so a repeat pickup
			// restarts the pulse instead of stacking scales. The action grows the icon to 1.3 over
			// 0.15 s, and the finish callback snaps it back to 1.
			effectBag.RemoveAllAction(false);
			effectBag.Scale = new Vector2(1.0f, 1.0f);
            var sc = new ScaleAction();
            sc.ScaleType = ScaleAction.ScaleTypes.ScaleFromCenter;
			sc.ScaleX = 1.3f;
			sc.ScaleY = 1.3f;
			sc.Duration = 0.15f;
            sc.ActionFinishCallBack = (IActionCompment sender) => {
				effectBag.Scale = new Vector2(1.0f, 1.0f);
			};
			effectBag.AddAction(sc);
		}
	}

	public DisplayNode BagIcon
	{
		get 
		{
			// The icon is looked up again when none is cached or the cached Unity object was
			// destroyed, by finding the child named beibao in the chat-trace UI.
			if (mBagIcon == null || (mBagIcon != null && ImportLuaFunction.GetInstance().IsDestroyed(mBagIcon.UnityObject)))
			{
				var ui = NewUGuiManger.Instance.GetUiByTagName (NewUGui.UIEditorName.GameUIChatTrace.ToString ());
				mBagIcon = ui.FindChildByEditName("beibao", true);
			}
			return mBagIcon;
		}
	}

	public DisplayNode ItemDropLayer
	{
		get
		{
			if (mItemDropLayer == null)
			{
				// Built only once, with centred anchors and pivot, so child positions are measured
				// from the screen centre.
				mItemDropLayer = new UIComponent("ItemDropLayer");
				mItemDropLayer.Transform.anchorMin = new Vector2(0.5f,0.5f);
				mItemDropLayer.Transform.anchorMax = new Vector2(0.5f,0.5f);
				mItemDropLayer.Transform.pivot = new Vector2(0.5f,0.5f);
			}
			// The layer is added to the UI layer again on every access, not only when it is
			// created.
			NewUGuiManger.Instance.LayerAddChild(mItemDropLayer, NewUGui.UILayer.UI);
			return mItemDropLayer;
		}
	}

	/// <summary>
	/// 设置所有掉落物的可见性
	/// </summary>
	public void DropItemVisible( bool visible )
	{
		foreach (var item in allDropItems) {
			item.Value.SetVisible( visible );
		}
		// Reading ItemDropLayer here creates and attaches the layer if it does not exist yet.
		ItemDropLayer.Visible = visible;
	}

	/// <summary>
	/// 设置默认值
	/// </summary>
	private void SetDefaultValues()
	{
		SceneItemDropDuration = mDefaultSceneItemDropDuration;
		SceneMoneyDropDuration = mDefaultSceneMoneyDropDuration;
		SceneItemAdsorptionDistance = mDefaultSceneItemAdsorptionDistance;
		SceneMoneyAdsorptionDistance = mDefaultSceneMoneyAdsorptionDistance;
	}

	/// <summary>
	/// Resets the tuning values, then finishes and disposes every unit. A live unit's m_CallBack is
	/// set to null before FinishCallBack runs, so the finish step cannot reach a callback through
	/// that field. allDropItems is emptied only after the loop ends, not entry by entry.
	/// </summary>
	public virtual void Clear() {
		SetDefaultValues();
        if (allDropItems != null)
        {
            foreach (var item in allDropItems.Values)
            {
                if (!item.IsDisposed)
                {
                    item.m_CallBack = null;
                    item.FinishCallBack();
                }
                item.Dispose();
            }
            allDropItems.Clear();
        }
		ItemEffectToBag.Clean();
	}
}

/// <summary>
/// The input to DropItems. X and Y are the drop origin and radius is the base ring distance;
/// ownerID and goods are public fields that the constructor does not set.
/// </summary>
public class DropUnitItem{
    public uint ownerID;
    public pomelo.item.ItemDetailInfoNew goods;
    public float radius;
    public DropUnitItem (float x, float y, float z, float radius, DropItem item, string desc) {
        X = x;
        Y = y;
        Z = z;
        this.radius = radius;
        Item = item;
        Description = desc;
    }
    public float X { get; private set; }
    public float Y { get; private set; }
    public float Z { get; private set; }
    public DropItem Item { get; private set; }
    public string Description { get; private set; }
}
