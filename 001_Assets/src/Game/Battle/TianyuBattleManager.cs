using CommonAI.Zone.ZoneEditor;

/// <summary>
/// The battle data of the game: the templates (units, skills, buffs) and scenes read from the
/// data folder (BattleRun.DATAFOLDER when a battle is started from the command line, else the
/// shipped data root plus path), with the plug-in's data handed its root.
/// </summary>
public static class TianyuBattleManager
{
    public static EditorTemplates DataRoot { get; private set; }

    public static TemplateManager Templates { get { return DataRoot == null ? null : DataRoot.Templates; } }

    public static bool IsLocal { get; private set; }

    public static void Init(string path, bool isLocal, object option)
    {
        string root = string.IsNullOrEmpty(BattleRun.DATAFOLDER)
            ? Assets.Scripts.Setting.ProjectSetting.GetRootPath() + path.Trim('/', '\\') + "/"
            : BattleRun.DATAFOLDER.TrimEnd('/', '\\') + "/";
        IsLocal = isLocal;
        DataRoot = new EditorTemplates(root, new TemplateManager());
        DataRoot.LoadAllTemplates();
        DataRoot.InitPlugins();
    }
}
