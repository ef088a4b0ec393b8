/*
 * Runs a battle's zone in this process and mirrors it into the client layer. The constructor
 * builds the editor scene and hooks unit add and remove, but nothing enters until the first
 * Update. That Update opens the layer, adds the scene's units, then the pending actor, then queues
 * the scene's scripts. Each Update after that moves the actor along the last stick direction,
 * steps the zone by the interval from BeginUpdate, and copies environment variables and unit state
 * into the layer objects. Actor actions are applied directly to the actor's zone unit.
 */
using System.Collections.Generic;
using CommonAI.Zone;
using CommonAI.Zone.Instance;
using CommonAI.Zone.ZoneEditor;
using CommonAI.ZoneClient;
using CommonAIClient.Client;
using CommonLang;
using FendeLix.PlayerVisibleData;

namespace Battle
{
    /// <summary>
    /// A battle whose zone runs in this process: the plug-in's editor scene (Zone) for the scene
    /// data, mirrored into the client layer. Units the zone adds enter the layer (the one added
    /// by AddActor as its actor), their state is copied each update, the actor's actions go
    /// straight to its zone unit, the zone's events (and a unit's death) go to the layer. The first update opens
    /// the scene in the layer and places the scene's units and the actor, so a wrapper made
    /// before it sees every unit enter.
    /// </summary>
    public class BattleLocal : AbstractBattle, InstanceZoneListener
    {
        // how far ahead the stick's direction is aimed each frame (the unit walks one step of it)
        private const float AxisReach = 100f;

        /// <summary>
        /// Zone handlers are hooked in the constructor and unhooked in Disposing.
        /// </summary>
        private readonly EditorScene mZone;
        private readonly SceneData mScene;
        /// <summary>
        /// Pending actor request; it is cleared once the unit has been added.
        /// </summary>
        private AddUnit mActorAdd;
        private bool mStarted;
        /// <summary>
        /// Zone units by id, used to copy state into the layer objects with the same id.
        /// </summary>
        private readonly HashMap<uint, InstanceUnit> mUnits = new HashMap<uint, InstanceUnit>();
        private InstanceUnit mActorUnit;
        /// <summary>
        /// Raised only around the actor's AddUnit, so Zone_OnUnitAdded treats the unit added during
        /// that call as the actor.
        /// </summary>
        private bool mAddingActor;
        /// <summary>
        /// Last stick direction; UnitStopMoveAction zeroes it.
        /// </summary>
        private float mAxisX, mAxisY;
        /// <summary>
        /// Step length passed to the zone each Update; it stays 0 until BeginUpdate sets it.
        /// </summary>
        private int mIntervalMS;

        public BattleLocal(EditorTemplates dataRoot, SceneData scene)
            : base(dataRoot)
        {
            mScene = scene;
            // This battle is passed as the zone's listener, whose onEventHandler forwards zone
            // events to the layer.
            mZone = TemplateManager.Factory.CreateEditorScene(dataRoot.Templates, this, scene);
            mZone.OnUnitAdded += Zone_OnUnitAdded;
            mZone.OnUnitRemoved += Zone_OnUnitRemoved;
        }

        public EditorScene Zone { get { return mZone; } }

        /// <summary>The player's unit: enters the zone at (x, y) with the scene's units on the first update, as the layer's actor.</summary>
        public void AddActor(UnitInfo info, string name, byte force, int level, float x, float y, float direction)
        {
            // Before the start only the request is kept, and a second call replaces the first;
            // after the start the actor is added at once.
            mActorAdd = new AddUnit(info, name, force, level, x, y, direction);
            if (mStarted)
            {
                AddActorUnit();
            }
        }

        private void AddActorUnit()
        {
            mAddingActor = true;
            try
            {
                mZone.AddUnit(mActorAdd.info, mActorAdd.name, mActorAdd.force, mActorAdd.level, mActorAdd.x, mActorAdd.y, mActorAdd.direction);
            }
            finally
            {
                mAddingActor = false;
                mActorAdd = null;
            }
        }

        // the layer opens the scene, then the scene's units and the actor enter, and the scene's stories start
        private void StartScene()
        {
            // Set first, and the layer is initialised before any unit is added, so units enter a
            // layer that already exists.
            mStarted = true;
            Layer.InitLayer(new ClientEnterScene() { sender = mZone, Data = mScene, spaceDiv = mZone.SpaceDivSize });
            foreach (UnitData u in mScene.Units)
            {
                UnitInfo info = mZone.Templates.GetUnit(u.UnitTemplateID);
                // Scene units whose template is missing are skipped.
                if (info != null)
                {
                    mZone.AddUnit(info, u.Name, u.Force, u.Level, u.X, u.Y, u.Direction);
                }
            }
            if (mActorAdd != null)
            {
                AddActorUnit();
            }
            // Scripts are queued after all units exist.
            foreach (string script in mScene.Scripts)
            {
                mZone.queueEvent(new DoScriptEvent() { ScriptFileName = script });
            }
        }

        private void Zone_OnUnitAdded(InstanceZone zone, InstanceUnit unit)
        {
            ZoneUnit obj;
            if (mAddingActor)
            {
                mActorUnit = unit;
                // The actor gets a client actor object, built with the unit's properties in a
                // LockActorEvent.
                obj = TemplateManager.Factory.CreateClientActor(Layer, unit.Info, new LockActorEvent() { GameServerProp = unit.Info.Properties });
            }
            else
            {
                SyncUnitInfo sync = new SyncUnitInfo() { ObjectID = unit.ID, TemplateID = unit.Info.ID, Force = unit.Force, Level = unit.Level, Name = unit.Name, x = unit.X, y = unit.Y, direction = unit.Direction };
                if (unit is InstancePlayer)
                {
                    // Players also carry their base info from the unit's properties.
                    sync.VisibleInfo = new PlayerVisibleDataB2C() { BaseInfo = (unit.Info.Properties as TianyuUnitProperties).ServerData.BaseInfo };
                }
                obj = TemplateManager.Factory.CreateClientUnit(Layer, unit.Info, sync, null);
            }
            // The layer object takes the zone id, so Layer.GetObject(unit.ID) and the per-update
            // sync can find it.
            obj.ObjectID = unit.ID;
            if (unit is InstancePlayer)
            {
                obj.PlayerUUID = (unit as InstancePlayer).PlayerUUID;
            }
            mUnits.Put(unit.ID, unit);
            // State is copied before AddObject, so the layer first sees the unit's current state.
            SyncUnit(obj, unit);
            unit.OnDead += Unit_OnDead;
            Layer.AddObject(obj);
        }

        private void Unit_OnDead(InstanceUnit unit, InstanceUnit attacker)
        {
            // The final state is copied before the death event, which carries attacker id 0 when
            // there is no attacker.
            ZoneUnit obj = Layer.GetObject(unit.ID) as ZoneUnit;
            if (obj != null)
            {
                SyncUnit(obj, unit);
            }
            Layer.ProcessEvent(new UnitDeadEvent(unit.ID, attacker == null ? 0 : attacker.ID));
        }

        private void Zone_OnUnitRemoved(InstanceZone zone, InstanceUnit unit)
        {
            unit.OnDead -= Unit_OnDead;
            mUnits.RemoveByKey(unit.ID);
            if (unit == mActorUnit)
            {
                // With the actor gone, SendAction ignores actions and Update stops moving it.
                mActorUnit = null;
            }
            Layer.RemoveObject(unit.ID);
        }

        private static void SyncUnit(ZoneUnit obj, InstanceUnit unit)
        {
            obj.X = unit.X;
            obj.Y = unit.Y;
            obj.Direction = unit.Direction;
            obj.Force = unit.Force;
            obj.Name = unit.Name;
            obj.HP = unit.CurrentHP;
            obj.MaxHP = unit.MaxHP;
            obj.IsGuard = unit.IsGuard;
            obj.MoveSpeedSEC = unit.MoveSpeedSEC;
            obj.CurrentActionStatus = unit.CurrentActionStatus;
            // The buff list is rebuilt from the zone unit's buffs on every sync.
            List<BuffTemplate> buffs = new List<BuffTemplate>();
            foreach (InstanceUnit.BuffState b in unit.BuffStatus)
            {
                buffs.Add(b.Data);
            }
            obj.SyncBuffs(buffs);
        }

        public void onEventHandler(Event e)
        {
            Layer.ProcessEvent(e);
        }

        public override void SendAction(ObjectAction action)
        {
            InstanceUnit unit = mActorUnit;
            // Actions are dropped when there is no actor or it is dead.
            if (unit == null || unit.IsDead)
            {
                return;
            }
            if (action is UnitAxisAction)
            {
                UnitAxisAction axis = action as UnitAxisAction;
                mAxisX = axis.dx;
                // The direction is only stored here; Update applies it each step.
                mAxisY = axis.dy;
            }
            else if (action is UnitStopMoveAction)
            {
                mAxisX = mAxisY = 0;
                // Clearing the stick ends the moves Update issues, and the unit is set idle only
                // while it is moving.
                if (unit.CurrentActionStatus == CommonAI.Zone.Helper.UnitActionStatus.Move)
                {
                    unit.startIdle();
                }
            }
            else if (action is UnitFaceToAction)
            {
                unit.faceTo((action as UnitFaceToAction).direction);
            }
            else if (action is UnitGuardAction)
            {
                if ((action as UnitGuardAction).guard)
                {
                    unit.guard();
                }
                else
                {
                    unit.unGuard();
                }
            }
            else if (action is UnitLaunchSkillAction)
            {
                UnitLaunchSkillAction launch = action as UnitLaunchSkillAction;
                InstanceUnit.LaunchSkillParam param = new InstanceUnit.LaunchSkillParam(launch.TargetObjID);
                // The layer's actor hears about the skill only when the zone accepts the launch.
                if (unit.launchSkill(launch.SkillID, param) != null && Layer.Actor != null)
                {
                    Layer.Actor.OnLaunchSkill(launch.SkillID);
                }
            }
            else if (action is ActorRequest)
            {
                unit.doRequest(action as ActorRequest);
            }
            else
            {
                // Any other action goes to the zone's own handler for the actor unit.
                mZone.HandleObjectAction(unit, action);
            }
        }

        public override void BeginUpdate(int intervalMS)
        {
            mIntervalMS = intervalMS;
            base.BeginUpdate(intervalMS);
        }

        /// <summary>One step: the zone runs, the stick moves the actor's unit, the layer copies its variables and units.</summary>
        public override void Update()
        {
            if (!mStarted)
            {
                StartScene();
            }
            if (mActorUnit != null && (mAxisX != 0 || mAxisY != 0))
            {
                // Each step aims the unit AxisReach units ahead. With axis (0.6, 0.8) from (10,
                // 10) it faces (10.6, 10.8) and heads for (70, 90), and the aim is renewed every
                // step while the stick is held.
                mActorUnit.faceTo(mActorUnit.X + mAxisX, mActorUnit.Y + mAxisY);
                mActorUnit.startMoveTo(mActorUnit.X + mAxisX * AxisReach, mActorUnit.Y + mAxisY * AxisReach);
            }
            // The zone steps by the interval set in BeginUpdate.
            mZone.Update(mIntervalMS);
            foreach (string key in mZone.ListEnvironmentVars())
            {
                Layer.SetEnvironmentVar(key, mZone.GetEnvironmentVar(key));
            }
            // Walks a copy of the layer's objects; objects without a zone unit are skipped.
            foreach (ZoneObject obj in new List<ZoneObject>(Layer.Objects))
            {
                InstanceUnit unit = mUnits.Get(obj.ObjectID);
                if (unit != null && obj is ZoneUnit)
                {
                    SyncUnit(obj as ZoneUnit, unit);
                }
            }
            // The base update runs after the layer has current values.
            base.Update();
        }

        protected override void Disposing()
        {
            // Handlers are unhooked before Dispose, so removals during Dispose do not reach the
            // layer.
            mZone.OnUnitAdded -= Zone_OnUnitAdded;
            mZone.OnUnitRemoved -= Zone_OnUnitRemoved;
            mZone.Dispose();
            mUnits.Clear();
            mActorUnit = null;
        }
    }
}
