// A stand-in for the Unity engine: scene objects, their components and their transforms.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// A new object with copies of the original's components and their field values, woken and
        /// started in the next frame like any new object.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject clone = new GameObject(original.name + "(Clone)");
            clone.tag = original.tag;
            clone.transform.position = position;
            clone.transform.rotation = rotation;
            // This stub copies every instance field, private and unserialized ones too, whereas
            // Unity copies only serialized fields. Unity also runs an active clone's Awake within
            // Instantiate.
            foreach (Component part in original.components.Where(c => !(c is Transform)))
            {
                Component copy = clone.AddComponent(part.GetType());
                for (Type type = part.GetType(); type != typeof(MonoBehaviour) && type != typeof(Component); type = type.BaseType)
                {
                    foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        field.SetValue(copy, field.GetValue(part));
                    }
                }
            }
            clone.SetActive(original.activeSelf);
            return clone;
        }
    }

    public class GameObject : Object
    {
        public string name;
        public string tag = "Untagged";
        public readonly Transform transform;
        internal readonly List<Component> components = new List<Component>();

        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        /// <summary>
        /// Switching an object off ends its coroutines.
        /// </summary>
        public void SetActive(bool value)
        {
            // This stub sends no OnEnable or OnDisable message, unlike Unity.
            activeSelf = value;
            if (!value)
            {
                Engine.coroutines.RemoveAll(c => c.owner.gameObject == this);
            }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            Component part = (Component)Activator.CreateInstance(type);
            part.gameObject = this;
            components.Add(part);
            return part;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// The first active object with that tag, or null.
        /// </summary>
        public static GameObject FindWithTag(string tag)
        {
            // An undefined tag gives null in this stub, unlike Unity, which throws.
            return Engine.objects.Find(o => o.activeSelf && o.tag == tag);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public string tag
        {
            get { return gameObject.tag; }
            set { gameObject.tag = value; }
        }

        public bool CompareTag(string tag)
        {
            return gameObject.tag == tag;
        }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;

        /// <summary>
        /// Moves along the object's own axes, turned by its rotation.
        /// </summary>
        public void Translate(Vector3 translation)
        {
            Vector3 step = rotation * translation;
            position = new Vector3(position.x + step.x, position.y + step.y, position.z + step.z);
        }

        public void Translate(float x, float y, float z)
        {
            Translate(new Vector3(x, y, z));
        }
    }
}
