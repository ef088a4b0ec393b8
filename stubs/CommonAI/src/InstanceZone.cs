// Stand-in for the maker's battle engine zone (CommonAI.Zone.Instance.InstanceZone): objects, the event queue, the update tick and zone events.
using System;
using System.Collections.Generic;
using CommonLang;
using CommonLang.Log;
using CommonAI.Zone.Formula;
using CommonAI.Zone.Helper;
using CommonAI.Zone.ZoneEditor;

namespace CommonAI.Zone.Instance
{
    public class InstanceZone
    {
        public delegate void UnitAddedHandler(InstanceZone zone, InstanceUnit obj);
        public delegate void UnitRemovedHandler(InstanceZone zone, InstanceUnit obj);
        public delegate void UnitDamageHandler(InstanceZone zone, InstanceUnit obj, InstanceUnit attacker, int reduceHP, AttackSource source);
        public delegate void GameOverHandler(InstanceZone zone, GameOverEvent evt);
        public delegate void OnHandleObjectActionHandler(InstanceUnit obj, ObjectAction act);
        public delegate void ForEachHandler<T>(T obj, ref bool cancel);

        public event UnitAddedHandler OnUnitAdded;
        public event UnitRemovedHandler OnUnitRemoved;
        public event UnitDamageHandler OnUnitDamage;
        public event GameOverHandler OnGameOver;
        public event OnHandleObjectActionHandler OnHandleObjectAction;

        public readonly TemplateManager Templates;
        public readonly InstanceZoneListener Listener;
        public readonly Random RandomN;
        public int UpdateIntervalMS { get; private set; } = 33;
        public int PassTimeMS { get; private set; }
        public int PassTimeSEC { get { return PassTimeMS / 1000; } }
        public InstanceUnit LastAttackUnit { get; private set; }
        public IFormula Formula { get { return TemplateManager.Factory.Formula; } }
        public IQuestAdapter QuestAdapter { get; private set; }

        private readonly List<InstanceZoneObject> objects = new List<InstanceZoneObject>();
        private readonly Queue<CommonAI.Zone.Event> events = new Queue<CommonAI.Zone.Event>();
        private readonly HashMap<string, object> envVars = new HashMap<string, object>();
        private readonly HashMap<string, InstanceFlag> flags = new HashMap<string, InstanceFlag>();

        public InstanceZone(TemplateManager templates, InstanceZoneListener listener, int seed)
        {
            Templates = templates;
            Listener = listener;
            RandomN = new Random(seed);
            QuestAdapter = TemplateManager.Factory.CreateQuestAdapter(this);
            AllocZoneCount++;
            ActiveZoneCount++;
        }

        /// <summary>Debug counters: zones alive now and zones made so far.</summary>
        public static int ActiveZoneCount { get; private set; }
        public static int AllocZoneCount { get; private set; }

        /// <summary>Events wait here and go to the listener on the next update.</summary>
        public void queueEvent(CommonAI.Zone.Event evt, object tag = null)
        {
            if (evt is ChatEvent) LoggerFactory.GetLogger("zone").Log("chat to " + ((ChatEvent)evt).ToPlayerUUID + ": " + ((ChatEvent)evt).Message);
            lock (events) events.Enqueue(evt);
        }
        public int PendingEventCount { get { lock (events) return events.Count; } }
        public CommonAI.Zone.Event[] PeekEvents() { lock (events) return events.ToArray(); }

        public InstanceUnit AddUnit(UnitInfo info, string name, byte force, int level, float x, float y, float direction, InstanceUnit summoner = null)
        {
            AddUnit add = new AddUnit(info, name, force, level, x, y, direction) { Summoner = summoner };
            InstanceUnit unit = TemplateManager.Factory.CreateUnit(this, add);
            objects.Add(unit);
            unit.added();
            OnUnitAdded?.Invoke(this, unit);
            return unit;
        }
        public InstanceUnit AddUnit(AddUnit add)
        {
            return AddUnit(add.info, add.editor_name ?? add.name, add.force, add.level, add.pos.x, add.pos.y, add.direction);
        }
        public InstanceSpell AddSpell(AddSpell add)
        {
            InstanceSpell spell = TemplateManager.Factory.CreateSpell(this, add);
            objects.Add(spell);
            spell.added();
            return spell;
        }
        /// <summary>An item dropped at (x, y) enters the zone, and the clients' layers through an AddItemEvent.</summary>
        public InstanceItem AddItem(ItemTemplate info, float x, float y)
        {
            InstanceItem item = new InstanceItem(this, info);
            item.setPos(x, y);
            objects.Add(item);
            item.added();
            queueEvent(new AddItemEvent(item.ID, info.ID, x, y));
            return item;
        }
        public void RemoveObject(InstanceZoneObject obj)
        {
            if (!objects.Remove(obj)) return;
            obj.removed();
            if (obj is InstanceUnit u) OnUnitRemoved?.Invoke(this, u);
            obj.Dispose();
        }
        public InstanceFlag AddFlag(InstanceFlag flag) { flags.Put(flag.Name, flag); return flag; }
        public InstanceFlag getFlag(string name) { return flags.Get(name); }

        public void GetAllUnits(ICollection<InstanceUnit> ret)
        {
            foreach (InstanceZoneObject o in objects) if (o is InstanceUnit u) ret.Add(u);
        }
        public InstanceUnit getUnit(uint id)
        {
            foreach (InstanceZoneObject o in objects) if (o.ID == id && o is InstanceUnit u) return u;
            return null;
        }
        /// <summary>The unit nearest to (x, y) of those that match, or null.</summary>
        public InstanceUnit getNearestUnit(float x, float y, Predicate<InstanceUnit> match)
        {
            InstanceUnit ret = null;
            float min = float.MaxValue;
            foreach (InstanceZoneObject o in objects)
            {
                InstanceUnit u = o as InstanceUnit;
                if (u == null || !match(u)) continue;
                float d = CommonLang.Vector.MathVector.getDistanceSquare(x, y, u.X, u.Y);
                if (d < min) { min = d; ret = u; }
            }
            return ret;
        }
        public void ForEachNearObjects<T>(float x, float y, float r, ForEachHandler<T> indexer) where T : InstanceZoneObject
        {
            bool cancel = false;
            foreach (InstanceZoneObject o in objects.ToArray())
            {
                if (o is T t && CMath.includeRoundPoint(x, y, r + o.BodyBlockSize, o.X, o.Y))
                {
                    indexer(t, ref cancel);
                    if (cancel) return;
                }
            }
        }

        public void ForEachNearObjects<T>(float x, float y, ForEachHandler<T> indexer) where T : InstanceZoneObject
        {
            bool cancel = false;
            foreach (InstanceZoneObject o in objects.ToArray())
            {
                if (o is T t) { indexer(t, ref cancel); if (cancel) return; }
            }
        }
        public int getObjectsRoundRange<T>(Collider.ObjectBodyTouchRound func, float x, float y, float r, List<T> list) where T : InstanceZoneObject
        {
            int count = 0;
            ForEachNearObjects<T>(x, y, r, delegate (T o, ref bool cancel)
            {
                if (func(o, x, y, r)) { if (list != null) list.Add(o); count++; }
            });
            return count;
        }
        public CommonAI.RTS.Manhattan.AstarManhattan PathFinder { get; protected set; }
        /// <summary>True when (x, y) is blocked for the object; the stand-in map is open.</summary>
        public bool TryTouchMap(InstanceZoneObject obj, float x, float y) { return false; }
        public CommonAI.RTS.Manhattan.AstarManhattan.MWayPoint findPath(float sx, float sy, float dx, float dy)
        {
            return new CommonAI.RTS.Manhattan.AstarManhattan.MWayPoint(dx, dy);
        }
        public bool IsVisibleAOI(InstanceZoneObject src, InstanceZoneObject target) { return target != null && target.Enable; }
        /// <summary>Lines the zone sends its game server, in order.</summary>
        public readonly List<string> GameServerMessages = new List<string>();
        public void SendMessageToGameServer(string msg) { GameServerMessages.Add(msg); }
        /// <summary>A script command for the clients: queued as a ScriptCommandEvent.</summary>
        public void SendScriptCommand(string cmd)
        {
            LoggerFactory.GetLogger("zone").Log("script command: " + cmd);
            queueEvent(new ScriptCommandEvent { message = cmd });
        }
        public void sendActorResponse(InstancePlayer actor, ActorRequest req, ActorResponse rsp)
        {
            rsp.MessageID = req.MessageID;
            queueEvent(rsp, actor);
        }

        public void SetEnvironmentVar(string key, object value, bool syncToClient = false) { envVars.Put(key, value); }
        public object GetEnvironmentVar(string key) { return envVars.Get(key); }
        public ICollection<string> ListEnvironmentVars() { return envVars.Keys; }

        public virtual bool IsAttackable(InstanceUnit src, InstanceUnit target, SkillTemplate.CastTarget expect, AttackReason reason, ITemplateData weapon)
        {
            if (target == null || target.IsDead || !target.IsAttackable) return false;
            switch (expect)
            {
                case SkillTemplate.CastTarget.SELF:
                case SkillTemplate.CastTarget.SEFL:
                case SkillTemplate.CastTarget.Self:
                    return src == target;
                case SkillTemplate.CastTarget.TEAMER:
                case SkillTemplate.CastTarget.Friends:
                case SkillTemplate.CastTarget.ExcludeSelf:
                    return src != target && src.Force == target.Force;
                case SkillTemplate.CastTarget.TEAMERANDSELF:
                case SkillTemplate.CastTarget.Hero:
                    return src.Force == target.Force;
                case SkillTemplate.CastTarget.ALL:
                    return true;
                default:
                    return src.Force != target.Force;
            }
        }

        public virtual bool TouchObject2(InstanceZoneObject s, InstanceZoneObject d)
        {
            return CMath.intersectRound(s.X, s.Y, s.BodyBlockSize, d.X, d.Y, d.BodyBlockSize);
        }

        internal void onUnitDamage(InstanceUnit unit, InstanceUnit attacker, int reduceHP, AttackSource source)
        {
            if (attacker != null) LastAttackUnit = attacker;
            OnUnitDamage?.Invoke(this, unit, attacker, reduceHP, source);
        }

        public bool IsGameOver { get; private set; }
        /// <summary>The scene's time limit in seconds (0: none).</summary>
        protected virtual int TotalTimeLimitSEC { get { return 0; } }

        /// <summary>Ends the zone once, with the winning force.</summary>
        public void GameOver(int winForce)
        {
            if (IsGameOver) return;
            IsGameOver = true;
            LoggerFactory.GetLogger("zone").Log("game over: force " + winForce + " wins at " + PassTimeSEC + "s");
            GameOverEvent evt = new GameOverEvent { WinForce = winForce };
            queueEvent(evt);
            OnGameOver?.Invoke(this, evt);
        }

        /// <summary>The zone ends once its time limit has passed (no force wins: 0), or once all the units of a force are dead while one other force still has living units (it wins).</summary>
        private void CheckGameOver()
        {
            if (TotalTimeLimitSEC > 0 && PassTimeSEC >= TotalTimeLimitSEC) { GameOver(0); return; }
            HashSet<byte> forces = new HashSet<byte>(), living = new HashSet<byte>();
            foreach (InstanceZoneObject o in objects)
                if (o is InstanceUnit u) { forces.Add(u.Force); if (!u.IsDead) living.Add(u.Force); }
            if (forces.Count > 1 && living.Count == 1) foreach (byte f in living) GameOver(f);
        }

        public void HandleObjectAction(InstanceUnit unit, ObjectAction act)
        {
            Formula.OnUnitHandleNetMessage(unit, act);
            OnHandleObjectAction?.Invoke(unit, act);
        }

        /// <summary>One tick: updates every object, then hands the queued events to the listener.</summary>
        public void Update(int intervalMS)
        {
            UpdateIntervalMS = intervalMS;
            PassTimeMS += intervalMS;
            foreach (InstanceZoneObject o in objects.ToArray()) o.update();
            if (!IsGameOver) CheckGameOver();
            while (true)
            {
                CommonAI.Zone.Event e;
                lock (events) { if (events.Count == 0) break; e = events.Dequeue(); }
                if (Listener != null) Listener.onEventHandler(e);
            }
        }

        public void Dispose()
        {
            foreach (InstanceZoneObject o in objects.ToArray()) RemoveObject(o);
            ClearEvents();
            Disposing();
            ActiveZoneCount--;
        }
        protected virtual void ClearEvents()
        {
            OnUnitAdded = null; OnUnitRemoved = null; OnUnitDamage = null; OnGameOver = null; OnHandleObjectAction = null;
        }
        protected virtual void Disposing() { }
    }
}
