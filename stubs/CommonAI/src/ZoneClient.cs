// Stand-in for the maker's battle engine client layer (CommonAI.ZoneClient): the client's copy of a zone and its units; also the game server's GameServer.Common.Quality.
using System;
using System.Collections.Generic;
using CommonLang;
using CommonAI.Zone;
using CommonAI.Zone.Helper;
using CommonAI.Zone.ZoneEditor;
using CommonLang.IO.Attribute;

namespace CommonAI.ZoneClient
{
    public partial interface ILayerClient { }

    [MessageType(0x110B)]
    public partial class LockActorEvent : ZoneEvent
    {
        public IUnitProperties GameServerProp;
    }


    public interface IUnitVisibleData : CommonLang.IO.IExternalizable { }

    public interface IVirtualClientUnit
    {
        void OnInit(ZoneUnit owner);
        void OnDispose(ZoneUnit owner);
    }

    /// <summary>The message that opens a scene on the client; sender is the zone or scene that sent it.</summary>
    public class ClientEnterScene
    {
        public object sender;
        public int spaceDiv;
        public SceneData Data;
    }

    /// <summary>The client zone objects' debug counters: alive now and made so far.</summary>
    public abstract class ZoneLayerObject
    {
        public static int ActiveObjectCount { get; protected set; }
        public static int AllocObjectCount { get; protected set; }
        protected ZoneLayerObject() { AllocObjectCount++; ActiveObjectCount++; }
    }

    public abstract partial class ZoneObject : ZoneLayerObject
    {
        public readonly ZoneLayer Parent;
        public float X, Y;
        protected ZoneObject(ZoneLayer parent) { Parent = parent; }
        public TemplateManager Templates { get { return Parent.Templates; } }
    }

    public partial class ZoneUnit : ZoneObject
    {
        public readonly UnitInfo Info;
        public readonly SyncUnitInfo SyncInfo;
        public readonly IVirtualClientUnit Virtual;
        public int HP;
        public int Dummy_3;
        public float TurnSpeedSEC;
        public SkillTemplate BaseSkill { get; private set; }
        public readonly List<SkillTemplate> Skills = new List<SkillTemplate>();
        public ZoneUnit(UnitInfo info, SyncUnitInfo syn, ZoneLayer parent, AddUnitEvent add) : base(parent)
        {
            Info = info;
            SyncInfo = syn;
            HP = info.MaxHP;
            TurnSpeedSEC = info.TurnSpeedSEC;
            Virtual = TemplateManager.Factory.CreateClientUnitVirtual(this);
        }
        public void InitSkills(SkillTemplate basic, params SkillTemplate[] skills)
        {
            BaseSkill = basic;
            Skills.Clear();
            if (skills != null) Skills.AddRange(skills);
        }
    }

    public partial class ZoneActor : ZoneUnit
    {
        public ZoneActor(UnitInfo info, LockActorEvent add, ZoneLayer parent) : base(info, null, parent, null) { }
    }

    /// <summary>The client's copy of a zone.</summary>
    public partial class ZoneLayer
    {
        public readonly EditorTemplates DataRoot;
        public readonly ILayerClient Client;
        public SceneData Data { get; private set; }
        public ZoneInfo TerrainSrc { get; private set; }
        public TemplateManager Templates { get { return DataRoot.Templates; } }
        public ZoneLayer(EditorTemplates dataroot, ILayerClient client) { DataRoot = dataroot; Client = client; AllocZoneLayerCount++; ActiveZoneLayerCount++; }
        /// <summary>Debug counters: client zone layers alive now and made so far.</summary>
        public static int ActiveZoneLayerCount { get; private set; }
        public static int AllocZoneLayerCount { get; private set; }

        public void EnterScene(ClientEnterScene msg)
        {
            if (LoadSceneData(msg, out SceneData data, out ZoneInfo src))
            {
                Data = data;
                TerrainSrc = src;
                InitTerrain(msg, out ZoneManhattanMap map, out CommonAI.RTS.Manhattan.AstarManhattan path, out ManhattanMapAreaGenerator area);
            }
        }
        protected virtual bool LoadSceneData(ClientEnterScene msg, out SceneData sdata, out ZoneInfo terrain_src)
        {
            sdata = msg.Data;
            terrain_src = new ZoneInfo();
            return sdata != null;
        }
        protected virtual void InitTerrain(ClientEnterScene msg, out ZoneManhattanMap terrain_data, out CommonAI.RTS.Manhattan.AstarManhattan path_finder, out ManhattanMapAreaGenerator area_gen)
        {
            terrain_data = new ZoneManhattanMap(TerrainSrc ?? new ZoneInfo());
            path_finder = new CommonAI.RTS.Manhattan.AstarManhattan(terrain_data);
            area_gen = new ManhattanMapAreaGenerator(terrain_data);
        }
        public virtual bool TouchObject2(ZoneObject s, ZoneObject d) { return true; }
        public virtual bool TryTouchObject2(ZoneObject s, float sx, float sy, ZoneObject d) { return true; }
    }
}

namespace GameServer.Common
{
    public enum Quality { WHITE = 0, GREEN, BLUE, PURPLE, ORANGE }
}
