using CommonAI.ZoneClient;
using UnityEngine;

/// <summary>
/// An NPC: lights up while pressed, greets when the actor comes near, and hands its function
/// to Lua when talked to.
/// </summary>
public class TianyuAINPC : TianyuAIUnit
{
    public TianyuAINPC(TianyuBattle battle, ZoneUnit unit)
        : base(battle, unit)
    {
    }

    public void ClickDown()
    {
        if (RUnit != null)
        {
            RUnit.ClickDownNPC();
        }
    }

    public void ClickUp()
    {
        if (RUnit != null)
        {
            RUnit.ClickUpNPC();
        }
    }

    public void PlayNpcShowAnim()
    {
        PlayAnim("n_show", true, WrapMode.Once);
    }

    public override void SetNpcNear()
    {
        if (!NoticeNear)
        {
            PlayNpcShowAnim();
            luaFunction.Instance.doLuaFunction("AddNearNpc", ObjectName, TemplateID, ObjectID);
        }
        base.SetNpcNear();
    }

    public void DoEvent(bool autoOpen)
    {
        luaFunction.Instance.doLuaFunction("DoNpcEvent", TemplateID, ObjectID, autoOpen);
    }
}
