using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// The game's own texts and switches by kind and key (res/config/gameconfig.txt: a "[Type]" line
/// starts each kind, then "key=value" lines). IsInitWord is set once they are read.
/// </summary>
public class GameConfig
{
    public enum Type
    {
        LocalText,
        ShitNotice,
    }

    public const string FILE_NAME = "res/config/gameconfig.txt";

    public static bool IsInitWord = false;

    public static GameConfig Instance { get; private set; }

    private readonly Dictionary<Type, Dictionary<string, string>> mTexts = new Dictionary<Type, Dictionary<string, string>>();

    public static void Init(string path)
    {
        GameConfig cfg = new GameConfig();
        if (File.Exists(path))
        {
            Dictionary<string, string> section = null;
            foreach (string line in File.ReadAllLines(path))
            {
                string s = line.Trim();
                if (s.Length == 0 || s.StartsWith("#"))
                {
                    continue;
                }
                if (s.StartsWith("[") && s.EndsWith("]"))
                {
                    Type type = (Type)Enum.Parse(typeof(Type), s.Substring(1, s.Length - 2));
                    section = new Dictionary<string, string>();
                    cfg.mTexts[type] = section;
                    continue;
                }
                int eq = s.IndexOf('=');
                if (section != null && eq > 0)
                {
                    section[s.Substring(0, eq).Trim()] = s.Substring(eq + 1).Trim().Replace("\\n", "\n");
                }
            }
        }
        else
        {
            Debug.LogError("GameConfig: no " + path);
        }
        Instance = cfg;
        IsInitWord = true;
        Debug.Log("GameConfig ready: " + path);
    }

    /// <summary>The text under key; the key itself when the config has none.</summary>
    public string GetTextByKey(Type type, string key)
    {
        Dictionary<string, string> section;
        string v;
        if (mTexts.TryGetValue(type, out section) && section.TryGetValue(key, out v))
        {
            return v;
        }
        return key;
    }
}
