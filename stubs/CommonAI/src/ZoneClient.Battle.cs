// Stand-in for the maker's battle engine client layer (CommonAI.ZoneClient), the part the client's battle uses: layer events, the objects a layer holds, the actor's sends and requests, the per-frame update.
using System;
using System.Collections.Generic;
using CommonLang;
using CommonLang.IO;
using CommonLang.IO.Attribute;
using CommonAI.Zone;
using CommonAI.Zone.Helper;
using CommonAI.Zone.Instance;
using CommonAI.Zone.ZoneEditor;
using CommonAI.RTS.Manhattan;

namespace CommonAI.ZoneClient
{
    /// <summary>How the actor's position follows the zone: Strict takes every zone position as is.</summary>
    public enum SyncMode { Normal, Strict }

    /// <summary>Where a layer's actor sends its actions (the zone in this process or the server).</summary>
    public partial interface ILayerClient
    {
        void SendAction(ObjectAction action);
    }

    public abstract partial class ZoneObject : IDisposable
    {
        public uint ObjectID { get; set; }
        public float Z;
        public float Direction;
        public bool IsEnable = true;
        public bool IsDisposed { get; private set; }

        public void Dispose()
        {
            if (!IsDisposed)
            {
                IsDisposed = true;
                ActiveObjectCount--;
                OnDispose();
            }
        }
        protected virtual void OnDispose() { }
        internal virtual void UpdateTime(int intervalMS) { }
    }

    public partial class ZoneUnit
    {
        public class SkillState
        {
            public readonly SkillTemplate Data;
            public int PassTimeMS = int.MaxValue / 2;
            public SkillState(SkillTemplate data) { Data = data; }
            public int FullCDTimeMS { get { return Data.CoolDownMS; } }
            public bool IsCD { get { return PassTimeMS < Data.CoolDownMS; } }
            /// <summary>Share of the cooldown still to run, 1 just launched, 0 ready.</summary>
            public float CDPercent { get { return IsCD ? 1f - PassTimeMS / (float)Data.CoolDownMS : 0f; } }
        }

        public class BuffState
        {
            public readonly BuffTemplate Data;
            public int PassTimeMS;
            public BuffState(BuffTemplate data) { Data = data; }
            /// <summary>Share of the buff's life still to run, 1 just added, 0 at its end.</summary>
            public float CDPercent { get { return Data.LifeTimeMS <= 0 ? 0f : Math.Max(0f, Math.Min(1f, 1f - PassTimeMS / (float)Data.LifeTimeMS)); } }
        }

        private readonly HashMap<int, SkillState> mSkillStates = new HashMap<int, SkillState>();
        private readonly List<BuffState> mBuffStates = new List<BuffState>();

        public byte Force;
        public string PlayerUUID;
        public string Name;
        public int MaxHP;
        public int MP;
        public int MaxMP;
        public bool IsGuard;
        public bool IsSilent;
        public float MoveSpeedSEC;
        public UnitActionStatus CurrentActionStatus;
        public SkillState CurrentSkillAction;
        public bool IsDead { get { return HP <= 0; } }

        /// <summary>The skills the unit was given (InitSkills), else those of its template.</summary>
        private List<SkillTemplate> UnitSkills()
        {
            List<SkillTemplate> list = new List<SkillTemplate>();
            if (BaseSkill != null || Skills.Count > 0)
            {
                if (BaseSkill != null) list.Add(BaseSkill);
                list.AddRange(Skills);
                return list;
            }
            if (Info.BaseSkillID != null && Templates.getSkill(Info.BaseSkillID.SkillID) != null) list.Add(Templates.getSkill(Info.BaseSkillID.SkillID));
            foreach (LaunchSkill ls in Info.Skills) if (Templates.getSkill(ls.SkillID) != null) list.Add(Templates.getSkill(ls.SkillID));
            return list;
        }

        public SkillState GetSkillState(int id)
        {
            SkillState s = mSkillStates.Get(id);
            if (s == null)
            {
                SkillTemplate t = UnitSkills().Find(k => k.ID == id);
                if (t != null)
                {
                    s = new SkillState(t);
                    mSkillStates.Put(id, s);
                }
            }
            return s;
        }

        public void GetSkillStatus(List<SkillState> list)
        {
            foreach (SkillTemplate t in UnitSkills()) list.Add(GetSkillState(t.ID));
        }

        public void GetBuffStatus(List<BuffState> list) { list.AddRange(mBuffStates); }
        public BuffState GetBuff(int id) { return mBuffStates.Find(b => b.Data.ID == id); }

        /// <summary>The buffs the zone reports on this unit now.</summary>
        public void SyncBuffs(IEnumerable<BuffTemplate> buffs)
        {
            List<BuffState> now = new List<BuffState>();
            foreach (BuffTemplate b in buffs) now.Add(GetBuff(b.ID) ?? new BuffState(b));
            mBuffStates.Clear();
            mBuffStates.AddRange(now);
        }

        /// <summary>A skill the zone started: its cooldown runs from now.</summary>
        public void OnLaunchSkill(int id)
        {
            SkillState s = GetSkillState(id);
            if (s != null)
            {
                s.PassTimeMS = 0;
                CurrentSkillAction = s;
            }
        }

        internal override void UpdateTime(int intervalMS)
        {
            foreach (SkillState s in mSkillStates.Values) if (s.PassTimeMS < int.MaxValue / 2) s.PassTimeMS += intervalMS;
            foreach (BuffState b in mBuffStates) b.PassTimeMS += intervalMS;
            if (CurrentSkillAction != null && !CurrentSkillAction.IsCD) CurrentSkillAction = null;
        }
    }

    public partial class ZoneActor
    {
        private ILayerClient Sender { get { return Parent.Client; } }

        public void SendAction(ObjectAction action)
        {
            action.ObjectID = ObjectID;
            Sender.SendAction(action);
        }
        public void SendUnitAxis(float dx, float dy, bool keep) { SendAction(new UnitAxisAction(ObjectID, dx, dy, keep)); }
        public void SendUnitStopMove() { SendAction(new UnitStopMoveAction(ObjectID)); }
        public void SendUnitLaunchSkill(UnitLaunchSkillAction action) { SendAction(action); }
        public void SendUnitGuard(bool guard) { SendAction(new UnitGuardAction(ObjectID, guard)); }
        public void SendUnitFaceTo(float direction) { SendAction(new UnitFaceToAction(ObjectID, direction)); }
        public void SendUnitPickObject(uint objectId) { SendAction(new UnitPickObjectAction(ObjectID, objectId)); }

        /// <summary>Sends the request; callback gets it back with its response when the zone answers.</summary>
        public void SendRequest(ActorRequest request, ZoneLayer.Request.Callback callback, object option)
        {
            Parent.AddRequest(new ZoneLayer.Request(request, callback));
            SendAction(request);
        }
    }

    public partial class ZoneLayer : IDisposable
    {
        public delegate void LayerInitHandler(ZoneLayer layer);
        public delegate void GameOverHandler(ZoneLayer layer, bool win, string msg);
        public delegate void ObjectHandler(ZoneLayer layer, ZoneObject obj);
        public delegate void MessageHandler(ZoneLayer layer, CommonLang.Protocol.IMessage msg);
        public delegate void DecorationChangedHandler(ZoneLayer layer, ZoneEditorDecoration ed);

        public event LayerInitHandler LayerInit;
        public event GameOverHandler GameOver;
        public event ObjectHandler ObjectEnter;
        public event ObjectHandler ObjectLeave;
        public event MessageHandler MessageReceived;
        public event DecorationChangedHandler DecorationChanged;

        /// <summary>An actor request waiting for its response (matched by MessageID).</summary>
        public class Request
        {
            public delegate void Callback(Request request);
            public readonly ActorRequest RequestMessage;
            public ActorResponse ResponseMessage { get; internal set; }
            internal readonly Callback OnResponse;
            public Request(ActorRequest request, Callback callback) { RequestMessage = request; OnResponse = callback; }
        }

        private readonly HashMap<uint, ZoneObject> mObjects = new HashMap<uint, ZoneObject>();
        private readonly List<Request> mRequests = new List<Request>();
        private int mNextMessageID = 1;
        private int mIntervalMS;

        public ZoneActor Actor { get; private set; }
        public ZoneInfo Terrain { get { return TerrainSrc; } }
        public int SceneID { get { return Data == null ? 0 : Data.ID; } }
        public SyncMode ActorSyncMode { get; set; }
        public int ServerTimeMS { get; private set; }
        public bool IsLoaded { get; private set; }
        public bool IsDisposed { get; private set; }
        public IEnumerable<ZoneObject> Objects { get { return mObjects.Values; } }

        /// <summary>Opens the scene and tells LayerInit.</summary>
        public void InitLayer(ClientEnterScene msg)
        {
            EnterScene(msg);
            IsLoaded = Data != null;
            if (IsLoaded && LayerInit != null) LayerInit(this);
        }

        private readonly HashMap<string, object> mEnvironmentVars = new HashMap<string, object>();

        /// <summary>The zone's variables sent to its clients.</summary>
        public object GetEnvironmentVar(string key) { return mEnvironmentVars.Get(key); }
        public ICollection<string> ListEnvironmentVars() { return mEnvironmentVars.Keys; }
        public void SetEnvironmentVar(string key, object value) { mEnvironmentVars.Put(key, value); }

        public ZoneObject GetObject(uint id) { return mObjects.Get(id); }

        public void AddObject(ZoneObject obj)
        {
            mObjects.Put(obj.ObjectID, obj);
            if (obj is ZoneActor) Actor = obj as ZoneActor;
            if (ObjectEnter != null) ObjectEnter(this, obj);
        }

        public void RemoveObject(uint id)
        {
            ZoneObject obj = mObjects.RemoveByKey(id);
            if (obj == null) return;
            if (obj == Actor) Actor = null;
            if (ObjectLeave != null) ObjectLeave(this, obj);
        }

        internal void AddRequest(Request request)
        {
            request.RequestMessage.MessageID = mNextMessageID++;
            mRequests.Add(request);
        }

        /// <summary>An event from the zone: a unit added enters the layer, an object removed leaves it, a unit's dead event leaves it dead (HP 0), an item dropped enters and a picked one leaves, responses go to their requests, game over to GameOver, every event to MessageReceived.</summary>
        public void ProcessEvent(Event e)
        {
            AddUnitEvent add = e as AddUnitEvent;
            if (add != null && add.Sync != null && GetObject(add.ObjectID) == null)
            {
                UnitInfo info = Templates.GetUnit(add.Sync.TemplateID);
                if (info != null)
                {
                    ZoneUnit unit = TemplateManager.Factory.CreateClientUnit(this, info, add.Sync, add);
                    unit.ObjectID = add.ObjectID;
                    unit.X = add.Sync.x;
                    unit.Y = add.Sync.y;
                    unit.Direction = add.Sync.direction;
                    unit.Force = add.Sync.Force;
                    unit.Name = add.Sync.Name;
                    unit.PlayerUUID = add.Sync.PlayerUUID;
                    unit.MaxHP = info.MaxHP;
                    AddObject(unit);
                }
            }
            if (e is RemoveObjectEvent)
            {
                RemoveObject((e as RemoveObjectEvent).ObjectID);
            }
            if (e is UnitDeadEvent && GetObject((e as UnitDeadEvent).ObjectID) is ZoneUnit)
            {
                (GetObject((e as UnitDeadEvent).ObjectID) as ZoneUnit).HP = 0;
            }
            AddItemEvent drop = e as AddItemEvent;
            if (drop != null && Templates.GetItem(drop.TemplateID) != null)
            {
                AddObject(new ZoneItem(Templates.GetItem(drop.TemplateID), this) { ObjectID = drop.ObjectID, X = drop.x, Y = drop.y });
            }
            // a picked item leaves the layer quietly: the battle flies it to its picker and takes it out itself
            if (e is UnitGotInstanceItemEvent)
            {
                mObjects.RemoveByKey((e as UnitGotInstanceItemEvent).ItemObjectID);
            }
            ActorResponse response = e as ActorResponse;
            if (response != null)
            {
                Request request = mRequests.Find(r => r.RequestMessage.MessageID == response.MessageID);
                if (request != null)
                {
                    mRequests.Remove(request);
                    request.ResponseMessage = response;
                    if (request.OnResponse != null) request.OnResponse(request);
                }
            }
            GameOverEvent over = e as GameOverEvent;
            if (over != null && GameOver != null)
            {
                GameOver(this, Actor != null && Actor.Force == over.WinForce, "");
            }
            if (MessageReceived != null) MessageReceived(this, e);
        }

        public void ChangeDecoration(ZoneEditorDecoration ed)
        {
            if (DecorationChanged != null) DecorationChanged(this, ed);
        }

        /// <summary>A straight path from the start to the end point.</summary>
        public AstarManhattan.MWayPoint FindPath(float sx, float sy, float dx, float dy)
        {
            AstarManhattan.MWayPoint start = new AstarManhattan.MWayPoint(sx, sy);
            start.Next = new AstarManhattan.MWayPoint(dx, dy);
            return start;
        }

        public void BeginUpdate(int intervalMS)
        {
            mIntervalMS = intervalMS;
            ServerTimeMS += intervalMS;
        }

        public void Update()
        {
            foreach (ZoneObject obj in new List<ZoneObject>(mObjects.Values)) obj.UpdateTime(mIntervalMS);
            mIntervalMS = 0;
        }

        public void Dispose()
        {
            if (IsDisposed) return;
            foreach (uint id in new List<uint>(mObjects.Keys)) RemoveObject(id);
            mRequests.Clear();
            IsDisposed = true;
            ActiveZoneLayerCount--;
            LayerInit = null; GameOver = null; ObjectEnter = null; ObjectLeave = null; MessageReceived = null; DecorationChanged = null;
        }
    }

    /// <summary>The actor's skills come with it.</summary>
    public partial class LockActorEvent
    {
        public List<SkillTemplate> Skills = new List<SkillTemplate>();
    }

    /// <summary>A spell in flight (missile or field).</summary>
    public class ZoneSpell : ZoneObject
    {
        public readonly SpellTemplate Info;
        public ZoneSpell(SpellTemplate info, ZoneLayer parent) : base(parent) { Info = info; }
    }

    /// <summary>An item lying in the scene.</summary>
    public class ZoneItem : ZoneObject
    {
        public readonly ItemTemplate Info;
        public ZoneItem(ItemTemplate info, ZoneLayer parent) : base(parent) { Info = info; }
    }
}

namespace CommonAI.Zone
{
    /// <summary>A scene decoration (a gate, a barrier) the triggers switch on and off.</summary>
    public class ZoneEditorDecoration
    {
        public string Name = "";
        public float X, Y;
        public bool Enable = true;
    }

    public class ItemTemplate : ITemplateData
    {
        public int ID;
        public string Name = "";
        public int TemplateID { get { return ID; } }
    }

    /// <summary>The stick: move along (dx, dy); keep asks to go on without further axes.</summary>
    [MessageType(0x1120)]
    public class UnitAxisAction : ObjectAction
    {
        public float dx, dy;
        public bool keep;
        public UnitAxisAction() { }
        public UnitAxisAction(uint id, float dx, float dy, bool keep) : base(id) { this.dx = dx; this.dy = dy; this.keep = keep; }
        public override void WriteExternal(IOutputStream output) { base.WriteExternal(output); output.PutF32(dx); output.PutF32(dy); output.PutBool(keep); }
        public override void ReadExternal(IInputStream input) { base.ReadExternal(input); dx = input.GetF32(); dy = input.GetF32(); keep = input.GetBool(); }
    }

    /// <summary>The object left the zone.</summary>
    [MessageType(0x1124)]
    public class RemoveObjectEvent : ObjectEvent
    {
        public RemoveObjectEvent() { }
        public RemoveObjectEvent(uint id) : base(id) { }
    }

    [MessageType(0x1121)]
    public class UnitStopMoveAction : ObjectAction
    {
        public UnitStopMoveAction() { }
        public UnitStopMoveAction(uint id) : base(id) { }
    }

    [MessageType(0x1122)]
    public class UnitFaceToAction : ObjectAction
    {
        public float direction;
        public UnitFaceToAction() { }
        public UnitFaceToAction(uint id, float direction) : base(id) { this.direction = direction; }
        public override void WriteExternal(IOutputStream output) { base.WriteExternal(output); output.PutF32(direction); }
        public override void ReadExternal(IInputStream input) { base.ReadExternal(input); direction = input.GetF32(); }
    }

    [MessageType(0x1123)]
    public class UnitPickObjectAction : ObjectAction
    {
        public uint ItemID;
        public UnitPickObjectAction() { }
        public UnitPickObjectAction(uint id, uint itemId) : base(id) { ItemID = itemId; }
        public override void WriteExternal(IOutputStream output) { base.WriteExternal(output); output.PutU32(ItemID); }
        public override void ReadExternal(IInputStream input) { base.ReadExternal(input); ItemID = input.GetU32(); }
    }

    public partial class UnitLaunchSkillAction
    {
        public bool FaceToTarget;
        public uint TargetObjID;
        public CommonLang.Vector.Vector2 SpellTargetPos;
        public UnitLaunchSkillAction() { }
        public UnitLaunchSkillAction(uint id, int skillId, bool faceToTarget, uint targetId, CommonLang.Vector.Vector2 pos) : base(id)
        {
            SkillID = skillId;
            FaceToTarget = faceToTarget;
            TargetObjID = targetId;
            SpellTargetPos = pos;
        }
        public override void WriteExternal(IOutputStream output) { base.WriteExternal(output); output.PutS32(SkillID); output.PutBool(FaceToTarget); output.PutU32(TargetObjID); }
        public override void ReadExternal(IInputStream input) { base.ReadExternal(input); SkillID = input.GetS32(); FaceToTarget = input.GetBool(); TargetObjID = input.GetU32(); }
    }
}
