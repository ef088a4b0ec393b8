/*
 * Plays back a recorded battle in observer mode. The first player of force 0 to enter becomes the
 * observed player. The last player of any other force to enter becomes the target, whose info is
 * shown once the UI is ready. OnUpdate drives the battle update itself, since UpdateClient is
 * empty. Dispose restores the network flag, disposes the battle, and runs the completion callback
 * once.
 */
using UnityEngine;
using CommonAIClient.Client;
using CommonAI.ZoneClient;
using CommonAI.Zone;
using System;

public class BattleClientLocal_Replay : TianyuBattle
{
    private System.Action mAction;
    private string mTargetPlayerID;
    private bool mTargetUIInit;

    public BattleClientLocal_Replay(AbstractBattle client,System.Action _action)
        : base(client)
    {
        doObserver = true;
        doSearchObserver = true;
        mObserverPlayerId = string.Empty;
        mTargetPlayerID = string.Empty;
        mAction = _action;
        mTargetUIInit = false;
        /*由于回放比较特别，外场入口是同步的，数据传输是帧对比，
        不像联网的方式是计算好存起来供回放时使用，这需要与服务端以及算法进行统一，
        现阶段只有TM会影响此方式的回放，其他均为帧对比*/
        Battle.Layer.ActorSyncMode = SyncMode.Strict;
    }

    public override void InitUI()
    {
        HudManager.Instance.SkillBar.Visible = true;
        HudManager.Instance.expManager.Visible = false;
        HudManager.Instance.RollSkill.Visible = true;
        HudManager.Instance.SmallMap.Visible = false;
        MapUI.GetInstance().Show(false);
        luaFunction.Instance.doLuaFunction("ShowHUD", false);
        HudManager.Instance.CloseHud.HidePaiMai();
        HudManager.Instance.CloseHud.HideActivity();

        HudManager.Instance.Rocker.Visible = false;

        mBattleCamera = UnityEngine.GameObject.Find("CameraNode").GetComponent<BattleCamera>();
        mBattleCamera.Reset();
    }

    protected override void OnUpdate(int delta)
    {
        // Runs at most once, and only after the UI is initialised and a target player is known.
        if (!mTargetUIInit && IsUIInit && !string.IsNullOrEmpty(mTargetPlayerID))
        {
            TianyuAIUnit unit = GetFirstBattleUnitByPlayerUUID(mTargetPlayerID);
            ShowTargetInfoUI(unit);
            mTargetUIInit = true;
        }

        base.OnUpdate(delta);

        // Advances the replay every frame with BeginUpdate followed by Update.
        Battle.BeginUpdate(delta);
        Battle.Update();
    }

    protected override void UpdateClient(int delta)
    {
    }

    protected override void OnObjectEnter(ZoneLayer layer, ZoneObject obj)
    {
        base.OnObjectEnter(layer, obj);
        if (obj is ZoneUnit)
        {
            ZoneUnit unit = obj as ZoneUnit;
            switch (unit.Info.UType)
            {
                case UnitInfo.UnitType.Player:
                    {
                        // Only the first force-0 player is kept as observed. Each player of
                        // another force overwrites the target, so the last one to enter wins.
                        if (unit.Force == 0)
                        {
                            if (string.IsNullOrEmpty(mObserverPlayerId))
                            {
                                mObserverPlayerId = unit.PlayerUUID;
                            }
                        }
                        else
                        {
                            mTargetPlayerID = unit.PlayerUUID;
                        }
                        break;
                    }
            }
        }
    }
    
    protected override void OnLayerOver(ZoneLayer layer, bool win, string msg)
    {
        Debug.Log("OnLayerOver=-----------------------" + win);
        Debug.Log("OnLayerOver=-------msg----------------" + msg);
    }

    public override void DoScriptCommandEvent(string message)
    {
        base.DoScriptCommandEvent(message);
        // This is a prefix match, so any message starting with "ReplayOver" ends the replay in
        // Lua.
        if (message.StartsWith("ReplayOver"))
        {
            Debugger.LogError("收到回放结束事件啦");
            luaFunction.Instance.doLuaFunction("HuiFangOver");
        }
    }
    
    protected override void OnDispose()
    {
        TianyuNetManage.Instance.IsNet = true;
        HudManager.Instance.TargetHud.Clear();
        base.OnDispose();
        // The battle is disposed after the base cleanup.
        Battle.Dispose();

        mBattleCamera = null;

        // The callback is cleared after running so it cannot run twice.
        if (mAction != null)
        {
            mAction();
            mAction = null;
        }
    }
}
