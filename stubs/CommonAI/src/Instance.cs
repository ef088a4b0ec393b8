// Stand-in for the maker's battle engine CommonAI.Zone.Instance: the zone, its objects and units, their states, and the hit path through the formula.
using System;
using System.Collections.Generic;
using CommonLang;
using CommonLang.Vector;
using CommonAI.Zone.Formula;
using CommonAI.Zone.Helper;
using CommonAI.Zone.Instance.Helper;
using CommonAI.Zone.ZoneEditor;
using CommonAI.RTS.Manhattan;

namespace CommonAI.Zone.Instance
{
    public interface InstanceZoneListener
    {
        void onEventHandler(CommonAI.Zone.Event e);
    }

    public class AddUnit
    {
        public UnitInfo info;
        public string name;
        public string editor_name;
        public Vector2 pos = new Vector2();
        public byte force;
        public int level = 1;
        public float x, y, direction;
        public InstanceUnit Summoner;
        public AddUnit() { }
        public AddUnit(UnitInfo info, string name, byte force, int level, float x, float y, float direction)
        {
            this.info = info; this.name = name; this.force = force; this.level = level; this.x = x; this.y = y; this.direction = direction;
            pos = new Vector2(x, y);
        }
    }

    public class AddSpell
    {
        public SpellTemplate info;
        public InstanceUnit launcher;
        public LaunchSpell launchData;
        public InstanceUnit target;
        public Vector2 targetPos;
        public float x, y, direction;
    }

    public interface ISummonedUnit
    {
        InstanceUnit SummonerUnit { get; }
    }

    /// <summary>The units a unit hates, most hated first.</summary>
    public class HateSystem
    {
        public readonly InstanceUnit Owner;
        private readonly List<InstanceUnit> hated = new List<InstanceUnit>();
        public HateSystem(InstanceUnit owner) { Owner = owner; }
        public void Add(InstanceUnit u) { if (!hated.Contains(u)) hated.Add(u); }
        public void Remove(InstanceUnit u) { hated.Remove(u); }
        public bool Contains(InstanceUnit u) { return hated.Contains(u); }
        public void Clear() { hated.Clear(); }
        public int Count { get { return hated.Count; } }
        public InstanceUnit GetHated() { return hated.Count > 0 ? hated[0] : null; }
    }

    /// <summary>A chain spell's record of the units it hit.</summary>
    public class SpellChainLevelInfo
    {
        private readonly List<InstanceUnit> targets = new List<InstanceUnit>();
        public InstanceUnit LastTarget { get { return targets.Count == 0 ? null : targets[targets.Count - 1]; } }
        public bool ContainsTarget(InstanceUnit u) { return targets.Contains(u); }
        public void AddTarget(InstanceUnit u) { targets.Add(u); }
    }

    public abstract class InstanceZoneObject : IPositionObject
    {
        private static uint nextID = 1;
        public readonly InstanceZone Parent;
        public uint ID { get; private set; }
        protected float _X, _Y;
        public float X { get { return _X; } }
        public float Y { get { return _Y; } }
        public float x { get { return _X; } }
        public float y { get { return _Y; } }
        public float Direction { get; set; }
        public bool Enable = true;
        public virtual bool IsActive { get { return !mDisposed && Enable; } }
        public virtual bool IntersectObj { get { return false; } }
        public virtual float BodyBlockSize { get { return 0.5f; } }
        public virtual float BodyHitSize { get { return BodyBlockSize; } }
        public TemplateManager Templates { get { return Parent.Templates; } }
        public Random RandomN { get { return Parent.RandomN; } }
        private bool mDisposed;
        protected InstanceZoneObject(InstanceZone zone)
        {
            Parent = zone;
            ID = nextID++;
            AllocObjectCount++;
            ActiveObjectCount++;
        }
        /// <summary>Debug counters: zone objects alive now and made so far.</summary>
        public static int ActiveObjectCount { get; private set; }
        public static int AllocObjectCount { get; private set; }
        public void setPos(float x, float y) { _X = x; _Y = y; }
        public void queueEvent(CommonAI.Zone.Event e) { Parent.queueEvent(e); }
        internal void update() { if (!mDisposed) onUpdate(); }
        protected virtual void onAdded() { }
        protected virtual void onUpdate() { }
        protected virtual void onRemoved() { }
        internal void added() { onAdded(); }
        internal void removed() { onRemoved(); }
        public void Dispose()
        {
            if (mDisposed) return;
            mDisposed = true;
            ActiveObjectCount--;
            Disposing();
        }
        protected virtual void Disposing() { }
    }

    /// <summary>An item lying in the zone, of its template Info.</summary>
    public class InstanceItem : InstanceZoneObject
    {
        public readonly ItemTemplate Info;
        public InstanceItem(InstanceZone zone, ItemTemplate info) : base(zone) { Info = info; }
    }

    public class InstanceFlag : InstanceZoneObject
    {
        public string Name;
        private readonly HashMap<string, object> attributes = new HashMap<string, object>();
        public InstanceFlag(InstanceZone zone, string name) : base(zone) { Name = name; }
        public void SetAttribute(string key, object value) { attributes.Put(key, value); }
        public object GetAttribute(string key) { return attributes.Get(key); }
    }

    public class InstanceSpell : InstanceZoneObject
    {
        public readonly SpellTemplate Info;
        public readonly InstanceUnit Launcher;
        public class SyncSpellInfo { public uint ObjectID; }
        protected readonly SpellTemplate mInfo;
        protected readonly LaunchSpell mLaunchData;
        protected readonly SyncSpellInfo mSyncInfo = new SyncSpellInfo();
        protected SpellChainLevelInfo mChainInfo;
        protected InstanceUnit mTarget;
        protected Vector2 mTargetPos;
        protected Vector2 mStartPos;
        protected float mLaunchDirection;
        protected InstanceUnit mLauncherUnit;
        protected InstanceZoneObject mSender;
        protected TimeExpire<int> mSeekingCooldownTime;
        public float LaunchHeightZ { get; protected set; }
        public float Z { get; private set; }
        public InstanceZoneObject Sender { get { return mSender; } }
        public void setPos(float x, float y, float z) { setPos(x, y); Z = z; }
        /// <summary>The nearest unit in range the spell may hit.</summary>
        protected InstanceUnit seekAttackable(float range)
        {
            return Parent.getNearestUnit(X, Y, u => CMath.includeRoundPoint(X, Y, range + u.BodyBlockSize, u.X, u.Y) && Parent.IsAttackable(Launcher, u, Info.ExpectTarget, AttackReason.Skill, Info));
        }
        protected virtual bool CheckBinding(InstanceZoneObject target) { return target != null && target.IsActive; }
        public InstanceSpell(InstanceZone zone, AddSpell add) : base(zone)
        {
            Info = mInfo = add.info;
            Launcher = mLauncherUnit = add.launcher;
            mSender = add.launcher;
            mLaunchData = add.launchData ?? new LaunchSpell();
            mTargetPos = add.targetPos;
            mTarget = add.target;
            setPos(add.x, add.y);
            Direction = add.direction;
        }
    }
}
