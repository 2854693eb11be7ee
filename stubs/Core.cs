// Stand-in for Unity's value types and services (Vector2/3, Quaternion, Color, Mathf, Random,
// Time, Debug, Application, PlayerPrefs, Resources, TextAsset, Sprite, JsonUtility, the inspector
// attributes and AudioSource): not Unity, just enough for the scripts to run on the simulated clock.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
        /// <summary>
        /// Compares components exactly, unlike Unity, whose Vector3 equality treats nearly equal
        /// vectors as equal.
        /// </summary>
        public static bool operator ==(Vector3 a, Vector3 b) { return a.x == b.x && a.y == b.y && a.z == b.z; }
        public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }
        public override bool Equals(object o) { return o is Vector3 v && v == this; }
        public override int GetHashCode() { return (x, y, z).GetHashCode(); }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 one { get { return new Vector2(1, 1); } }
    }

    public struct Quaternion
    {
        public float x, y, z, w;
        public static Quaternion identity { get { return new Quaternion { w = 1 }; } }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color red { get { return new Color(1, 0, 0, 1); } }
        public static Color green { get { return new Color(0, 1, 0, 1); } }
        public static Color white { get { return new Color(1, 1, 1, 1); } }
    }

    public static class Mathf
    {
        public static int Clamp(int value, int min, int max) { return value < min ? min : value > max ? max : value; }
        public static float Clamp(float value, float min, float max) { return value < min ? min : value > max ? max : value; }
    }

    public static class Random
    {
        static System.Random rng = new System.Random();
        /// <summary>Seeds the generator, as Unity's Random.InitState does.</summary>
        public static void InitState(int seed) { rng = new System.Random(seed); }
        /// <summary>An int from min up to, but not including, max.</summary>
        public static int Range(int min, int max) { return max <= min ? min : rng.Next(min, max); }
        /// <summary>A float from min to max, both included.</summary>
        public static float Range(float min, float max) { return min + (float)rng.NextDouble() * (max - min); }
        /// <summary>
        /// Never returns 1, because NextDouble excludes it, unlike Unity's Random.value, which can
        /// return 1.
        /// </summary>
        public static float value { get { return (float)rng.NextDouble(); } }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1;
    }

    public static class Debug
    {
        /// <summary>Where the scripts' log lines go; the host prints them.</summary>
        public static Action<string> Logged = m => Console.WriteLine("log: " + m);
        public static void Log(object message) { Logged(message + ""); }
        public static void LogError(object message) { Logged("error: " + message); }
    }

    public static class Application
    {
        /// <summary>The save folder; the host and tests set it.</summary>
        public static string persistentDataPath { get; set; } = ".";
        /// <summary>
        /// Only logs the URL, whereas Unity opens it.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
    }

    /// <summary>Keeps its values in playerPrefs.json in the save folder.</summary>
    public static class PlayerPrefs
    {
        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "playerPrefs.json"); } }

        static Dictionary<string, int> Read()
        {
            if (!File.Exists(FilePath)) return new Dictionary<string, int>();
            return JsonSerializer.Deserialize<Dictionary<string, int>>(File.ReadAllText(FilePath));
        }

        public static int GetInt(string key) { return Read().TryGetValue(key, out int v) ? v : 0; }

        public static void SetInt(string key, int value)
        {
            Dictionary<string, int> all = Read();
            all[key] = value;
            File.WriteAllText(FilePath, JsonSerializer.Serialize(all));
        }
    }

    public class TextAsset : Object
    {
        public string text { get; internal set; }
    }

    /// <summary>A sprite named after its file; no pixels are read.</summary>
    public class Sprite : Object { }

    /// <summary>Reads the Resources folder copied beside the build; names match without regard to case, as Unity's lookup does.</summary>
    public static class Resources
    {
        static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();
        static string Root { get { return Path.Combine(AppContext.BaseDirectory, "Resources"); } }

        public static T Load<T>(string path) where T : Object
        {
            string dir = Resolve(Path.GetDirectoryName(path));
            if (dir == null) return null;
            string name = Path.GetFileName(path);
            foreach (string file in Directory.GetFiles(dir).OrderBy(f => f, StringComparer.Ordinal))
                if (string.Equals(Path.GetFileNameWithoutExtension(file), name, StringComparison.OrdinalIgnoreCase) && Asset(file) is T t)
                    return t;
            return null;
        }

        public static T[] LoadAll<T>(string path) where T : Object
        {
            string dir = Resolve(path);
            if (dir == null) return new T[0];
            return Directory.GetFiles(dir).OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal)
                .Select(Asset).OfType<T>().ToArray();
        }

        static string Resolve(string path)
        {
            string dir = Root;
            if (!Directory.Exists(dir)) return null;
            foreach (string part in (path ?? "").Split('/', StringSplitOptions.RemoveEmptyEntries))
            {
                dir = Directory.GetDirectories(dir).FirstOrDefault(d => string.Equals(Path.GetFileName(d), part, StringComparison.OrdinalIgnoreCase));
                if (dir == null) return null;
            }
            return dir;
        }

        static Object Asset(string file)
        {
            if (cache.TryGetValue(file, out Object o)) return o;
            string name = Path.GetFileNameWithoutExtension(file);
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".png": o = new Sprite { name = name }; break;
                case ".xml": case ".txt": o = new TextAsset { name = name, text = File.ReadAllText(file) }; break;
                default: return null;
            }
            return cache[file] = o;
        }
    }

    /// <summary>Hands its work on to System.Text.Json, public fields included.</summary>
    public static class JsonUtility
    {
        /// <summary>
        /// System.Text.Json also writes public properties, unlike Unity's JsonUtility, which writes
        /// only serializable fields.
        /// </summary>
        static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

        public static string ToJson(object obj) { return JsonSerializer.Serialize(obj, obj.GetType(), options); }

        public static T FromJson<T>(string json)
        {
            if (string.IsNullOrWhiteSpace(json)) return default(T);
            try { return JsonSerializer.Deserialize<T>(json, options); }
            catch (JsonException e) { throw new ArgumentException("JSON parse error: " + e.Message, e); }
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }

    [AttributeUsage(AttributeTargets.Field)]
    public class TextAreaAttribute : Attribute
    {
        public TextAreaAttribute(int minLines, int maxLines) { }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute { }

    /// <summary>Plays nothing: it only keeps whether it plays and is muted.</summary>
    public class AudioSource : Behaviour
    {
        public bool mute { get; set; }
        public bool loop { get; set; }
        public float volume { get; set; } = 1;
        public bool isPlaying { get; private set; }
        /// <summary>
        /// isPlaying becomes true only when loop is set; in Unity, Play sets it true while any clip
        /// plays.
        /// </summary>
        public void Play() { isPlaying = loop; }
        public void Stop() { isPlaying = false; }
    }
}
