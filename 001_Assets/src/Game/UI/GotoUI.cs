/// <summary>
/// Opening menus by tag from C#: the menus themselves are the Lua scripts' ("OpenUI"), and red
/// points pushed for a menu show on the main-menu HUD.
/// </summary>
public class GotoUI
{
    /// <summary>Opens the menu with tag on its child page childTag (0: its first page); false when it did not open.</summary>
    public static bool GotoUiWithTag(int tag, int childTag = 0)
    {
        return GotoUiWithTagParam(tag, childTag);
    }

    public static bool GotoUiWithTagParam(int tag, object param)
    {
        object ret = luaFunction.Instance.doLuaFunction("OpenUI", tag, param);
        return !(ret is bool) || (bool)ret;
    }

    public static void GotoChildUiWithTag(int tag, int childTag)
    {
        GotoUiWithTagParam(tag, childTag);
    }

    /// <summary>Shows a menu's red-point count (recorded in DataMgr's RedPointManager by the caller) on the HUD's icon.</summary>
    public static void RedPointPush(int mainTag, int childTag, int num)
    {
        if (HudManager.Instance != null && HudManager.Instance.MainMenuInfo != null)
        {
            HudManager.Instance.MainMenuInfo.OnRedPoint(mainTag, childTag, num);
        }
    }
}
