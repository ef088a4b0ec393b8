/*
 * A client zone layer that reads scene data straight from the sending EditorScene when there is
 * one, and otherwise lets the base load it. Terrain keeps the message's space division only when
 * the sender is an InstanceZone. In every other case it sets msg.spaceDiv to 0 before the base
 * builds the terrain. Both touch tests first pass through the private isTouch check, and only
 * pairs it accepts reach the base test.
 */
using CommonAI.RTS.Result;
using CommonAI.Zone;
using CommonAI.Zone.Helper;
using CommonAI.Zone.Instance;
using CommonAI.Zone.ZoneEditor;
using FendeLix.Plugins;

namespace CommonAI.ZoneClient
{
    public class ZaldaraZoneLayer : ZoneLayer
    {
        public ZaldaraZoneLayer(EditorTemplates dataroot, ILayerClient client)
            : base(dataroot, client)
        {

        }

        protected override bool LoadSceneData(ClientEnterScene msg, out SceneData sdata, out ZoneInfo terrain_src)
        {
            // An in-process editor scene hands over its own Data and TerrainSrc, so nothing is
            // loaded and the method reports success.
            if (msg.sender is EditorScene)
            {
                sdata = (msg.sender as EditorScene).Data;
                terrain_src = (msg.sender as EditorScene).TerrainSrc;
                return true;
            }
            else
            {
                return base.LoadSceneData(msg, out sdata, out terrain_src);
            }
        }

        protected override void InitTerrain(ClientEnterScene msg, out ZoneManhattanMap terrain_data, out CommonAI.RTS.Manhattan.AstarManhattan path_finder, out ManhattanMapAreaGenerator area_gen)
        {
            if (msg.sender is InstanceZone)
            {
                base.InitTerrain(msg, out terrain_data, out path_finder, out area_gen);
            }
            else
            {
                // This changes the message itself, so any later reader of msg sees the zero space
                // division.
                msg.spaceDiv = 0;
                base.InitTerrain(msg, out terrain_data, out path_finder, out area_gen);
            }
        }

        public override bool TouchObject2(ZoneObject s, ZoneObject d)
        {
            // A false from isTouch ends the test. A true only lets the base rule decide.
            if (!isTouch(s, d))
            {
                return false;
            }
            return base.TouchObject2(s, d);
        }

        public override bool TryTouchObject2(ZoneObject s, float sx, float sy, ZoneObject d)
        {
            // Uses the same gate as TouchObject2, so the trial position sx, sy matters only for
            // pairs that isTouch accepts.
            if (!isTouch(s, d))
            {
                return false;
            }
            return base.TryTouchObject2(s, sx, sy, d);
        }

        /// <summary>
        /// The order of the checks matters. Dead units never collide. Two illusions always collide,
        /// even without game properties. Two traps never collide. Otherwise both units need
        /// ZaldaraUnitProperties. Units without them, and objects that are not units, never
        /// collide.
        /// </summary>
        private bool isTouch(ZoneObject s, ZoneObject d)
        {
            if (s is ZoneUnit && d is ZoneUnit)
            {
                ZoneUnit unit1 = s as ZoneUnit;
                ZoneUnit unit2 = d as ZoneUnit;

                ZaldaraUnitProperties p1 = unit1.Info.Properties as ZaldaraUnitProperties;
                ZaldaraUnitProperties p2 = unit2.Info.Properties as ZaldaraUnitProperties;

                if (unit1.HP <= 0 || unit2.HP <= 0)
                {
                    return false;
                }

                if (unit1.Info.UType == CommonAI.Zone.UnitInfo.UnitType.Illusion && unit1.Info.UType == unit2.Info.UType)
                {
                    return true;
                }

                if (unit1.Info.UType == CommonAI.Zone.UnitInfo.UnitType.Trap && unit1.Info.UType == unit2.Info.UType)
                {
                    return false;
                }

                if (p1 != null && p2 != null)
                {
                    // Dummy_3 equal to 1 on either unit blocks contact. Otherwise one willing unit
                    // is enough: with p1.isTouch true and p2.isTouch false, the result is true.
                    if (unit1.Dummy_3 == 1 || unit2.Dummy_3 == 1)
                    {
                        return false;
                    }
                    return p1.isTouch || p2.isTouch;
                }
            }
            return false;
        }
    }
}
