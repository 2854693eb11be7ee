// Stand-in for UnityEngine.UI and UnityEngine.Events: the UI parts hold their values; nothing is
// drawn.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) { listeners.Add(call); }
        /// <summary>Unity's keeps the calls set in the inspector; the host joins those in code too, so this drops them as well.</summary>
        public void RemoveAllListeners() { listeners.Clear(); }
        public void Invoke() { foreach (UnityAction a in listeners.ToArray()) a(); }
    }
}

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color { get; set; } = Color.white;
    }

    public class Text : Graphic
    {
        string content = "";
        /// <summary>Keeps "" when given null, as Unity's Text does.</summary>
        public string text { get { return content; } set { content = value ?? ""; } }
        public int fontSize { get; set; } = 14;
    }

    public class Image : Graphic
    {
        public Sprite sprite { get; set; }
    }

    public class Selectable : Behaviour
    {
        public bool interactable { get; set; } = true;
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : Events.UnityEvent { }
        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
    }

    /// <summary>Keeps its value between minValue and maxValue, as Unity's slider does.</summary>
    public class Slider : Selectable
    {
        float min, max = 1, val;
        public float minValue { get { return min; } set { min = value; this.value = val; } }
        public float maxValue { get { return max; } set { max = value; this.value = val; } }
        public float value { get { return val; } set { val = Mathf.Clamp(value, min, max); } }
    }

    public class CanvasGroup : Component
    {
        public float alpha { get; set; } = 1;
    }

    public class GridLayoutGroup : Behaviour { }
}
