using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Setting;
using UnityEngine;

/// <summary>
/// The settings shipped beside the game (StreamingAssets/gameconfig.txt under the data folder,
/// "key=value" lines): version shown, ids, server address and ports, update URLs. A command-line
/// argument "key=value" overrides the file.
/// </summary>
public class StreamingGameConfig
{
    public const string key_showVersion = "showVersion";
    public const string FILE_NAME = "StreamingAssets/gameconfig.txt";

    private static StreamingGameConfig mInstance;
    private readonly Dictionary<string, string> mValues = new Dictionary<string, string>();

    public static StreamingGameConfig Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new StreamingGameConfig();
                mInstance.Load(ProjectSetting.GetRootPath() + FILE_NAME);
            }
            return mInstance;
        }
    }

    /// <summary>Reads the file again (after the data folder changed).</summary>
    public static void Reload()
    {
        mInstance = null;
    }

    private void Load(string path)
    {
        if (!File.Exists(path))
        {
            Debug.LogWarning("StreamingGameConfig: no " + path);
            return;
        }
        foreach (string line in File.ReadAllLines(path))
        {
            string s = line.Trim();
            int eq = s.IndexOf('=');
            if (s.Length == 0 || s.StartsWith("#") || eq <= 0)
            {
                continue;
            }
            mValues[s.Substring(0, eq).Trim()] = s.Substring(eq + 1).Trim();
        }
    }

    /// <summary>The value of key (the command line's first), or "" when none is set.</summary>
    public string GetConfigVaule(string key)
    {
        string arg = CommandLineReader.GetCustomArgument(key);
        if (!string.IsNullOrEmpty(arg))
        {
            return arg;
        }
        string v;
        return mValues.TryGetValue(key, out v) ? v : string.Empty;
    }
}
