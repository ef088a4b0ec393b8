using System;
using System.Globalization;
using System.IO;
using CommonUI.Cell.Game;
using CommonUI_Unity3D.Impl;
using UnityEngine;

/// <summary>Small UI helpers: images from the UI data folder, sprite metas, colours from hex.</summary>
public partial class GameUtil
{
    /// <summary>The image folder + name + ext under the UI data folder (a blank placeholder when the file is missing).</summary>
    public static UnityImage CreateUnityImage(string name, string folder, string ext)
    {
        return NewUGuiManger.Instance.AddUnityImage(folder + name + ext);
    }

    public static void RemoveImage(UnityImage image)
    {
        NewUGuiManger.Instance.removeImageMap(image);
    }

    /// <summary>Loads a bundle's object (the asset named as the file); the callback gets it, no user data, and whether it loaded.</summary>
    public static void LoadAsset(string path, AssetBoundleLoader.LoadResCallBack callBack)
    {
        AssetBoundleLoader.DoLoad(path, Path.GetFileNameWithoutExtension(path), callBack);
    }

    public static CSpriteMeta CreateCSpriteMeta(string type, string root, string name)
    {
        return new CSpriteMeta(type, root, name);
    }

    /// <summary>The colour an item's name shows in for its quality (textConfig/ConfigParams "QualityColor_q", hex); white when none is set.</summary>
    public static Color GetQualityColorUnity(int quality)
    {
        string hex = luaFunction.Instance.doLuaFunction("LoadConfigParams", 1, "QualityColor", quality) as string;
        return string.IsNullOrEmpty(hex) ? Color.white : HexToColor(hex);
    }

    /// <summary>"RRGGBB" or "RRGGBBAA", with or without '#' (or "0x"); alpha 1 when not given.</summary>
    public static Color HexToColor(string hex)
    {
        string h = hex.Trim().TrimStart('#');
        if (h.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
        {
            h = h.Substring(2);
        }
        byte r = byte.Parse(h.Substring(0, 2), NumberStyles.HexNumber);
        byte g = byte.Parse(h.Substring(2, 2), NumberStyles.HexNumber);
        byte b = byte.Parse(h.Substring(4, 2), NumberStyles.HexNumber);
        byte a = h.Length >= 8 ? byte.Parse(h.Substring(6, 2), NumberStyles.HexNumber) : (byte)255;
        return new Color(r / 255f, g / 255f, b / 255f, a / 255f);
    }
}
