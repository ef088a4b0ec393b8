using System.Collections.Generic;

/// <summary>
/// The NPC gameplay events of a scene: a story (CG) NPC's event is handed to Lua and remembered
/// by object id until RemoveEvent; "quick" NPCs (their ids fired as "Event.GamePlay.QuickNpc")
/// open their talk at once.
/// </summary>
public class GamePlayMgr
{
    private static GamePlayMgr mInstance;

    public static GamePlayMgr Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new GamePlayMgr();
            }
            return mInstance;
        }
    }

    private readonly Dictionary<uint, int> mEvents = new Dictionary<uint, int>();

    private readonly HashSet<int> mQuickNpc = new HashSet<int>();

    public void InitHandle()
    {
        EventManager.Subscribe("Event.GamePlay.QuickNpc", OnQuickNpc, true);
    }

    public void ClearHandle()
    {
        EventManager.Unsubscribe("Event.GamePlay.QuickNpc", OnQuickNpc);
    }

    // data[0]: the event name, data[1]: the NPC template id, data[2]: true to add, false to remove
    private void OnQuickNpc(EventManager.ResponseData res)
    {
        int templateId = (int)res.data[1];
        if ((bool)res.data[2])
        {
            mQuickNpc.Add(templateId);
        }
        else
        {
            mQuickNpc.Remove(templateId);
        }
    }

    public void DoCGNPCEvent(CGUnit unit, int npc)
    {
        mEvents[unit.ObjectID] = unit.Info.TemplateID;
        luaFunction.Instance.doLuaFunction("DoCGNPCEvent", unit.Info.TemplateID, npc);
    }

    public void RemoveEvent(IUnit unit)
    {
        if (mEvents.Remove(unit.ObjectID))
        {
            luaFunction.Instance.doLuaFunction("RemoveNpcEvent", unit.Info.TemplateID);
        }
    }

    public bool JudgeQuick(IUnit unit)
    {
        return unit != null && mQuickNpc.Contains(unit.Info.TemplateID);
    }

    public void Clear()
    {
        mEvents.Clear();
        mQuickNpc.Clear();
    }
}
