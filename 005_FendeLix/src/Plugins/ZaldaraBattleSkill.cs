/*
 * Builds two static id-to-type registries, one for scripted skills and one for buffs, by scanning
 * every non-dynamic assembly in the app domain. Before the scan, it loads any DLL beside this
 * plug-in whose metadata references this assembly. Each concrete UnitSkill or UnitBuff type with a
 * parameterless constructor is instantiated once to read its id. CreateUnitSkill and
 * CreateUnitBuff later create fresh instances from the stored types. Init also stores the template
 * manager and initialises the skill template manager. LoadSkillConfig separately fills a static
 * table of skill configuration rows keyed by their ID column.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using CommonAI.Zone.ZoneEditor;
using CommonLang.XCSV;
using FendeLix.Plugins.ZaldaraSkillTemplate;
using FendeLix.Plugins.ZaldaraSkillTemplate.Skills;

namespace FendeLix.Plugins
{
    /// <summary>
    /// 战斗技能: sets up the skill-template registry and finds the scripted skills (UnitSkill, by
    /// SkillID) and buffs (UnitBuff, by GetAbilityID) of the loaded assemblies and of the
    /// assemblies beside this plug-in, such as SyteVioCustomSkill's.
    /// </summary>
    public static class ZaldaraBattleSkill
    {
        /// <summary>
        /// Maps each skill id to its script type. When two types report the same id, the one
        /// scanned last replaces the earlier one.
        /// </summary>
        private static readonly Dictionary<int, Type> mUnitSkills = new Dictionary<int, Type>();
        private static readonly Dictionary<int, Type> mUnitBuffs = new Dictionary<int, Type>();
        /// <summary>
        /// Maps a skill id to its row, from header name to cell text, and is filled by
        /// LoadSkillConfig.
        /// </summary>
        private static readonly Dictionary<int, Dictionary<string, string>> mSkillConfig = new Dictionary<int, Dictionary<string, string>>();

        public static TemplateManager Templates { get; private set; }

        /// <summary>
        /// Clearing both registries before rescanning lets Init run more than once. Skill
        /// assemblies are loaded before the scan so their types are included.
        /// </summary>
        public static void Init(TemplateManager templates)
        {
            Templates = templates;
            ZaldaraSkillTemplateMgr.InitMgr(new ZaldaraSkillFactory());
            ZaldaraSkillTemplateMgr.Instance.Init();
            mUnitSkills.Clear();
            mUnitBuffs.Clear();
            LoadSkillAssemblies();
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (asm.IsDynamic)
                    continue;
                Type[] types;
                // When some types cannot load, ReflectionTypeLoadException.Types still lists the
                // loadable ones, with null in place of each failure. The null check below handles
                // those gaps.
                try { types = asm.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types; }
                foreach (Type t in types)
                {
                    // Activator.CreateInstance(t, true) also accepts a non-public constructor, so
                    // any concrete type with a parameterless constructor of any visibility
                    // qualifies.
                    if (t == null || t.IsAbstract || t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) == null)
                        continue;
                    // A type deriving from both bases is registered only as a skill. Each
                    // candidate's constructor runs once here, just to read its id.
                    if (typeof(UnitSkill).IsAssignableFrom(t))
                        mUnitSkills[((UnitSkill)Activator.CreateInstance(t, true)).SkillID] = t;
                    else if (typeof(UnitBuff).IsAssignableFrom(t))
                        mUnitBuffs[((UnitBuff)Activator.CreateInstance(t, true)).GetAbilityID()] = t;
                }
            }
        }

        /// <summary>Loads the assemblies beside this plug-in that reference it (the scripted skills).</summary>
        private static void LoadSkillAssemblies()
        {
            Assembly self = typeof(ZaldaraBattleSkill).Assembly;
            // The search is limited to this plug-in's own folder; with no folder, nothing extra is
            // loaded.
            string dir = Path.GetDirectoryName(self.Location);
            if (string.IsNullOrEmpty(dir))
                return;
            // Holds the simple names already loaded, so a DLL whose assembly is already present is
            // not loaded a second time.
            HashSet<string> loaded = new HashSet<string>();
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
                loaded.Add(asm.GetName().Name);
            foreach (string dll in Directory.GetFiles(dir, "*.dll"))
            {
                try
                {
                    // PEReader reads the file's metadata without loading it into the runtime, so
                    // DLLs that do not reference this plug-in are never loaded.
                    using (FileStream fs = File.OpenRead(dll))
                    using (PEReader pe = new PEReader(fs))
                    {
                        // A native DLL with no metadata makes this throw
                        // InvalidOperationException, and a malformed image throws
                        // BadImageFormatException. Both are caught below and the file is skipped.
                        MetadataReader md = pe.GetMetadataReader();
                        string name = md.GetString(md.GetAssemblyDefinition().Name);
                        if (loaded.Contains(name))
                            continue;
                        foreach (AssemblyReferenceHandle h in md.AssemblyReferences)
                        {
                            // Matches on simple name only; the version and public key of the
                            // reference are not compared.
                            if (md.GetString(md.GetAssemblyReference(h).Name) == self.GetName().Name)
                            {
                                Assembly.LoadFrom(dll);
                                // Recording the name also skips a later file in the folder that
                                // carries the same assembly name.
                                loaded.Add(name);
                                break;
                            }
                        }
                    }
                }
                catch (BadImageFormatException)
                {
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        /// <summary>A new scripted skill for the skill id, or null when no script has that id.</summary>
        public static UnitSkill CreateUnitSkill(int skillID)
        {
            Type t;
            // Every call creates a new instance, so units never share one script object.
            return mUnitSkills.TryGetValue(skillID, out t) ? (UnitSkill)Activator.CreateInstance(t, true) : null;
        }

        /// <summary>A new scripted buff for the buff id, or null when no script has that id.</summary>
        public static UnitBuff CreateUnitBuff(int buffID)
        {
            Type t;
            return mUnitBuffs.TryGetValue(buffID, out t) ? (UnitBuff)Activator.CreateInstance(t, true) : null;
        }

        /// <summary>
        /// Reads a skill configuration table (CSV with an ID column) into rows by skill id. Its
        /// only caller is ZaldaraFormula.LoadSkillConfig.
        /// </summary>
        public static void LoadSkillConfig(string csvText)
        {
            // The previous table is dropped even when the new text holds no rows.
            mSkillConfig.Clear();
            List<string[]> rows = CsvParser.ParseRows(csvText);
            if (rows.Count == 0)
                return;
            string[] head = rows[0];
            // Without an "ID" header, idCol is -1 and the loop ends at once, leaving the table
            // empty.
            int idCol = Array.IndexOf(head, "ID");
            for (int r = 1; r < rows.Count && idCol >= 0; r++)
            {
                Dictionary<string, string> row = new Dictionary<string, string>();
                // A row shorter than the header fills only the columns it has, and cells beyond
                // the header are ignored.
                for (int c = 0; c < head.Length && c < rows[r].Length; c++)
                    row[head[c]] = rows[r][c];
                // int.Parse throws on a blank or non-numeric ID, and a row with no cell at the ID
                // column throws IndexOutOfRangeException. Either ends the load, keeping the rows
                // read so far. A duplicate ID keeps the later row.
                mSkillConfig[int.Parse(rows[r][idCol])] = row;
            }
        }
    }
}
