/*
 * Runs a game session without a window, as a text interface. The constructor resets static state,
 * points saves at a folder, captures log messages and loads "Splash". Execute then reads each
 * typed line and passes it to Show, Press, Tap or a timed Engine.Run. Press and Tap each end with
 * Frame, so the reply reflects what the input caused. Show walks the scene's root objects and
 * prints each one's visible UI state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Host
{
    /// <summary>
    /// Does the engine's part: a fresh game on a save folder, scenes built by Scenes, and the
    /// typed commands show, press, tap and wait.
    /// </summary>
    public class GameHost
    {
        /// <summary>
        /// Holds the values of the static fields as they were when the first GameHost was made.
        /// Every later constructor writes them back.
        /// </summary>
        static List<(FieldInfo field, object value)> initialStatics;
        public readonly List<string> Log = new List<string>();

        public GameHost(string saveFolder, Action<string> echoLog = null)
        {
            // This must run first. Debug.Logged and Engine.SceneBuilder may be among the restored
            // fields, so restoring later would wipe the assignments below.
            RestoreStatics();
            Directory.CreateDirectory(saveFolder);
            // The full path keeps saves in this folder even if the working directory changes
            // later.
            Application.persistentDataPath = Path.GetFullPath(saveFolder);
            Debug.Logged = m => { Log.Add(m); echoLog?.Invoke("log: " + m); };
            Engine.Reset();
            // This is set before LoadSceneNow, because Splash is built through Scenes.Build.
            Engine.SceneBuilder = Scenes.Build;
            Engine.LoadSceneNow("Splash");
        }

        /// <summary>Puts every static field of the game and the stand-ins back as a new process has them.</summary>
        static void RestoreStatics()
        {
            // The snapshot is taken only once. Later calls only restore it.
            if (initialStatics == null)
            {
                initialStatics = new List<(FieldInfo, object)>();
                // Scans the assembly holding GameManagers and the one holding GameObject.
                foreach (Assembly a in new[] { typeof(GameManagers).Assembly, typeof(GameObject).Assembly })
                    foreach (Type t in a.GetTypes())
                        if (!t.IsGenericTypeDefinition)
                            foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                                if (!f.IsInitOnly && !f.IsLiteral && !f.Name.Contains("<")) initialStatics.Add((f, f.GetValue(null)));
            }
            foreach ((FieldInfo f, object v) in initialStatics) f.SetValue(null, v);
        }

        public string Scene { get { return Engine.ActiveScene; } }

        /// <summary>Runs one command and returns what it prints.</summary>
        public string Execute(string line)
        {
            // Only the first space splits the line. For example, "press ShopManager.Buy 2" gives
            // the command "press" and the argument "ShopManager.Buy 2".
            string[] parts = line.Trim().Split(' ', 2);
            string arg = parts.Length > 1 ? parts[1].Trim() : null;
            switch (parts[0])
            {
                // A blank line prints nothing.
                case "": return "";
                case "show": return Show();
                case "press": return Press(arg);
                case "tap": return Tap(arg);
                case "wait":
                    Engine.Run(float.Parse(arg, CultureInfo.InvariantCulture));
                    return "";
                default: return "Unknown command: " + parts[0];
            }
        }

        public string Press(string target)
        {
            string[] words = (target ?? "").Split(' ', 2);
            string[] names = words[0].Split('.');
            // Needs exactly one dot, as in "MenuManager.Play".
            if (names.Length != 2) return "Usage: press <Component>.<Method> [argument]";
            Component c = Find(names[0]);
            if (c == null) return "No " + names[0] + " in scene " + Scene;
            MethodInfo m = c.GetType().GetMethod(names[1], BindingFlags.Instance | BindingFlags.Public);
            if (m == null) return names[0] + " has no method " + names[1];
            ParameterInfo[] ps = m.GetParameters();
            // A method with no parameters gets no arguments. Otherwise the text after the method
            // name is converted to the first parameter's type using the invariant culture. For
            // example, "2" becomes int 2, and a missing argument becomes "".
            object[] args = ps.Length == 0 ? new object[0]
                : new[] { Convert.ChangeType(words.Length > 1 ? words[1] : "", ps[0].ParameterType, CultureInfo.InvariantCulture) };
            // The error count is noted first, so that only errors raised by this call or its frame
            // are reported, starting with the first new one.
            int errors = Engine.Errors.Count;
            Engine.Call(c, names[1], args);
            Frame();
            return Engine.Errors.Count > errors ? "Error: " + Engine.Errors[errors].Message : "";
        }

        public string Tap(string name)
        {
            GameObject go = GameObject.Find(name ?? "");
            if (go == null) return "No " + name + " on screen";
            // Every pointer-down handler runs before the button's click. A button that is not
            // interactable gets only the pointer-down.
            foreach (IPointerDownHandler h in go.GetComponents<IPointerDownHandler>()) h.OnPointerDown(new PointerEventData());
            Button button = go.GetComponent<Button>();
            if (button != null && button.interactable) button.onClick.Invoke();
            Frame();
            return "";
        }

        /// <summary>The frame of the input; a scene it loads also runs its first frame (Start, then Update), the first the player sees.</summary>
        static void Frame()
        {
            // If the step loaded a scene, the load counter changes and a second step runs that
            // scene's first frame.
            int loads = Engine.SceneLoads;
            Engine.Step();
            if (Engine.SceneLoads != loads) Engine.Step();
        }

        /// <summary>The first component of that type name in the scene, shown or hidden.</summary>
        public static Component Find(string typeName)
        {
            // Inactive objects count too. Where several match, the order of AllObjects decides
            // which is returned.
            foreach (GameObject go in Engine.AllObjects)
                foreach (Component c in go.GetComponents<Component>())
                    if (c.GetType().Name == typeName) return c;
            return null;
        }

        /// <summary>The scene's name and what its screen holds.</summary>
        public string Show()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("scene " + Scene);
            // There is no audio line until an AudioManager instance exists.
            AudioManager audio = AudioManager.instance;
            if (audio != null)
            {
                // Lists the music tracks now playing. Music is reported as muted if any music
                // source is muted, and effects likewise.
                string playing = string.Join(", ", audio.sounds.Where(s => s.music && s.source.isPlaying).Select(s => s.name));
                sb.AppendLine("music " + (playing.Length > 0 ? playing : "none") + "; music " + (audio.sounds.Any(s => s.music && s.source.mute) ? "muted" : "on")
                    + ", effects " + (audio.sounds.Any(s => !s.music && s.source.mute) ? "muted" : "on"));
            }
            // Only roots are visited, and Describe covers their children. Objects kept across
            // scenes and the prefab holder are left out, so only this scene's screen is listed.
            foreach (GameObject go in Engine.AllObjects)
                if (go.transform.parent == null && !IsKept(go) && go.name != Scenes.PrefabHolder) Describe(go, 0, sb);
            return sb.ToString().TrimEnd();
        }

        static bool IsKept(GameObject go)
        {
            return go.GetComponent<GameManagers>() != null || go.GetComponent<AudioManager>() != null
                || go.GetComponent<com.lanlerex.dailyrewards.DailyRewards>() != null;
        }

        static void Describe(GameObject go, int depth, StringBuilder sb)
        {
            sb.Append(new string(' ', depth * 2)).Append(go.name);
            // A hidden object prints its name and stops there, so its children are not listed.
            if (!go.activeSelf) { sb.AppendLine(" (hidden)"); return; }
            foreach (Component c in go.GetComponents<Component>())
            {
                // Line breaks are escaped so each object stays on one output line.
                if (c is Text t) sb.Append(" \"").Append(t.text.Replace("\n", "\\n")).Append('"');
                if (c is Button b) sb.Append(b.interactable ? " [button]" : " [button, off]");
                if (c is Slider s) sb.Append(" [slider ").Append(s.value.ToString(CultureInfo.InvariantCulture)).Append(" of ")
                    .Append(s.minValue.ToString(CultureInfo.InvariantCulture)).Append('-').Append(s.maxValue.ToString(CultureInfo.InvariantCulture)).Append(']');
                // An image is shown only if it has a sprite or is partly transparent.
                if (c is Image i && (i.sprite != null || i.color.a < 1))
                    sb.Append(" [image").Append(i.sprite != null ? " " + i.sprite.name : "").Append(i.color.a < 1 ? ", dimmed" : "").Append(']');
            }
            sb.AppendLine();
            // Each level of depth indents by two more spaces.
            foreach (Transform child in go.transform) Describe(child.gameObject, depth + 1, sb);
        }
    }
}
