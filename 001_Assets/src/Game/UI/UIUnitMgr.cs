using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The models the UI shows (a character screen's player, a pet …), each a UIUnit under a name:
/// loading a name again replaces its avatar; ClearAllAvatar drops them all (on leaving a scene).
/// </summary>
public class UIUnitMgr
{
    private static readonly UIUnitMgr mInstance = new UIUnitMgr();

    public static UIUnitMgr Instance
    {
        get { return mInstance; }
    }

    private readonly Dictionary<string, UIUnit> mUnits = new Dictionary<string, UIUnit>();

    private UIUnit GetUnit(string name)
    {
        UIUnit unit;
        if (!mUnits.TryGetValue(name, out unit) || unit.IsDisposed)
        {
            unit = new UIUnit(name);
            mUnits[name] = unit;
        }
        return unit;
    }

    /// <summary>Loads the avatar parts into the named model, on the given layer; back gets the model's root.</summary>
    public void LoadAvatar(string name, int layer, List<TianyuAvatarInfo> avatar, Action<GameObject, object> back)
    {
        UIUnit unit = GetUnit(name);
        unit.LoadAvatar(avatar, (root, data) =>
        {
            if (root != null)
            {
                unit.SetLayer(layer);
            }
            if (back != null)
            {
                back(root, data);
            }
        });
    }

    /// <summary>The same from Lua: count parts given as three arrays (part tag, file, default file).</summary>
    public void LoadAvatarFromLua(string name, int layer, object[] partTags, object[] fileNames, object[] defaultNames, Action<GameObject, object> back)
    {
        List<TianyuAvatarInfo> avatar = new List<TianyuAvatarInfo>();
        for (int i = 0; partTags != null && i < partTags.Length; i++)
        {
            TianyuAvatarInfo info = new TianyuAvatarInfo();
            info.PartTag = (TianyuAvatarInfo.ZaldaraAvatar)Convert.ToInt32(partTags[i]);
            info.FileName = fileNames != null && i < fileNames.Length ? Convert.ToString(fileNames[i]) : null;
            info.DefaultName = defaultNames != null && i < defaultNames.Length ? Convert.ToString(defaultNames[i]) : null;
            avatar.Add(info);
        }
        LoadAvatar(name, layer, avatar, back);
    }

    /// <summary>Loads one whole model (an NPC, a monster) by its file as the UI model of that name, on the UI layer.</summary>
    public void LoadActor(string fileName, Action<GameObject, object> back)
    {
        TianyuAvatarInfo body = new TianyuAvatarInfo();
        body.PartTag = TianyuAvatarInfo.ZaldaraAvatar.Avatar_Body;
        body.FileName = fileName;
        LoadAvatar(fileName, (int)PublicConst.LayerSetting.UI, new List<TianyuAvatarInfo> { body }, back);
    }

    public void ClearAvatar(string name)
    {
        UIUnit unit;
        if (mUnits.TryGetValue(name, out unit))
        {
            unit.Dispose();
            mUnits.Remove(name);
        }
    }

    public void ClearAllAvatar()
    {
        foreach (UIUnit unit in mUnits.Values)
        {
            unit.Dispose();
        }
        mUnits.Clear();
    }

    public void AddBuff(string name, int buffId, int uiLayer)
    {
        AddBuff_Depth(name, buffId, uiLayer, 0);
    }

    public void AddBuff_Depth(string name, int buffId, int uiLayer, int uiDepth)
    {
        UIUnit unit;
        if (mUnits.TryGetValue(name, out unit))
        {
            unit.AddBuff(buffId, uiLayer, uiDepth);
        }
    }

    public void RemoveBuff(string name, int buffId)
    {
        UIUnit unit;
        if (mUnits.TryGetValue(name, out unit))
        {
            unit.RemoveBuff(buffId);
        }
    }
}
