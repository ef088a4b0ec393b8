// Stand-in for the maker's editor data loading (CommonAI.Zone.ZoneEditor): templates and scenes read from plain tab-separated files under the data root.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using CommonLang.IO;

namespace CommonAI.Zone.ZoneEditor
{
    /// <summary>
    /// The data root's files: skills.txt, buffs.txt, units.txt and items.txt (a header row of field names,
    /// then one template a row; a name the template lacks is looked up on its plug-in
    /// properties, Field.Member on the object a field holds; an empty cell keeps the default; BaseSkill and Skills are skill ids, Skills
    /// comma-separated) and scenes/ID.txt (Kind: scene, point, unit, script (a story the scene
    /// starts, by its Name), decoration or region; a region with a
    /// NextSceneID leads to that scene).
    /// </summary>
    public partial class EditorTemplates
    {
        public void LoadAllTemplates()
        {
            InstanceZoneFactory factory = TemplateManager.Factory;
            foreach (Dictionary<string, string> row in ReadTable(DataRoot + "skills.txt"))
            {
                SkillTemplate s = new SkillTemplate() { Properties = factory.CreateSkillProperties() };
                // ActionTimeMS, Attack, Buff, ActionEffect: the skill's one action, how long it lasts, the attack its hit carries, the buff it puts on the target and the effect (file) it plays at the launcher
                string t, a, b, e;
                if (row.TryGetValue("ActionTimeMS", out t) && t.Length > 0)
                    s.ActionQueue.Add(new SkillTemplate.UnitActionData()
                    {
                        TotalTimeMS = int.Parse(t),
                        Attack = row.TryGetValue("Attack", out a) && a.Length > 0 ? int.Parse(a) : 0,
                        Buff = row.TryGetValue("Buff", out b) && b.Length > 0 ? int.Parse(b) : 0,
                        ActionEffect = row.TryGetValue("ActionEffect", out e) && e.Length > 0 ? new LaunchEffect() { Name = e } : null,
                    });
                row.Remove("ActionTimeMS");
                row.Remove("Attack");
                row.Remove("Buff");
                row.Remove("ActionEffect");
                Fill(s, s.Properties, row);
                Templates.AddSkill(s);
            }
            foreach (Dictionary<string, string> row in ReadTable(DataRoot + "buffs.txt"))
            {
                BuffTemplate b = new BuffTemplate() { Properties = factory.CreateBuffProperties() };
                Fill(b, b.Properties, row);
                Templates.AddBuff(b);
            }
            foreach (Dictionary<string, string> row in ReadTable(DataRoot + "units.txt"))
            {
                UnitInfo u = new UnitInfo() { Properties = factory.CreateUnitProperties() };
                string v;
                if (row.TryGetValue("BaseSkill", out v) && v.Length > 0) u.BaseSkillID = new LaunchSkill(int.Parse(v));
                if (row.TryGetValue("Skills", out v))
                    foreach (string id in v.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)) u.Skills.Add(new LaunchSkill(int.Parse(id)));
                row.Remove("BaseSkill");
                row.Remove("Skills");
                Fill(u, u.Properties, row);
                Templates.AddUnit(u);
            }
            foreach (Dictionary<string, string> row in ReadTable(DataRoot + "items.txt"))
            {
                ItemTemplate i = new ItemTemplate();
                Fill(i, null, row);
                Templates.AddItem(i);
            }
        }

        /// <summary>The scene of the id, or null when the data root has none.</summary>
        public SceneData LoadScene(int id)
        {
            List<Dictionary<string, string>> rows = ReadTable(DataRoot + "scenes/" + id + ".txt");
            if (rows.Count == 0) return null;
            SceneData scene = new SceneData() { ID = id, Properties = TemplateManager.Factory.CreateSceneProperties() };
            foreach (Dictionary<string, string> row in rows)
            {
                string kind = row["Kind"];
                row.Remove("Kind");
                if (kind == "scene") Fill(scene, scene.Properties, row);
                else if (kind == "point") { PointData p = new PointData(); Fill(p, null, row); scene.Points.Add(p); }
                else if (kind == "unit") { UnitData u = new UnitData(); Fill(u, null, row); scene.Units.Add(u); }
                else if (kind == "script") scene.Scripts.Add(row["Name"]);
                else if (kind == "decoration") { ZoneEditorDecoration d = new ZoneEditorDecoration(); Fill(d, null, row); scene.Decorations.Add(d); }
                else if (kind == "region")
                {
                    string next;
                    RegionData r = new RegionData();
                    if (row.TryGetValue("NextSceneID", out next) && next.Length > 0) r.Abilities.Add(new SceneTransportAbilityData() { NextSceneID = int.Parse(next) });
                    row.Remove("NextSceneID");
                    Fill(r, null, row);
                    scene.Regions.Add(r);
                }
            }
            return scene;
        }

        private static List<Dictionary<string, string>> ReadTable(string path)
        {
            List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
            string text = Resource.LoadAllText(Resource.FormatPath(path));
            if (text == null) return rows;
            string[] lines = text.Replace("\r", "").Split('\n');
            string[] header = null;
            foreach (string line in lines)
            {
                if (line.Trim().Length == 0 || line.StartsWith("#")) continue;
                string[] cells = line.Split('\t');
                if (header == null) { header = cells; continue; }
                Dictionary<string, string> row = new Dictionary<string, string>();
                for (int i = 0; i < header.Length && i < cells.Length; i++) row[header[i].Trim()] = cells[i].Trim();
                rows.Add(row);
            }
            return rows;
        }

        private static void Fill(object target, object properties, Dictionary<string, string> row)
        {
            foreach (KeyValuePair<string, string> cell in row)
            {
                if (cell.Value.Length == 0) continue;
                if (!Set(target, cell.Key, cell.Value) && (properties == null || !Set(properties, cell.Key, cell.Value)))
                    throw new Exception("No field " + cell.Key + " on " + target.GetType().Name);
            }
        }

        private static bool Set(object target, string name, string text)
        {
            // Field.Member: a member of the object a field holds (BuffAttributes.BuffAbs …)
            int dot = name.IndexOf('.');
            if (dot > 0)
            {
                // a list's element by its index (ServerData.Prop.PropList.6.BasicValue: the Attack)
                int index;
                if (target is System.Collections.IList && int.TryParse(name.Substring(0, dot), out index))
                    return Set(((System.Collections.IList)target)[index], name.Substring(dot + 1), text);
                FieldInfo owner = target.GetType().GetField(name.Substring(0, dot), BindingFlags.Public | BindingFlags.Instance);
                return owner != null && Set(owner.GetValue(target), name.Substring(dot + 1), text);
            }
            FieldInfo f = target.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
            PropertyInfo p = f == null ? target.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance) : null;
            Type type = f != null ? f.FieldType : (p != null && p.CanWrite ? p.PropertyType : null);
            if (type == null) return false;
            object value;
            if (type.IsEnum) value = Enum.Parse(type, text);
            else if (type == typeof(string)) value = text;
            else if (type == typeof(string[])) value = text.Split(',');
            else value = Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            if (f != null) f.SetValue(target, value); else p.SetValue(target, value);
            return true;
        }
    }

    public partial class SceneData
    {
        public int TemplateID { get { return ID; } }
        public int TotalTimeLimitSEC;
        public string FileName = "";
        public string BGM = "";
        public int DefaultUnitLevel = 1;
        public List<UnitData> Units = new List<UnitData>();
        public List<RegionData> Regions = new List<RegionData>();
        public List<ZoneEditorDecoration> Decorations = new List<ZoneEditorDecoration>();
        /// <summary>The stories (script file names) the scene starts.</summary>
        public List<string> Scripts = new List<string>();
    }

    public partial class PointData
    {
        public string[] Attributes;
    }

    /// <summary>A unit the scene places at its start.</summary>
    public class UnitData
    {
        public int UnitTemplateID;
        public string Name = "";
        public byte Force;
        public int Level = 1;
        public float X, Y, Direction;
        /// <summary>The editor's tags on the unit (e.g. "showmap").</summary>
        public string[] Attributes;
    }

    /// <summary>A round area of the scene with what happens there (Abilities).</summary>
    public class RegionData
    {
        public string Name = "";
        public float X, Y;
        public float Radius = 1;
        public bool Enable = true;
        public string[] Attributes;
        public List<RegionAbilityData> Abilities = new List<RegionAbilityData>();
    }

    /// <summary>Entering the region takes the player to the scene NextSceneID.</summary>
    public class SceneTransportAbilityData : RegionAbilityData
    {
        public int NextSceneID;
    }

    /// <summary>Entering the region moves the unit to the point NextPosition of this scene.</summary>
    public class UnitTransportAbilityData : RegionAbilityData
    {
        public string NextPosition = "";
    }
}
