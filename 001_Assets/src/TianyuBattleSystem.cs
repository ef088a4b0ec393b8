/*
 * Holds the battle template data and message codec factory in one instance, built by InitInstance,
 * which initializes TianyuBattleManager from the XML bundle path.
 */
using CommonAI.Zone;
using CommonAI.Zone.ZoneEditor;
using CommonLang.IO;


public class TianyuBattleSystem
{
    private TianyuBattleSystem(bool isLocal)
    {
        // If initialization throws, the exception is logged and Templates and MessageFactory stay
        // null.
        try
        {
            TianyuBattleManager.Init(BundlePath.PathXML, isLocal, null);

            MessageFactory = TemplateManager.Factory.MessageCodec as MessageFactoryGenerator;
            // 获取模板数据，这是一个总的模板管理器
            Templates = TianyuBattleManager.DataRoot as EditorTemplates;
        }
        catch (System.Exception ex)
        {
            Debugger.LogException(ex);
        }
    }

    private static TianyuBattleSystem _instance;
    public static TianyuBattleSystem Instance
    {
        get
        {
            // This is null until InitInstance runs.
            return _instance;
        }

    }
    public static void InitInstance(bool isLocal)
    {
        // Only the first call constructs the instance; later calls, even with a different isLocal,
        // are ignored.
        if (_instance == null)
        {
            _instance = new TianyuBattleSystem(isLocal);
        }
    }

	/// <summary>
    /// 底层模板管理器
    /// </summary>
	public EditorTemplates Templates { get; private set; }

    /// <summary>
    /// 编码管理器
    /// </summary>
    public MessageFactoryGenerator MessageFactory { get; private set; }

    /// <summary>
    /// The dir argument is ignored; the templates loaded at construction are returned.
    /// </summary>
    public EditorTemplates LoadTemplates(string dir)
    {
        return Templates;
    }
}
