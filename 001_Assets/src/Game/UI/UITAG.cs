using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Setting;

/// <summary>
/// The numbers the UI goes by: each menu name ("GameUiAlertUI", "GameUIEquipMain" …) has one tag,
/// read from res/config/uitag.txt ("name=tag"; the module ids the server pushes are these tags),
/// so C# and Lua open, cache and close a menu under one number. A name the table lacks gets the
/// next free number. 0 is no menu.
/// </summary>
public class UITAG
{
    public const string FILE_NAME = "res/config/uitag.txt";

    private static Dictionary<string, int> mTags;
    private static int mMaxTag;

    public static int GetTag(string name)
    {
        if (mTags == null)
        {
            Load();
        }
        int tag;
        if (!mTags.TryGetValue(name, out tag))
        {
            tag = ++mMaxTag;
            mTags.Add(name, tag);
        }
        return tag;
    }

    private static void Load()
    {
        mTags = new Dictionary<string, int>();
        string path = ProjectSetting.GetRootPath() + FILE_NAME;
        if (!File.Exists(path))
        {
            Debugger.LogError("UITAG: no " + path);
            return;
        }
        foreach (string line in File.ReadAllLines(path))
        {
            string s = line.Trim();
            int eq = s.IndexOf('=');
            if (s.StartsWith("#") || eq <= 0)
            {
                continue;
            }
            int tag = int.Parse(s.Substring(eq + 1).Trim());
            mTags[s.Substring(0, eq).Trim()] = tag;
            if (tag > mMaxTag)
            {
                mMaxTag = tag;
            }
        }
    }
}
