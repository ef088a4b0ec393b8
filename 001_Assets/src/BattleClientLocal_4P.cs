/*
 * Sets up the local 4P battle screen. InitUI shows the close HUD, hides the skill bar, avatar, exp
 * bar, roll skill, minimap and map, hides the player actor and its panels, and then fires the
 * enter event. On dispose it fires the exit event and clears avatars before the base cleanup.
 * Layer-over and RequestFinish have empty bodies.
 */
using CommonAIClient.Client;
using CommonAI.ZoneClient;
using UnityEngine;

public class BattleClientLocal_4P : BattleClientLocal
{
    public BattleClientLocal_4P(AbstractBattle client)
        : base(client)
    {
    }

    public override void InitUI()
    {
        HudManager.Instance.CloseHud.Show();
        HudManager.Instance.SkillBar.Visible = false;
        HudManager.Instance.HeroInfo.Hide(true);//先隐藏头像

        HudManager.Instance.expManager.Visible = false;

        HudManager.Instance.RollSkill.Visible = false;
        //关闭小地图
        HudManager.Instance.SmallMap.Visible = false;
        //关闭地图
        MapUI.GetInstance().Show(false);
        luaFunction.Instance.doLuaFunction("ShowHUD", false);

        HidePlayer();
        HudManager.Instance.CloseHud.HidePaiMai();
        HudManager.Instance.CloseHud.HideActivity();

        // Fired only after the HUD and the player are hidden, so listeners see the final layout.
        EventManager.Fire("Event.4P.EnterScene");
    }

    private void HidePlayer()
    {
        Actor.ActiveSelf = false;

        HudManager.Instance.VisiblePanle(false);
    }

    protected override void OnLayerOver(CommonAI.ZoneClient.ZoneLayer layer, bool win, string msg)
    {
    }

    public void RequestFinish()
    {
    }

    protected override void OnDispose()
    {
        EventManager.Fire("Event.4P.ExitScene");
        // 清除头像UI
        UIUnitMgr.Instance.ClearAllAvatar();
        // Base disposal runs last, after the exit event and the avatar cleanup.
        base.OnDispose();
    }
}
