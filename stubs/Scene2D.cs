// Stand-ins for Unity's camera, input, 3D ray casts and line and sprite renderers (inert: no
// pointer ever hits, nothing is drawn), and for the 2D bodies of Physics2D.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Ray { }

    public struct RaycastHit
    {
        public Collider collider { get { return null; } }
    }

    public class Collider : Component { }

    public class Camera : Behaviour
    {
        public static Camera main { get; } = new Camera();
        public Ray ScreenPointToRay(Vector3 position) { return new Ray(); }
    }

    public static class Input
    {
        public static Vector3 mousePosition { get { return Vector3.zero; } }
        public static bool GetMouseButtonDown(int button) { return false; }
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { hitInfo = new RaycastHit(); return false; }
    }

    public class Material : Object { }

    public class LineRenderer : Component
    {
        public Material material { get; set; }
        public void SetWidth(float start, float end) { }
        public void SetColors(Color start, Color end) { }
        public void SetPosition(int index, Vector3 position) { }
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite { get; set; }
    }

    public class Collision2D
    {
        public GameObject gameObject { get; internal set; }
    }

    public class Collider2D : Behaviour { }
    public class BoxCollider2D : Collider2D { }

    /// <summary>Falls under its gravityScale (9.81 units/s², 100 canvas units to the unit); on
    /// reaching an active 2D collider below it, that object's scripts get OnCollisionEnter2D and the
    /// body rests there.</summary>
    public class Rigidbody2D : Component
    {
        public float gravityScale { get; set; } = 1;
        float velocity;
        bool resting;

        internal override void Tick()
        {
            if (resting) return;
            float from = transform.position.y;
            velocity -= 981f * gravityScale * Time.deltaTime;
            float to = from + velocity * Time.deltaTime;
            transform.position = new Vector3(transform.position.x, to, transform.position.z);
            foreach (GameObject go in Engine.AllObjects)
            {
                if (!go.activeInHierarchy || go.GetComponent<Collider2D>() == null) continue;
                float top = go.transform.position.y;
                if (top > from || top < to) continue;
                resting = true;
                transform.position = new Vector3(transform.position.x, top, transform.position.z);
                foreach (Component c in go.components.ToArray())
                    if (c is MonoBehaviour) Engine.Call(c, "OnCollisionEnter2D", new Collision2D { gameObject = gameObject });
                return;
            }
        }
    }
}
