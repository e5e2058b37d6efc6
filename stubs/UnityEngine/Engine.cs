// A stand-in for the Unity engine: the frame, the clock and the keyboard.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Stand-in only: the example and the tests run frames, clear the scene and hold keys here.
    /// </summary>
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        private static List<(Collider2D, Collider2D)> touching = new List<(Collider2D, Collider2D)>();
        internal static int frame;

        internal static double time => frame * (double)Time.deltaTime;

        /// <summary>
        /// Every object of the scene, in the order it was made.
        /// </summary>
        public static IReadOnlyList<GameObject> Objects => objects;

        public static void Clear()
        {
            objects.Clear();
            coroutines.Clear();
            held.Clear();
            touching.Clear();
            frame = 0;
        }

        public static void Hold(KeyCode key, bool down)
        {
            if (down)
            {
                held.Add(key);
            }
            else
            {
                held.Remove(key);
            }
        }

        /// <summary>
        /// Runs as many frames as make up at least that many seconds.
        /// </summary>
        public static void Run(float seconds)
        {
            for (int i = 0; i < seconds / Time.deltaTime; i++)
            {
                Step();
            }
        }

        /// <summary>
        /// One frame: Awake then Start for new behaviours, triggers, Update, then due coroutines.
        /// </summary>
        public static void Step()
        {
            frame++;
            List<MonoBehaviour> fresh = Behaviours().Where(b => !b.woken).ToList();
            fresh.ForEach(b => b.woken = true);
            fresh.ForEach(b => Send(b, "Awake"));
            fresh.ForEach(b => Send(b, "Start"));

            Triggers();

            foreach (MonoBehaviour behaviour in Behaviours().Where(b => b.woken))
            {
                Send(behaviour, "Update");
            }

            foreach (Coroutine routine in coroutines.ToList())
            {
                if (coroutines.Contains(routine) && frame > routine.frame && time >= routine.resumeAt)
                {
                    routine.MoveNext();
                }
            }
        }

        private static List<MonoBehaviour> Behaviours()
        {
            return objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
        }

        /// <summary>
        /// Enter on the first frame two boxes overlap, Stay on each later one, Exit when they part.
        /// </summary>
        private static void Triggers()
        {
            List<Collider2D> boxes = objects.Where(o => o.activeSelf).Select(o => o.GetComponent<Collider2D>()).Where(c => c != null).ToList();
            List<(Collider2D, Collider2D)> now = new List<(Collider2D, Collider2D)>();
            for (int i = 0; i < boxes.Count; i++)
            {
                for (int j = i + 1; j < boxes.Count; j++)
                {
                    if (boxes[i].Overlaps(boxes[j]))
                    {
                        now.Add((boxes[i], boxes[j]));
                    }
                }
            }
            foreach ((Collider2D, Collider2D) pair in now)
            {
                Touch(pair, touching.Contains(pair) ? "OnTriggerStay2D" : "OnTriggerEnter2D");
            }
            foreach ((Collider2D, Collider2D) pair in touching.Where(p => !now.Contains(p)))
            {
                Touch(pair, "OnTriggerExit2D");
            }
            touching = now;
        }

        private static void Touch((Collider2D a, Collider2D b) pair, string message)
        {
            foreach (MonoBehaviour behaviour in pair.a.gameObject.components.OfType<MonoBehaviour>().ToList())
            {
                Send(behaviour, message, pair.b);
            }
            foreach (MonoBehaviour behaviour in pair.b.gameObject.components.OfType<MonoBehaviour>().ToList())
            {
                Send(behaviour, message, pair.a);
            }
        }

        /// <summary>
        /// Calls a message by its exact name, public or not, on a behaviour of an active object.
        /// </summary>
        internal static object Send(MonoBehaviour behaviour, string message, params object[] args)
        {
            MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null || !behaviour.gameObject.activeSelf || method.GetParameters().Length != args.Length)
            {
                return null;
            }
            return method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, args, null);
        }
    }

    public static class Time
    {
        /// <summary>
        /// A fixed step of 1/64 s, which floats hold exactly.
        /// </summary>
        public static float deltaTime => 1f / 64f;
    }

    public enum KeyCode
    {
        UpArrow,
        DownArrow,
        RightArrow,
        LeftArrow,
        LeftShift
    }

    public static class Input
    {
        public static bool GetKey(KeyCode key)
        {
            return Engine.held.Contains(key);
        }
    }
}
