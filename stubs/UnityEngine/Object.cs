// Stand-in for Unity's scene objects (UnityEngine.Object, GameObject, Component, Transform); not Unity itself.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal static readonly List<Object> live = new List<Object>();

        public string name;

        public Object()
        {
            live.Add(this);
        }

        /// <summary>Every live object of type T; inactive ones only when asked.</summary>
        public static T[] FindObjectsOfType<T>(bool includeInactive) where T : Object
        {
            return live.OfType<T>().Where(o => includeInactive || !(o is Component c) || c.gameObject.activeSelf).ToArray();
        }
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
        }

        public Transform transform { get { return GetComponent<Transform>(); } }

        public bool activeSelf { get { return active; } }

        public void SetActive(bool value)
        {
            active = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            component.name = name;
            components.Add(component);
            return component;
        }

        /// <summary>
        /// The first component of type T. An engine part (a UI part, an Animator, an AudioSource) that a
        /// blank scene object is asked for is there: it is added on first request.
        /// </summary>
        public T GetComponent<T>()
        {
            foreach (var component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            if (typeof(Component).IsAssignableFrom(typeof(T)) && !typeof(MonoBehaviour).IsAssignableFrom(typeof(T)) && !typeof(T).IsAbstract)
            {
                return (T)(object)AddComponent(typeof(T));
            }
            return default(T);
        }

        /// <summary>The components of type T that the object holds; none is added.</summary>
        public T[] GetComponents<T>()
        {
            return components.OfType<T>().ToArray();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 eulerAngles;
        public Vector3 localScale = new Vector3(1f, 1f, 1f);

        // Draw order only: nothing is drawn here, so bringing an object to the front or back changes nothing else.
        public void SetAsLastSibling() { }

        public void SetAsFirstSibling() { }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta;
        public Vector2 anchoredPosition;
    }
}
