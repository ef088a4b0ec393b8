using System.Collections.Generic;

/// <summary>
/// Avatar part lists (005's ZaldaraAvatarInfo, here TianyuAvatarInfo): merging a new set of parts
/// into a model's current ones, and turning the parts into the model file and the parts to attach.
/// </summary>
public static class AvatarHelp
{
    /// <summary>Puts each part of newParts into parts, replacing the part of the same tag.</summary>
    public static void InitPartList(ref List<TianyuAvatarInfo> parts, ref List<TianyuAvatarInfo> newParts)
    {
        if (parts == null)
        {
            parts = new List<TianyuAvatarInfo>();
        }
        if (newParts == null)
        {
            return;
        }
        foreach (TianyuAvatarInfo info in newParts)
        {
            parts.RemoveAll(p => p.PartTag == info.PartTag);
            parts.Add(info);
        }
    }

    /// <summary>
    /// The body part (else the head) is the model: its file goes to fileName; every other part with
    /// a file is loaded onto the dummy node named after its tag. A part without a file uses its
    /// default file. The parts carry no colour: fileColor stays empty, the models keep their own.
    /// </summary>
    public static void InitParts(List<TianyuAvatarInfo> parts, ref string fileName, ref string fileColor, ref List<AttachLoadInfo> loads)
    {
        if (loads == null)
        {
            loads = new List<AttachLoadInfo>();
        }
        TianyuAvatarInfo model = parts.Find(p => p.PartTag == TianyuAvatarInfo.ZaldaraAvatar.Avatar_Body)
            ?? parts.Find(p => p.PartTag == TianyuAvatarInfo.ZaldaraAvatar.Avatar_Head);
        if (model != null)
        {
            fileName = FileOf(model);
        }
        foreach (TianyuAvatarInfo info in parts)
        {
            string file = FileOf(info);
            if (info == model || string.IsNullOrEmpty(file))
            {
                continue;
            }
            AttachLoadInfo load = new AttachLoadInfo();
            load.fileName = file;
            load.fileColor = string.Empty;
            load.dummy = info.PartTag.ToString();
            loads.Add(load);
        }
    }

    private static string FileOf(TianyuAvatarInfo info)
    {
        return string.IsNullOrEmpty(info.FileName) ? info.DefaultName : info.FileName;
    }
}
