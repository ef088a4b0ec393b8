/*
 * Drives the player's own unit. The Send methods pass moves, skills, facing, guard and requests
 * straight to ZActor, and the zone's team-info events update TeamState and isFollow. The class
 * owns the facing arrow and the weapon objects it creates. It adds itself to the team map at
 * OnCreate and removes itself at OnDispose through the callback given at construction. When
 * updateTransport is called with elapsed milliseconds, it advances the transport channel kept in
 * the shared UserDatas state.
 */
using System;
using System.Collections.Generic;
using CommonAI.Zone;
using CommonAI.Zone.Helper;
using CommonAI.ZoneClient;
using FendeLix.Message;
using FendeLix.Plugins;
using UnityEngine;

/// <summary>
/// The local player's unit: sends the player's moves, skills and requests to the zone through
/// its ZoneActor, and runs the transport channel (UserDatas.TransPortMode).
/// </summary>
public class TianyuAIActor : TianyuAIUnit
{
    /// <summary>
    /// This is the channel length in milliseconds; updateTransport compares the summed deltas
    /// against it.
    /// </summary>
    public const int TransportTimeMS = 3000;

    private readonly Action<TianyuAIUnit, bool> mShowMapTeam;
    private int mTransportTime;
    private GameObject mTowardEff;
    /// <summary>
    /// These are the GameObjects made by changeWeapon; HideWeapon destroys them together.
    /// </summary>
    private readonly List<GameObject> mWeapons = new List<GameObject>();

    public int CacheSkillID = -1;
    public bool isFollow;

    public TianyuAIActor(TianyuBattle battle, ZoneUnit unit, Action<TianyuAIUnit, bool> showMapTeam)
        : base(battle, unit)
    {
        mShowMapTeam = showMapTeam;
    }

    /// <summary>
    /// This is null when the zone object is not a ZoneActor, and the properties below read through
    /// it without a check.
    /// </summary>
    public ZoneActor ZActor { get { return ZObj as ZoneActor; } }
    public SyncUnitInfo SyncInfo { get { return ZActor.SyncInfo; } }
    public UnitActionStatus UnitState { get { return ZActor.CurrentActionStatus; } }
    public bool isSlient { get { return ZActor.IsSilent; } }
    public float MoveSpeedSEC { get { return ZActor.MoveSpeedSEC; } }
    /// <summary>
    /// This is 0 when the template has no base skill.
    /// </summary>
    public int BaseSkillId { get { return Info.BaseSkillID == null ? 0 : Info.BaseSkillID.SkillID; } }
    public ZaldaraVirtual.TeamStateType TeamState { get; private set; }

    // the zone tells the actor's team state and whether it follows its leader
    protected override void RegistAllObjectEvent()
    {
        // The base runs first, so the actor keeps the hit-number handler that every unit
        // registers.
        base.RegistAllObjectEvent();
        RegistObjectEvent<ZaldaraUnitTeamInfoChangeEvent>(e =>
        {
            TeamState = e.TeamState;
            isFollow = e.isFollow;
        });
    }

    public override void OnCreate()
    {
        base.OnCreate();
        if (mShowMapTeam != null)
        {
            mShowMapTeam(this, true);
        }
    }

    public void SendAction(ObjectAction act)
    {
        ZActor.SendAction(act);
    }

    public void SendUnitAxis(float dx, float dy, bool keep)
    {
        ZActor.SendUnitAxis(dx, dy, keep);
    }

    public void SendUnitStopMove()
    {
        ZActor.SendUnitStopMove();
    }

    public void SendUnitLaunchSkill(UnitLaunchSkillAction act)
    {
        // The cached skill goes back to its initial -1 before the launch is sent.
        CacheSkillID = -1;
        ZActor.SendUnitLaunchSkill(act);
    }

    public void SendUnitGuard(bool guard)
    {
        ZActor.SendUnitGuard(guard);
    }

    public void SendUnitFaceTo(float angle)
    {
        ZActor.SendUnitFaceTo(angle);
    }

    public void SendRequest(ActorRequest request, ZoneLayer.Request.Callback callback, object option)
    {
        ZActor.SendRequest(request, callback, option);
    }

    public void UnitPickObject(uint objectId)
    {
        ZActor.SendUnitPickObject(objectId);
    }

    public void initSkillbar(List<SkillTemplate> skills)
    {
        // The base skill is passed separately and is null when the template has none; the list
        // becomes the skill bar array.
        ZActor.InitSkills(Info.BaseSkillID == null ? null : Templates.getSkill(Info.BaseSkillID.SkillID), skills.ToArray());
    }

    // the arrow under the actor that shows where it faces
    public void ShowActorTowardEff(bool show)
    {
        if (mTowardEff == null && show)
        {
            mTowardEff = new GameObject("TowardEff");
            mTowardEff.transform.SetParent(DummyRoot != null ? DummyRoot.transform : ObjectRoot.transform, false);
        }
        if (mTowardEff != null)
        {
            mTowardEff.SetActive(show);
        }
    }

    public void changeWeapon(List<WeaponChangeList> weapons, Action<GameObject> callback)
    {
        // The old weapons are removed first, so repeated calls replace them rather than stack. An
        // empty list only removes them.
        HideWeapon();
        foreach (WeaponChangeList w in weapons)
        {
            RenderUnit part = ReplacePart(w.weaponAssetFileName, System.IO.Path.GetFileNameWithoutExtension(w.weaponAssetFileName), w.BindPartName);
            GameObject go = new GameObject(w.BindPartName);
            go.transform.SetParent(ObjectRoot.transform, false);
            mWeapons.Add(go);
            if (callback != null)
            {
                // The caller gets each new bind object to work on.
                callback(go);
            }
        }
    }

    public void HideWeapon()
    {
        foreach (GameObject go in mWeapons)
        {
            UnityEngine.Object.Destroy(go);
        }
        mWeapons.Clear();
    }

    public void PlayerShow(bool isShow)
    {
        ShowUnit(isShow);
    }

    public void PlayIdle()
    {
        PlayAnim("n_idle", true, WrapMode.Loop);
    }

    public void PlayCurrentStateAnim()
    {
        // The run animation plays only while the zone reports Move; every other status falls back
        // to idle.
        if (UnitState == UnitActionStatus.Move)
        {
            PlayAnim("n_run", true, WrapMode.Loop);
        }
        else
        {
            PlayIdle();
        }
    }

    // the transport channel: Begin starts it, after TransportTimeMS the scene changes
    public void updateTransport(int delta)
    {
        // Begin lasts one call: it zeroes the timer, switches to TransPorting and opens the Lua
        // progress bar.
        if (UserDatas.TransPortMode == UserDatas.TransPortType.TransPortBegin)
        {
            mTransportTime = 0;
            UserDatas.TransPortMode = UserDatas.TransPortType.TransPorting;
            luaFunction.Instance.doLuaFunction("OpenJinDu", TransportTimeMS);
        }
        else if (UserDatas.TransPortMode == UserDatas.TransPortType.TransPorting)
        {
            mTransportTime += delta;
            // With deltas of 16 ms, the channel ends on the 188th TransPorting call, since 188 ×
            // 16 = 3008, which reaches 3000.
            if (mTransportTime >= TransportTimeMS)
            {
                // The target map is read before the shared state is cleared, so the scene change
                // still gets it.
                int mapId = UserDatas.TransPortMapID;
                UserDatas.TransPortMapID = 0;
                UserDatas.TransPortMode = UserDatas.TransPortType.TransPortNone;
                luaFunction.Instance.doLuaFunction("CloseJinDu");
                GameSceneMgr.Instance.ChangeSceneByTransport(mapId + "");
            }
        }
    }

    public void breakTransPort()
    {
        // Only the timer is zeroed and TransPortMode stays as it is, so a channel still in
        // TransPorting counts its full 3000 ms again.
        mTransportTime = 0;
    }

    protected override void OnDispose()
    {
        // The weapons and the arrow belong to this class, so they are destroyed here before the
        // base teardown.
        HideWeapon();
        if (mTowardEff != null)
        {
            UnityEngine.Object.Destroy(mTowardEff);
            mTowardEff = null;
        }
        if (mShowMapTeam != null)
        {
            mShowMapTeam(this, false);
        }
        base.OnDispose();
    }
}
