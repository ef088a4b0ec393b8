/*
 * Moves the local actor in a Fam scene directly through the editor zone's instance unit. It offers
 * relative and absolute moves, teleports, and a queue of waypoints that each carry a callback. The
 * move methods share m_IsMove, m_CurTarget and m_NextTargetList. OnUpdate advances the queue
 * whenever the actor becomes idle. Every move method does nothing until the actor unit is known.
 */
using System;
using System.Collections.Generic;
using CommonAIClient.Client;
using CommonAI.ZoneClient;
using CommonAI.Zone;
using UnityEngine;
using FendeLix.Plugins;
using CommonAI.Zone.Instance;
using Battle;

public class BattleClientLocal_Fam : BattleClientLocal
{
    private CommonAI.Zone.ZoneEditor.EditorScene mZone;

    /// <summary>
    /// Null until a ZoneActor enters. The move methods check it, and OnUpdate only uses it while
    /// m_IsMove is true, which only those methods set.
    /// </summary>
    private InstanceUnit mActor;
	
    /// <summary>
    /// A queued waypoint: id, target position, and a callback invoked when the actor reaches it.
    /// </summary>
    private struct TargetItem
    {
        public int id;
        public Vector3 pos;
        public Action cb;
    }

    private bool m_IsMove = false;
    private Vector2 m_CurTarget = Vector2.zero;
    private List<TargetItem> m_NextTargetList = new List<TargetItem>();

    public BattleClientLocal_Fam(AbstractBattle client)
        : base(client)
    {
        mZone = (Battle as BattleLocal).Zone;
    }

    protected override void OnObjectEnter(ZoneLayer layer, ZoneObject obj)
    {
        base.OnObjectEnter(layer, obj);
        if (obj is ZoneActor)
        {
            mActor = mZone.getUnit(obj.ObjectID);
        }
        DataMgr.Instance.UserData.isFam = true;
        // Runs for every object that enters, not just the actor. It places the actor at the
        // position Lua derives from initFam, with force on; it does nothing while mActor is still
        // null.
        SetActorGrid((Vector2)luaFunction.Instance.doLuaFunction("GetFamPosByGrid", DataMgr.Instance.UserData.initFam), 0, true);

    }

    public override void SetActorLocalMove(Vector2 pos, float angle)
    {
        if (mActor != null)
        {
            m_NextTargetList.Clear();
            m_CurTarget = pos;
             // pos is an offset added to the actor's current X and Y. The angle is passed
             // unchanged, unlike SetActorGrid, which converts degrees.
             mActor.startMoveTo(mActor.X + pos.x, mActor.Y + pos.y);
             mActor.faceTo(angle);
             m_IsMove = true;
        }
    }

    public override void SetActorMove(Vector2 pos, float angle)
    {
        if (mActor != null)
        {
            m_NextTargetList.Clear();
            m_CurTarget = pos;
            mActor.startMoveTo(pos.x, pos.y);
            mActor.faceTo(angle);
            m_IsMove = true;
        }
    }

    public override void SetActorGrid(Vector2 pos, float angle, bool force)
    {
        Debugger.Log("SetActorGrid:" + pos.x + " " + pos.y);
        if (mActor != null)
        {
            m_CurTarget = pos;
            mActor.transport(pos.x, pos.y);
            // Converts degrees to radians; for example, 90 becomes π/2.
            mActor.faceTo(angle / 360 * 2 * Mathf.PI);
            if (force)
            {
                m_NextTargetList.Clear();
                // A forced placement drops the queue and moves to the spot just teleported to.
                // m_IsMove is false, so OnUpdate does not process anything afterwards.
                mActor.startMoveTo(pos.x, pos.y);
                m_IsMove = false;
            }
        }
    }

    public override void AddActorMoveList(int id, Vector2 pos, Action cb)
    {
        if (mActor != null)
        {
            TargetItem item = new TargetItem();
            item.id = id;
            item.pos = pos;
            item.cb = cb;
            m_NextTargetList.Add(item);
            // Starts moving when the actor is not already moving, or when this is the only queued
            // item. It heads for the head of the queue, which may be an older entry rather than
            // the one just added.
            if (!m_IsMove || m_NextTargetList.Count == 1)
            {
                m_CurTarget = m_NextTargetList[0].pos;
                mActor.startMoveTo(m_CurTarget.x, m_CurTarget.y);
                m_IsMove = true;
            }
        }
    }

    protected override void OnUpdate(int delta)
    {
        base.OnUpdate(delta);
        // Queue processing also requires the battle type to be Local_Fam.
        if (m_IsMove && BattleClientData.Instance.BattleType == BattleClientType.Local_Fam)
        {
            // Idle is taken as arrival at the head target. For a queue A, B: reaching A invokes
            // A's callback and starts the move to B. Reaching B invokes B's callback and empties
            // the list. On the next idle update m_IsMove becomes false.
            if (mActor.CurrentState is InstanceUnit.StateIdle)
            {
                if (m_NextTargetList.Count > 0)
                {
                    TargetItem item = m_NextTargetList[0];
                    m_NextTargetList.RemoveAt(0);
                    if (item.cb != null)
                    {
                        item.cb.Invoke();
                    }
                    if (m_NextTargetList.Count > 0)
                    {
                        item = m_NextTargetList[0];
                        mActor.startMoveTo(item.pos.x, item.pos.y);
                    }
                }
                else
                {
                    m_IsMove = false;
                }
            }
        }
    }

    protected override void OnDispose()
    {
        UIUnitMgr.Instance.ClearAllAvatar();
        CameraManager.Instance.ResetCamera(true);
        base.OnDispose();
    }
    
}
