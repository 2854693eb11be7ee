using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Host
{
    /// <summary>Marks a method of Scenes that builds the scene of that name.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class SceneAttribute : Attribute
    {
        public readonly string Name;
        public SceneAttribute(string name) { Name = name; }
    }

    /// <summary>
    /// Builds each scene in code, as Unity's scene files would: the objects and components, and
    /// the inspector fields filled. Each scene's builder is a [Scene] method in Scenes/.
    /// </summary>
    public static partial class Scenes
    {
        /// <summary>An inactive root that holds prefabs (templates the scripts instantiate).</summary>
        public const string PrefabHolder = "Prefabs";

        public static void Build(string scene)
        {
            foreach (MethodInfo m in typeof(Scenes).GetMethods(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public))
                if (m.GetCustomAttribute<SceneAttribute>()?.Name == scene) { m.Invoke(null, null); return; }
            Debug.Log("Scene " + scene + " is not built yet");
        }

        /// <summary>A new object, under parent if given.</summary>
        public static GameObject Obj(string name, Transform parent = null, bool active = true)
        {
            GameObject go = new GameObject(name);
            if (parent != null) go.transform.SetParent(parent);
            go.SetActive(active);
            return go;
        }

        /// <summary>A root object holding one component of type T.</summary>
        public static T Root<T>(string name = null) where T : Component
        {
            return Obj(name ?? typeof(T).Name).AddComponent<T>();
        }

        /// <summary>A template object kept under the inactive prefab holder.</summary>
        public static GameObject Prefab(string name)
        {
            GameObject holder = Engine.AllObjects.FirstOrDefault(o => o.name == PrefabHolder) ?? Obj(PrefabHolder, null, false);
            return Obj(name, holder.transform);
        }

        /// <summary>Moves parts of the screen into a panel, so that they show only with it.</summary>
        public static void Under(GameObject panel, params UnityEngine.Object[] parts)
        {
            foreach (UnityEngine.Object part in parts)
                ((part as GameObject)?.transform ?? ((Component)part).transform).SetParent(panel.transform);
        }

        /// <summary>Moves the named fields' parts of a script into a panel; names it lacks are passed over.</summary>
        public static void UnderFields(GameObject panel, Component owner, params string[] fields)
        {
            if (panel == null) return;
            foreach (string name in fields)
                if (owner.GetType().GetField(name)?.GetValue(owner) is UnityEngine.Object part) Under(panel, part);
        }

        /// <summary>
        /// Fills a script's empty inspector fields as the scene would: a GameObject field gets a
        /// blank child named after the field (hidden, unless named in shown), a UI field gets a
        /// child with that part, and a field of a game script gets that script of the scene.
        /// </summary>
        public static void Wire(Component c, params string[] shown)
        {
            for (Type t = c.GetType(); t != null && !(t.Namespace ?? "").StartsWith("UnityEngine"); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    if (f.GetValue(c) != null) continue;
                    Type ft = f.FieldType;
                    if (ft == typeof(GameObject))
                        f.SetValue(c, Obj(f.Name, c.transform, shown.Contains(f.Name)));
                    else if (ft == typeof(Transform))
                        f.SetValue(c, Obj(f.Name, c.transform).transform);
                    else if (typeof(MonoBehaviour).IsAssignableFrom(ft))
                        f.SetValue(c, Engine.AllObjects.Select(o => o.GetComponent(ft)).FirstOrDefault(x => x != null));
                    else if (typeof(Component).IsAssignableFrom(ft))
                        f.SetValue(c, Obj(f.Name, c.transform).AddComponent(ft));
                }
        }
    }
}
