/*
 * Local client for the CaiCaiCai mode. It keeps only the close HUD and hides the minimap, ignores
 * target info, and forwards the answer position from script commands to Lua.
 */
using CommonAIClient.Client;

internal class BattleClientLocal_CaiCaiCai : BattleClientLocal
{
    public BattleClientLocal_CaiCaiCai(AbstractBattle client)
        : base(client)
    {
        isOver = false;
    }

    public override void InitUI()
    {
        HudManager.Instance.CloseHud.Show();
        HudManager.Instance.SmallMap.Visible = false;
    }

    public override void ClearUI()
    {
        base.ClearUI();
    }

    public override void HideUI(bool hide)
    {
        if (hide)
        {
            HudManager.Instance.CloseHud.Clear();
        }
        else
        {
            HudManager.Instance.CloseHud.Show();
        }
    }

    public override void ShowTargetInfoUI(TianyuAIUnit unit)
    {
    }

    public override void DoScriptCommandEvent(string message)
    {
        base.DoScriptCommandEvent(message);
        // Checked after the base handler has run. When the method matches, the first string
        // parameter is sent to Lua as the updated answer.
        if (mSc.Method == CaiCaiCai_Pos) {
            luaFunction.Instance.doLuaFunction("CaiCaiCai_UpdateAnswer", mSc.Parameter_String[0]);
        }
    }
}
