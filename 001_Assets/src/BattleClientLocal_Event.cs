/*
 * Finishes a single event dungeon. On the first layer-over it plays the win sound, shows the
 * result, and sends a finish request. If the server answers with code 200, the quit countdown
 * starts with the returned tips and wait time. ClearUI also closes the lose result panel.
 */
using UnityEngine;
using Battle;

public class BattleClientLocal_Event : BattleClientLocal
{
    private uint mDarkMatterTempleteId;
    private TianyuAIUnit mErodedUnit;

    public BattleClientLocal_Event(CommonAIClient.Client.AbstractBattle client)
        : base(client)
    {
    }

    protected override void OnLayerOver(CommonAI.ZoneClient.ZoneLayer layer, bool win, string msg)
    {
        // isOver makes the result and the finish request happen only once, even if layer-over
        // fires again.
        if (!isOver)
        {
            isOver = true;

            TianyuSoundManager.GetTianyuInstance().PlaySound("/res/sound/static/uisound/outpost_win.assetBundles");
            HudManager.Instance.CloseHud.ShowResult(win);

            RequestFinish();
        }
    }

    public override void ClearUI()
    {
        luaFunction.Instance.doLuaFunction("closeUi", UITAG.GetTag("GateResult_Lose"));

        base.ClearUI();
    }

    public virtual void RequestFinish()
    {
        TianyuNetManage.Instance.NetClient.GameSocket.eventActivityHandler.onFinishSingleDungeonRequest(0, 0, 0, delegate(Pomelo.DotNetClient.PomeloException ex, pomelo.area.eventSingleDungeonFinishResponse responce)
        {
            if (ex != null)
            {
                Debugger.LogError(ex.Message + "\n" + ex.StackTrace);
            }
            // An exception is only logged; the response is still checked, and InitQuit runs only
            // for a non-null response with code 200.
            if (responce != null && responce.s2c_code == 200)
            {
                InitQuit(responce.tips, responce.wait_second);
            }
        });
    }

    protected override void OnDispose()
    {
        mErodedUnit = null;
        base.OnDispose();
    }
}
