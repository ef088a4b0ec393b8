/*
 * Builds a RenderUnit display of a character for UI use and manages its parts. The constructor
 * creates an empty display cell. LoadAvatar discards that cell, makes a fresh one, loads the body
 * asset asynchronously and then loads equipment parts one at a time: LoadEquip calls ReplacePart,
 * whose load callback reaches OnLoadAttachFinish, which calls LoadEquip with the next index. When
 * the list is exhausted, the idle animation plays and the stored callback fires. AddBuff and
 * RemoveBuff attach and detach effect parts keyed by buff id. Each asynchronous callback checks
 * disposal and unloads its asset if the target is gone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CommonAI.Zone;
using CommonAIClient.Unity.Battle;
using CommonAIClient.Unity.Utils;
using FendeLix.Plugins;
using UnityEngine;

public class UIUnit
{
    /// <summary>
    /// Set once by Dispose; PlayAnim, IsAnimPlaying and the ReplacePart callback check it.
    /// </summary>
    private bool mDisposed;
    private string mUuid;
    private List<TianyuAvatarInfo> mAvatarList = new List<TianyuAvatarInfo>();
    /// <summary>
    /// Pending completion callback; LoadEquip clears it after firing, so it runs at most once per
    /// load.
    /// </summary>
    private Action<GameObject, object> mCallback;
    private RenderUnit mRUnit;
    private List<AttachLoadInfo> mEquipLoads = new List<AttachLoadInfo>();
    /// <summary>
    /// Index into mEquipLoads of the part being loaded; only OnLoadAttachFinish advances it.
    /// </summary>
    private int mEquipLoadIndex = 0;

    public UIUnit(string id)
    {
        mUuid = id;
        mRUnit = BattleFactory.Instance.CreateDisplayCell(null, "DisplayCell") as RenderUnit;
    }
    public bool IsDisposed
    {
        get
        {
            return mDisposed;
        }
    }
    public RenderUnit RUnit
    {
        get
        {
            return mRUnit;
        }
    }
    public void Dispose()
    {
        // The guard makes repeated Dispose calls harmless.
        if (!mDisposed)
        {
            mDisposed = true;
            mAvatarList.Clear();
            mRUnit.Dispose();
            mRUnit = null;
        }
    }
    public void LoadAvatar(List<TianyuAvatarInfo> avatar, Action<GameObject, object> back)
    {
        // With no avatar data, the current root is handed back at once and nothing is reloaded;
        // any pending callback is left in place.
        if (avatar == null || avatar.Count == 0)
        {
            if (back != null)
            {
                back(mRUnit.ObjectRoot, this);
            }
            return;
        }

        // Disposing the old cell first makes its pending load callbacks see IsDisposed and unload
        // their assets.
        mRUnit.Dispose();
        mRUnit = null;

        mEquipLoads.Clear();
        mEquipLoadIndex = 0;
        if (mCallback != null)
        {
            // Before being replaced, the previous pending callback receives (null, null).
            mCallback(null, null);
        }
        mCallback = back;

        List<TianyuAvatarInfo> birthAvatarList = avatar;
        AvatarHelp.InitPartList(ref mAvatarList, ref birthAvatarList);

        var fileName = string.Empty;
        var fileColor = string.Empty;
        AvatarHelp.InitParts(mAvatarList, ref fileName, ref fileColor, ref mEquipLoads);

        // The closure checks tmp, not mRUnit, so if a later LoadAvatar replaces this cell, its
        // body asset is unloaded instead of applied.
        var tmp = BattleFactory.Instance.CreateDisplayCell(null, "DisplayCell") as RenderUnit;
        mRUnit = tmp;
        BattleFactory.Instance.GameObjectAdapter.Load(fileName, Path.GetFileNameWithoutExtension(fileName), (succ, aoe) =>
        {
            if (tmp.IsDisposed)
            {
                BattleFactory.Instance.GameObjectAdapter.Unload(ref aoe);
                return;
            }
            // A failed body load still continues to the equipment, so the callback fires even
            // without a body model.
            if (succ)
            {
                tmp.SetModel(aoe);
                tmp.SetMatColor(fileColor);
            }
            LoadEquip(mEquipLoadIndex);
        }, true, true);
    }
    void LoadEquip(int index)
    {
        // Example: with 2 parts, indexes 0 and 1 load, index 2 ends the chain, plays n_idle looped
        // and fires the callback once.
        if (index >= mEquipLoads.Count)
        {
            if (mCallback != null)
            {
                PlayAnim("n_idle", WrapMode.Loop);
                mCallback(mRUnit.ObjectRoot, this);
                mCallback = null;
            }
            return;
        }
        var fileName = Path.GetFileNameWithoutExtension(mEquipLoads[index].fileName);
        var fileColor = mEquipLoads[index].fileColor;
        // ReplacePart detaches any part already on the dummy before attaching; the colour is
        // applied to the part before its model arrives.
        var display = ReplacePart(mEquipLoads[index].fileName, fileName, mEquipLoads[index].dummy);
        display.SetMatColor(fileColor);
    }
    public RenderUnit ReplacePart(string assetBundleName, string asset, string dummy)
    {
        RUnit.DetachPart(dummy);
        RenderUnit display = RUnit.AttachPart(dummy, dummy) as RenderUnit;
        BattleFactory.Instance.GameObjectAdapter.Load(assetBundleName, asset, (succ, aoe) =>
        {
            // If the unit or the part has been disposed, the asset is unloaded and the chain
            // stops, so the callback never fires.
            if (IsDisposed || display.IsDisposed)
            {
                BattleFactory.Instance.GameObjectAdapter.Unload(ref aoe);
                return;
            }
            OnLoadAttachFinish(display, succ, aoe);
        }, true, true);
        return display;
    }
    protected void OnLoadAttachFinish(RenderUnit displayCell, bool succ, AssetObjectExt aoe)
    {
        if (succ)
        {
            displayCell.SetModel(aoe);
        }
        // Pre-increment moves to the next part whether or not this one loaded.
        LoadEquip(++mEquipLoadIndex);
    }
    public void PlayAnim(string ani, WrapMode wrapMode = WrapMode.Once)
    {
        if (!IsDisposed)
        {
            mRUnit.PlayAnim(ani, false, wrapMode);
        }
        else
        {
            Debug.LogError("this.IsDisposed");
        }
    }
    public bool IsAnimPlaying(string name)
    {
        if (!IsDisposed)
        {
            return mRUnit.IsAnimPlaying(name);
        }
        Debug.LogError("this.IsDisposed");
        return false;
    }
    public void AddBuff(int buffid, int uilayer = 0, int uidepth = 0)
    {
        BuffTemplate bt = TianyuBattleManager.Templates.getBuff(buffid);
        // Returns silently without a template, effect name or render unit.
        if (bt == null || bt.BindingEffect == null || string.IsNullOrEmpty(bt.BindingEffect.Name) || mRUnit == null)
        {
            return;
        }
        // A part keyed by the buff id already exists, so adding the same buff twice does nothing.
        if (mRUnit.GetPart(buffid.ToString()) != null)
        {
            return;
        }
        String dummy = string.Empty;
        // Effects bound to the body, or with no part name, attach at root.
        if (bt.BindingEffect.BindBody || string.IsNullOrEmpty(bt.BindingEffect.BindPartName))
        {
            dummy = "root";
        }
        else
        {
            dummy = bt.BindingEffect.BindPartName;
        }
        RenderUnit displayCell = mRUnit.AttachPart(buffid.ToString(), dummy) as RenderUnit;
        BattleFactory.Instance.GameObjectAdapter.Load(bt.BindingEffect.Name, Path.GetFileNameWithoutExtension(bt.BindingEffect.Name), (succ, aoe) =>
        {
            if (displayCell.IsDisposed)
            {
                BattleFactory.Instance.GameObjectAdapter.Unload(ref aoe);
                return;
            }
            if (succ)
            {
                displayCell.SetModel(aoe);
                // Depth is adjusted only when a layer or depth other than 0 is passed.
                if (uilayer != 0 || uidepth != 0)
                {
                    UIDepthUnit.SetDepthByUI(aoe.gameObject, mRUnit.ObjectRoot, uidepth, false, uilayer);
                }
            }
        }, true, true);
    }
    public void RemoveBuff(int buffid)
    {
        // Uses the same buffid-string key that AddBuff attaches under.
        if (mRUnit != null)
            mRUnit.DetachPart(buffid.ToString());
    }

    public void SetLayer(int layer)
    {
        // There is no disposal check here, and mRUnit is null after Dispose, so the unit must not
        // be disposed.
        mRUnit.SetLayer(layer);
    }

    public void Parent(GameObject root)
    {
        mRUnit.Parent(root);
    }
}
