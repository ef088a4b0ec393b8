// The Unity host's part: reads the settings, creates the boot scene's objects, runs the frame loop,
// and creates each scene's root objects when the code loads that scene.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using UnityEngine;

namespace Start
{
    public static class Program
    {
        private static readonly Assembly game = typeof(GameGlobal).Assembly;
        private static readonly string sceneFolder = Path.Combine(AppContext.BaseDirectory, "scenes");

        /// <summary>
        /// Arguments are "key=value": data=FOLDER (the data folder; default: beside the program),
        /// seconds=N (stop after N seconds; default 120), fps=N (default 30), and any key of
        /// StreamingAssets/gameconfig.txt (serverHost, serverPort, sdkAccount …), which they override; a scene
        /// object's field of that name (isBattleRun=true: straight into the battle scene) takes its value too.
        /// </summary>
        public static int Main(string[] args)
        {
            CommandLineReader.Arguments = args;
            string data = Setting("data", AppContext.BaseDirectory);
            float seconds = float.Parse(Setting("seconds", "120"), CultureInfo.InvariantCulture);
            int fps = int.Parse(Setting("fps", "30"), CultureInfo.InvariantCulture);

            Application.DataRoot = Path.Combine(data, "player");
            Assets.Scripts.Setting.ProjectSetting.DataFolder = data;
            Debug.Log("start: data=" + data + " server=" + StreamingGameConfig.Instance.GetConfigVaule("serverHost") + ":" +
                StreamingGameConfig.Instance.GetConfigVaule("serverPort") + " account=" + StreamingGameConfig.Instance.GetConfigVaule("sdkAccount"));

            EngineLoop.Begin();
            EngineLoop.SceneBuilder = Build;
            Build("boot");

            Player player = new Player(Path.Combine(sceneFolder, Setting("input", "player.input")));
            float dt = 1f / fps;
            while (Time.realtimeSinceStartup < seconds && !Application.isQuitting)
            {
                EngineLoop.Step(dt);
                player.Step();
                Thread.Sleep((int)(dt * 1000));
            }
            Debug.Log("start: stopped after " + Time.frameCount + " frames");
            EngineLoop.End();
            return 0;
        }

        private static string Setting(string key, string defaultValue)
        {
            string v = CommandLineReader.GetCustomArgument(key);
            return string.IsNullOrEmpty(v) ? defaultValue : v;
        }

        /// <summary>Creates the root objects of scene name from scenes/NAME.scene (a scene without a file has none).</summary>
        public static void Build(string name)
        {
            string path = Path.Combine(sceneFolder, name + ".scene");
            if (!File.Exists(path))
            {
                Debug.Log("start: scene " + name + " has no objects here");
                return;
            }
            Debug.Log("start: scene " + name);
            Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
            List<KeyValuePair<GameObject, string>> parts = new List<KeyValuePair<GameObject, string>>();
            HashSet<GameObject> inactive = new HashSet<GameObject>();
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                int colon = line.IndexOf(':');
                if (line.Length == 0 || line.StartsWith("#") || colon < 0) continue;
                string objName = line.Substring(0, colon).Trim();
                // "Name (inactive): …" stays inactive, as a scene keeps the templates the code copies
                bool keepInactive = objName.EndsWith(" (inactive)");
                if (keepInactive) objName = objName.Substring(0, objName.Length - " (inactive)".Length);
                int slash = objName.LastIndexOf('/');
                GameObject go = new GameObject(slash < 0 ? objName : objName.Substring(slash + 1), typeof(RectTransform));
                // inactive while it is put together, as a loading scene's objects are
                go.SetActive(false);
                if (slash >= 0) go.transform.SetParent(objects[objName.Substring(0, slash)].transform, false);
                objects[objName] = go;
                if (keepInactive) inactive.Add(go);
                parts.Add(new KeyValuePair<GameObject, string>(go, line.Substring(colon + 1)));
            }
            List<Action> assign = new List<Action>();
            foreach (KeyValuePair<GameObject, string> p in parts)
                foreach (string comp in SplitComponents(p.Value)) AddComponent(p.Key, comp, objects, assign);
            foreach (Action a in assign) a();
            foreach (KeyValuePair<GameObject, string> p in parts) if (!inactive.Contains(p.Key)) p.Key.SetActive(true);
        }

        /// <summary>A reference to another object: the object itself, its component of the field's type, or for a
        /// sprite a blank placeholder named for it (the art is not shipped).</summary>
        private static object Reference(GameObject go, Type type)
        {
            if (type == typeof(Sprite)) return Sprite.Create(new Texture2D(1, 1) { name = go.name }, new Rect(0, 0, 1, 1), new Vector2(0.5f, 0.5f));
            return type == typeof(GameObject) ? (object)go : go.GetComponent(type);
        }

        /// <summary>Adds to the event a call of Method on the component of object Path that has it ("@Path#Method").</summary>
        private static void Listen(UnityEngine.Events.UnityEvent e, Dictionary<string, GameObject> objects, string value)
        {
            string[] target = value.Substring(1).Split('#');
            foreach (Component t in objects[target[0]].GetComponents<Component>())
            {
                MethodInfo m = t.GetType().GetMethod(target[1], Type.EmptyTypes);
                if (m != null)
                {
                    e.AddListener((UnityEngine.Events.UnityAction)Delegate.CreateDelegate(typeof(UnityEngine.Events.UnityAction), t, m));
                    return;
                }
            }
        }

        private static IEnumerable<string> SplitComponents(string s)
        {
            int depth = 0, start = 0;
            for (int i = 0; i <= s.Length; i++)
            {
                if (i == s.Length || (s[i] == ' ' && depth == 0))
                {
                    string c = s.Substring(start, i - start).Trim();
                    if (c.Length > 0) yield return c;
                    start = i + 1;
                }
                else if (s[i] == '(') depth++;
                else if (s[i] == ')') depth--;
            }
        }

        private static void AddComponent(GameObject go, string spec, Dictionary<string, GameObject> objects, List<Action> assign)
        {
            int paren = spec.IndexOf('(');
            string typeName = paren < 0 ? spec : spec.Substring(0, paren);
            // a game type, or an engine one (UnityEngine.UI.Button …) named in full
            Type type = game.GetType(typeName) ?? typeof(GameObject).Assembly.GetType(typeName);
            if (type == null)
            {
                Debug.LogWarning("start: " + go.name + ": component " + typeName + " is not in the build");
                return;
            }
            Component c = go.AddComponent(type);
            if (paren < 0) return;
            List<string> shown = new List<string>();
            foreach (string pair in spec.Substring(paren + 1, spec.Length - paren - 2).Split(','))
            {
                string[] kv = pair.Split('=');
                string field = kv[0].Trim(), value = kv[1].Trim();
                FieldInfo f = type.GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                PropertyInfo p = f == null ? type.GetProperty(field) : null;
                Type valueType = f != null ? f.FieldType : p.PropertyType;
                Action<object> set = v => { if (f != null) f.SetValue(c, v); else p.SetValue(c, v); };
                // a persistent listener, as a Unity scene keeps one: event=@Path#Method calls that object's method
                if (value.StartsWith("@") && value.Contains("#")) assign.Add(() => Listen((UnityEngine.Events.UnityEvent)(f != null ? f.GetValue(c) : p.GetValue(c)), objects, value));
                else if (value.StartsWith("@")) assign.Add(() => set(Reference(objects[value.Substring(1)], valueType)));
                // an array of references: field=[@A;@B …]
                else if (value.StartsWith("[")) assign.Add(() =>
                {
                    string[] items = value.Trim('[', ']').Split(';');
                    Array array = Array.CreateInstance(valueType.GetElementType(), items.Length);
                    for (int i = 0; i < items.Length; i++) array.SetValue(Reference(objects[items[i].Trim().Substring(1)], valueType.GetElementType()), i);
                    set(array);
                });
                // a start argument of the field's name overrides its value (isBattleRun=true …)
                else set(Convert.ChangeType(value = Setting(field, value), valueType, CultureInfo.InvariantCulture));
                shown.Add(field + "=" + value);
            }
            Debug.Log("start: " + go.name + "." + typeName + " " + string.Join(", ", shown));
        }
    }
}
