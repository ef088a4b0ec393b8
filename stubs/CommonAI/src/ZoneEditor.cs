// Stand-in for the maker's battle engine editor data (CommonAI.Zone.ZoneEditor): templates, scene data and the editor scene a zone runs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using CommonLang;
using CommonAI.Zone.Instance;
using CommonAI.RTS.Manhattan;
using CommonAI.Zone.Helper;

namespace CommonAI.Zone.ZoneEditor
{
    /// <summary>The templates a zone reads, and the plug-in factory in use (Factory).</summary>
    public class TemplateManager
    {
        private static InstanceZoneFactory factory;

        /// <summary>The game-rules plug-in: the InstanceZoneFactory subclass found among the loaded assemblies or beside this one.</summary>
        public static InstanceZoneFactory Factory
        {
            get
            {
                if (factory == null) factory = FindFactory();
                return factory;
            }
        }
        public static void SetFactory(InstanceZoneFactory f) { factory = f; }

        private static InstanceZoneFactory FindFactory()
        {
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                InstanceZoneFactory f = CreateFrom(asm);
                if (f != null) return f;
            }
            string dir = Path.GetDirectoryName(typeof(TemplateManager).Assembly.Location);
            if (!string.IsNullOrEmpty(dir))
            {
                foreach (string dll in Directory.GetFiles(dir, "*.dll"))
                {
                    Assembly asm;
                    try { asm = Assembly.LoadFrom(dll); } catch (Exception) { continue; }
                    InstanceZoneFactory f = CreateFrom(asm);
                    if (f != null) return f;
                }
            }
            throw new Exception("No InstanceZoneFactory plug-in found");
        }
        private static InstanceZoneFactory CreateFrom(Assembly asm)
        {
            if (asm.IsDynamic || asm == typeof(TemplateManager).Assembly) return null;
            Type[] types;
            try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types; }
            foreach (Type t in types)
            {
                if (t != null && !t.IsAbstract && typeof(InstanceZoneFactory).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null)
                    return (InstanceZoneFactory)Activator.CreateInstance(t);
            }
            return null;
        }

        public readonly ZoneConfig CFG = new ZoneConfig();
        public ICommonConfig ExtConfig { get; set; }
        private readonly HashMap<int, UnitInfo> units = new HashMap<int, UnitInfo>();
        private readonly HashMap<int, SkillTemplate> skills = new HashMap<int, SkillTemplate>();
        private readonly HashMap<int, BuffTemplate> buffs = new HashMap<int, BuffTemplate>();
        private readonly HashMap<int, SpellTemplate> spells = new HashMap<int, SpellTemplate>();
        private readonly HashMap<int, ItemTemplate> items = new HashMap<int, ItemTemplate>();

        public TemplateManager()
        {
            ExtConfig = Factory.CreateCommonCFG();
        }

        public void AddUnit(UnitInfo u) { units.Put(u.ID, u); }
        public void AddSkill(SkillTemplate s) { skills.Put(s.ID, s); }
        public void AddBuff(BuffTemplate b) { buffs.Put(b.ID, b); }
        public void AddSpell(SpellTemplate s) { spells.Put(s.ID, s); }
        public void AddItem(ItemTemplate i) { items.Put(i.ID, i); }
        public ItemTemplate GetItem(int id) { return items.Get(id); }
        public UnitInfo GetUnit(int id) { return units.Get(id); }
        public SkillTemplate GetSkill(int id) { return skills.Get(id); }
        public SkillTemplate getSkill(int id) { return GetSkill(id); }
        public BuffTemplate getBuff(int id) { return buffs.Get(id); }
        public BuffTemplate GetBuff(int id) { return getBuff(id); }
        public SpellTemplate getSpell(int id) { return spells.Get(id); }
        public IEnumerable<SkillTemplate> AllSkills { get { return skills.Values; } }
        public IEnumerable<BuffTemplate> AllBuffs { get { return buffs.Values; } }
    }

    /// <summary>A data root: the templates and the folder they were read from.</summary>
    public partial class EditorTemplates
    {
        public readonly string DataRoot;
        public readonly TemplateManager Templates;
        public EditorTemplates(string dataRoot, TemplateManager templates)
        {
            DataRoot = dataRoot;
            Templates = templates;
        }
        /// <summary>Hands the data root to the plug-in's formula.</summary>
        public void InitPlugins() { TemplateManager.Factory.Formula.InitPluginsData(this); }
    }

    public partial class PointData
    {
        public string Name;
        public float X, Y;
        public string Tag;
        public object Properties;
    }

    public partial class SceneData
    {
        public int ID;
        public string Name = "";
        public ISceneProperties Properties;
        public List<PointData> Points = new List<PointData>();
    }

    /// <summary>The zone an editor scene runs.</summary>
    public class EditorScene : InstanceZone
    {
        public readonly SceneData Data;
        public readonly int SpaceDivSize;
        public ZoneInfo TerrainSrc { get; private set; }

        public EditorScene(TemplateManager templates, InstanceZoneListener listener, SceneData data, int spaceDiv, int seed)
            : base(templates, listener, seed)
        {
            Data = data;
            OnBeginInit();
            InitTerrain(data, spaceDiv, out ZoneManhattanMap terrain, out AstarManhattan path, out ManhattanMapAreaGenerator area);
            PathFinder = path;
            TerrainSrc = terrain?.Info;
            SpaceDivSize = spaceDiv;
            foreach (PointData p in data.Points) AddFlag(new InstanceFlag(this, p.Name)).setPos(p.X, p.Y);
        }
        protected virtual void OnBeginInit() { }
        protected override int TotalTimeLimitSEC { get { return Data.TotalTimeLimitSEC; } }
        protected virtual void InitTerrain(SceneData data, int spaceDiv, out ZoneManhattanMap terrain_data, out AstarManhattan path_finder, out ManhattanMapAreaGenerator area_gen)
        {
            terrain_data = new ZoneManhattanMap(new ZoneInfo());
            path_finder = new AstarManhattan(terrain_data);
            area_gen = new ManhattanMapAreaGenerator(terrain_data);
        }
    }
}
