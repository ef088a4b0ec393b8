/*
 * Builds what a zone test needs through the plug-in's factory: a template set holding two skills,
 * an editor scene made from those templates, and units whose properties a caller may adjust before
 * they are added. DataRoot comes first, because Scene takes the templates it returns and Add and
 * SetProp work on ZaldaraUnitProperties made by TemplateManager.Factory. Events records every
 * event the zone hands its listener, in arrival order, so a test can check it afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CommonAI.Zone;
using CommonAI.Zone.Instance;
using CommonAI.Zone.ZoneEditor;
using FendeLix.Plugins;

namespace Game.Tests.FendeLix
{
    /// <summary>A zone run by the plug-in the way the engine stand-in runs it: TemplateManager.Factory, the data root, an editor scene.</summary>
    static class PluginZone
    {
        /// <summary>
        /// The skill ID DataRoot registers with SkillOverAngerRecover 5, next to a plain skill with
        /// ID 0.
        /// </summary>
        public const int SKILL_5100110 = 5100110;

        public static EditorTemplates DataRoot()
        {
            TemplateManager tm = new TemplateManager();
            tm.AddSkill(new SkillTemplate { ID = 0, Properties = new ZaldaraSkillProperties() });
            tm.AddSkill(new SkillTemplate { ID = SKILL_5100110, Properties = new ZaldaraSkillProperties { SkillOverAngerRecover = 5 } });
            // The template root reads its XML from the BundlePath.PathXML folder under the test
            // output directory, and takes the skills registered in tm above.
            EditorTemplates root = new EditorTemplates(AppContext.BaseDirectory + BundlePath.PathXML + "/", tm);
            root.InitPlugins();
            return root;
        }

        public static EditorScene Scene(EditorTemplates root, InstanceZoneListener listener = null)
        {
            // The scene data gets its properties from the same factory that then builds the scene,
            // with the listener (which may be null) attached.
            SceneData data = new SceneData { Properties = TemplateManager.Factory.CreateSceneProperties() };
            return TemplateManager.Factory.CreateEditorScene(root.Templates, listener, data);
        }

        /// <summary>The events a zone hands its listener, in order.</summary>
        public class Events : List<Event>, InstanceZoneListener
        {
            public void onEventHandler(Event e) { Add(e); }
        }

        /// <summary>
        /// Gives the unit template ID 1 and MaxHP 1000, and names it "u" plus its force, so force 2
        /// gives "u2".
        /// </summary>
        public static InstanceUnit Add(InstanceZone zone, UnitInfo.UnitType type, byte force, Action<ZaldaraUnitProperties> setup = null)
        {
            ZaldaraUnitProperties prop = (ZaldaraUnitProperties)TemplateManager.Factory.CreateUnitProperties();
            // The skill info is set before setup runs, so setup can fill UnitSkills on it.
            prop.ServerData.Skills = new ZaldaraUnitSkillInfo();
            setup?.Invoke(prop);
            UnitInfo info = new UnitInfo { ID = 1, UType = type, MaxHP = 1000, Properties = prop };
            // Each GameSkill that setup placed in UnitSkills becomes one LaunchSkill of that ID on
            // the unit info; a null list adds no skills.
            foreach (GameSkill gs in prop.ServerData.Skills.UnitSkills ?? new List<GameSkill>())
                info.Skills.Add(new LaunchSkill(gs.SkillID));
            return zone.AddUnit(info, "u" + force, force, 1, 0, 0, 0);
        }

        public static void SetProp(ZaldaraUnitProperties prop, ExtraPropList.ExtraPropType type, int value)
        {
            // Only the basic value of that property type is set on the unit's server data.
            prop.ServerData.Prop.getPropList(type).BasicValue = value;
        }
    }
}
