// A stand-in for the Unity engine: the built-in components that the scripts use.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// An orthographic camera looking along z; its view spans 2 * orthographicSize in height.
    /// </summary>
    public class Camera : Component
    {
        public float orthographicSize = 5;
        public float aspect = 16f / 9f;

        /// <summary>
        /// The camera of the active object tagged "MainCamera", or null.
        /// </summary>
        public static Camera main
        {
            get
            {
                GameObject holder = GameObject.FindWithTag("MainCamera");
                return holder == null ? null : holder.GetComponent<Camera>();
            }
        }

        /// <summary>
        /// Maps the view to 0..1 on x and y; z is kept.
        /// </summary>
        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 centre = transform.position;
            return new Vector3((position.x - centre.x) / (2 * orthographicSize * aspect) + 0.5f, (position.y - centre.y) / (2 * orthographicSize) + 0.5f, position.z);
        }

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            Vector3 centre = transform.position;
            return new Vector3(centre.x + (position.x - 0.5f) * 2 * orthographicSize * aspect, centre.y + (position.y - 0.5f) * 2 * orthographicSize, position.z);
        }
    }

    public class Animator : Component
    {
        private Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value)
        {
            bools[name] = value;
        }

        public bool GetBool(string name)
        {
            return bools.TryGetValue(name, out bool value) && value;
        }
    }

    public class AudioSource : Component
    {
        public float volume = 1;
    }

    public class SpriteRenderer : Component
    {
        public Color32 color;
    }

    /// <summary>
    /// A box of the given size around its object's position.
    /// </summary>
    public class Collider2D : Component
    {
        public Vector2 size = new Vector2(1, 1);

        internal bool Overlaps(Collider2D other)
        {
            Vector3 a = transform.position;
            Vector3 b = other.transform.position;
            return System.Math.Abs(a.x - b.x) < (size.x + other.size.x) / 2 && System.Math.Abs(a.y - b.y) < (size.y + other.size.y) / 2;
        }
    }
}
