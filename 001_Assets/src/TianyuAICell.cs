/*
 * Binds a zone object to a displayed unit and routes its events and per-frame state to subclasses.
 * The constructor stores the object and its ID, then runs the registration hook so subclasses map
 * event types to handlers for DoObjectEvent. Creation loads resources first, each update syncs
 * state first, and disposal releases the object and handlers.
 */
using UnityEngine;
using CommonAI.Zone;

using CommonAI.ZoneClient;
using CommonAI.Zone.ZoneEditor;
using CommonLang;
using System;



public abstract class TianyuAICell : AssetCellUnit {
    /// <summary>
    /// Keyed by exact runtime type, so a handler for a base event type does not receive events of
    /// its subclasses.
    /// </summary>
    private HashMap<Type, Action<ObjectEvent>> mObjectEvens = new HashMap<Type, Action<ObjectEvent>>();
    public int m_currentStopFrameMs;
    public bool ShowQi;

    public TianyuAICell(TianyuBattle battleScene, ZoneObject obj, string name = "ComAICell")
        : base(battleScene, name) {
        ZObj = obj;
        ObjectID = ZObj.ObjectID;
        RegistAllObjectEvent();
    }


    public void DoObjectEvent(ObjectEvent ev) {
        Action<ObjectEvent> action = null;
        // Events with no registered handler are ignored.
        if (mObjectEvens.TryGetValue(ev.GetType(), out action)) {
            action(ev);
        }
    }

    protected virtual void RegistAllObjectEvent() { }

    protected void RegistObjectEvent<T>(Action<T> action) where T : ObjectEvent {
        Type type = typeof(T);
        Action<ObjectEvent> oldAction = null;
        // The first handler registered for a type is kept; later ones for the same type are
        // dropped.
        if (!mObjectEvens.TryGetValue(type, out oldAction)) {
            // The cast holds because dispatch looks up the event's exact type, which here equals
            // T.
            mObjectEvens.Add(type, (e) => action((T)e));
        }
    }

    protected abstract void SyncState();
    protected ZoneObject ZObj { get; private set; }

    public Vector2 ZonePos { get { return new Vector2(ZObj.X, ZObj.Y); } }
    public float X { get { return ZObj.X; } }

    public float Y { get { return ZObj.Y; } }

    public float Z { get { return ZObj.Z; } }

    public float Direction { get { return ZObj.Direction; } }

    public bool IsEnable { get { return ZObj.IsEnable; } }

    public TemplateManager Templates { get { return ZObj.Templates; } }

    // 资源加载
    virtual protected void Load() {
    }

    public override void OnCreate() {
        Load();
        base.OnCreate();
    }

    protected override void OnDispose() {
        ZObj.Dispose();
        ZObj = null;
        mObjectEvens.Clear();
        base.OnDispose();
    }

    protected override void OnUpdate(float deltaTime) {
        SyncState();
        base.OnUpdate(deltaTime);
    }

    public GameObject FindAttach(string attachname) {
        // The search includes DisplayRoot itself and returns the first case-insensitive name
        // match, or null.
        Transform[] allChilds = DisplayRoot.GetComponentsInChildren<Transform>();
        foreach (var child in allChilds) {
            if (child.gameObject.name.Equals(attachname, StringComparison.OrdinalIgnoreCase)) {
                return child.gameObject;
            }
        }
        return null;
    }

    public virtual void UpdateDebugGuard() { }

    public virtual void UpdateDebugBody() { }

    public virtual void UpdateDebugAttack() { }

    /// <summary>
    /// 停帧
    /// </summary>
    /// <param name="ms">停帧时间，单位毫秒</param>
    /// <param name="action">停帧的动作</param>
    public virtual void stopFrameMs(int ms, string action) {
        // 这个值根据传到服务器了的攻击速度和动作时间计算来的。跟真实的攻击速度有不一样。所以联网模式就当参考。不做真实播放的停顿。
        if (TianyuNetManage.Instance.IsNet) {
            return;
        }
        m_currentStopFrameMs = ms;

        float t = 0;
        if (!string.IsNullOrEmpty(action)) {
            // The action text is read as milliseconds, so "250" pauses for 0.25 seconds; empty or
            // null text gives 0.
            t = int.Parse(action) / 1000.0f;
        }
        RUnit.stopActionFrame(t);
    }

    public virtual void resumeFrame() {
        if (RUnit != null) {
            RUnit.resumeActionFrame();
        }
        // Cleared even when there is no RUnit to resume.
        m_currentStopFrameMs = 0;
    }
}
