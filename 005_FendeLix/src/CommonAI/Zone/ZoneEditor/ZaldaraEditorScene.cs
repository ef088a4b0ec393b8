/*
 * A game scene that sets up a statistics manager by scene type, can force a zero space division
 * for its terrain, decides which object pairs may collide before the base rules apply, and raises
 * an event when a player reconnects. OnBeginInit creates and initializes StatisticMgr before the
 * base initialization runs, and Disposing clears it and sets it to null. Reconnect handlers are
 * stored in one private delegate. ClearEvents drops that delegate before the base clears its own
 * events.
 */
using CommonAI.RTS.Result;
using CommonAI.Zone;
using CommonAI.Zone.Helper;
using CommonAI.Zone.Instance;
using CommonAI.Zone.Property;
using CommonAI.Zone.Property.View;
using CommonAI.Zone.ZoneEditor;
using System;
using FendeLix.Plugins;
using FendeLix.Plugins.Msg;
using FendeLix.Plugins.Test;
using FendeLix.Plugins.Units;

namespace CommonAI.Zone.ZoneEditor
{
    public class ZaldaraEditorScene : EditorScene
    {
        public delegate void OnPlayerReconnectedHandler(ZaldaraInstancePlayer p);

        /// <summary>
        /// Backing delegate for OnPlayerReconnected. playerReconnected invokes it and ClearEvents
        /// resets it to null.
        /// </summary>
        private OnPlayerReconnectedHandler event_OnPlayerReconnected; 

        /// <summary>
        /// Assigned in OnBeginInit and set to null in Disposing, so it holds a value only between
        /// those two calls.
        /// </summary>
        public ZaldaraStatisticMgr StatisticMgr;

        /// <summary>
        /// SpaceDiv comes from ZaldaraSceneProperties, so the scene data must carry that properties
        /// type. The last argument is the current millisecond, from 0 to 999.
        /// </summary>
        public ZaldaraEditorScene(TemplateManager templates, InstanceZoneListener listener, SceneData data)
            : base(templates, listener, data, (data.Properties as ZaldaraSceneProperties).SpaceDiv, DateTime.Now.Millisecond)
        {

        }

        protected override void OnBeginInit()
        {
            StatisticMgr = new ZaldaraStatisticMgr();
            // The cast yields null when the properties are of another type, and reading mSceneType
            // would then throw, so the scene data must carry ZaldaraSceneProperties.
            ZaldaraSceneProperties sceneProp = Data.Properties as ZaldaraSceneProperties;
            if (sceneProp.mSceneType == ZaldaraSceneProperties.SceneType.Moba)
            {
                // Init receives true only for Moba scenes and false for every other scene type.
                StatisticMgr.Init(true);
            }
            else
            {
                StatisticMgr.Init(false);
            }
            base.OnBeginInit();
        }

        protected override void InitTerrain(SceneData data, int spaceDiv, out ZoneManhattanMap terrain_data, out CommonAI.RTS.Manhattan.AstarManhattan path_finder, out ManhattanMapAreaGenerator area_gen)
        {
            // When ZeroSpaceDiv is set, it overrides the space division passed down from the
            // constructor with 0. Otherwise that value reaches the base unchanged.
            if ((data.Properties as ZaldaraSceneProperties).ZeroSpaceDiv)
            {
                spaceDiv = 0;
            }
            base.InitTerrain(data, spaceDiv, out terrain_data, out path_finder, out area_gen);
        }

        /// <summary>
        /// The checks run in order and the first match wins. An object never touches itself, two
        /// players never touch, and a player never touches a monster whose MonsterType is Player. A
        /// player-and-monster pair of any other type goes straight to the base rule. All remaining
        /// pairs must both be enabled, and neither may be a monster in a no-touch skill state.
        /// </summary>
        public override bool TouchObject2(Instance.InstanceZoneObject s, Instance.InstanceZoneObject d)
        {
            if (s == d)
            {
                return false;
            }

            if (s is ZaldaraInstancePlayer && d is ZaldaraInstancePlayer)
            {
                return false;
            }
            else if (s is ZaldaraInstancePlayer && d is ZaldaraInstanceMonster)
            {
                if (((d as ZaldaraInstanceMonster).Info.Properties as ZaldaraUnitProperties).UMonsterType == ZaldaraUnitProperties.MonsterType.Player)
                {
                    return false;
                }
            }
            else if (s is ZaldaraInstanceMonster && d is ZaldaraInstancePlayer)
            {
                if (((s as ZaldaraInstanceMonster).Info.Properties as ZaldaraUnitProperties).UMonsterType == ZaldaraUnitProperties.MonsterType.Player)
                {
                    return false;
                }
            }
            else
            {
                if (!s.Enable || !d.Enable)
                {
                    return false;
                }

                if (isNoneTouch(s) || isNoneTouch(d))
                {
                    return false;
                }
            }

            return base.TouchObject2(s, d);
        }

        /// <summary>
        /// Only a monster whose current state is a skill state can be no-touch, and then the
        /// skill's IsNoneTouch flag decides. Every other object returns false.
        /// </summary>
        private bool isNoneTouch(InstanceZoneObject s)
        {
            ZaldaraInstanceMonster monster = s as ZaldaraInstanceMonster;
            if (monster != null && monster.CurrentState is InstanceUnit.StateSkill)
            {
                Instance.InstanceUnit.StateSkill skill = monster.CurrentState as Instance.InstanceUnit.StateSkill;
                if (skill != null)
                {
                    return skill.IsNoneTouch;
                }
            }
            return false;
        }

        internal void playerReconnected(ZaldaraInstancePlayer p)
        {
            // Does nothing when no handler is subscribed.
            if (event_OnPlayerReconnected != null) event_OnPlayerReconnected(p);
        }

        public event OnPlayerReconnectedHandler OnPlayerReconnected
        {
            add { event_OnPlayerReconnected += value; }
            remove { event_OnPlayerReconnected -= value; }
        }


        protected override void ClearEvents()
        {
            // Handlers are dropped here so that they no longer fire after the scene clears its
            // events.
            event_OnPlayerReconnected = null;
            base.ClearEvents();
        }

        protected override void Disposing()
        {
            // Clear runs before the reference is set to null. Because the field is used without a
            // null check, a second Disposing call would throw.
            StatisticMgr.Clear();
            StatisticMgr = null;

            base.Disposing();
        }
    }
}
