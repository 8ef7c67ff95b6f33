// Stand-in for Unity's object model (not Unity itself): Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform and RectTransform, with the blank scene: Find and GetComponent fill in a
// blank object or component the first time the scene is asked for one it never held, and never
// bring back what was deactivated or destroyed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        public static implicit operator bool(Object o) => o is not null && !o.destroyed;

        public static bool operator ==(Object a, Object b) =>
            (a is null || a.destroyed) ? (b is null || b.destroyed) : ReferenceEquals(a, b);

        public static bool operator !=(Object a, Object b) => !(a == b);

        public override bool Equals(object other) => other is Object o ? this == o : other is null && !this;

        public override int GetHashCode() => base.GetHashCode();

        public static void Destroy(Object obj) => Engine.Destroy(obj, 0);

        public static void Destroy(Object obj, float t) => Engine.Destroy(obj, t);

        public static void DontDestroyOnLoad(Object target)
        {
            if (target is GameObject go) go.transform.root.gameObject.keepOnLoad = true;
        }

        public override string ToString() => name;
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new();
        readonly HashSet<Type> held = new();
        internal bool keepOnLoad;
        bool active = true;
        string objectTag = "Untagged";

        public GameObject(string name)
        {
            this.name = name;
            Engine.Objects.Add(this);
            // Every object gets a RectTransform in this stub, unlike Unity, where a new GameObject
            // gets a plain Transform.
            transform = new RectTransform();
            Attach(transform);
        }

        public Transform transform { get; }
        public GameObject gameObject => this;

        public override string name
        {
            get => base.name;
            set { base.name = value; Engine.NamesHeld.Add(value); }
        }

        public bool activeSelf => active;
        public bool activeInHierarchy => active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public string tag
        {
            get => objectTag;
            // Any string is taken as a tag here, unlike Unity, which throws when the tag is not
            // defined in the project.
            set
            {
                if (objectTag == value) return;
                objectTag = value;
                Engine.Write($"{name} tag {value}");
            }
        }

        public void SetActive(bool value)
        {
            if (active == value) return;
            active = value;
            Engine.Write($"{name} {(value ? "active" : "inactive")}");
            if (value) AwakeAll();
        }

        void AwakeAll()
        {
            if (!activeInHierarchy) return;
            foreach (var b in components.OfType<MonoBehaviour>().ToList()) b.Wake();
            foreach (var child in transform.children.ToList()) child.gameObject.AwakeAll();
        }

        /// <summary>Finds the active object of that name; one the scene never held is filled in blank.</summary>
        public static GameObject Find(string name)
        {
            var found = Engine.Objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
            if (found != null || Engine.NamesHeld.Contains(name)) return found;
            var blank = new GameObject(name);
            blank.transform.SetParent(Engine.Root, false);
            return blank;
        }

        public T GetComponent<T>() where T : Component
        {
            if (typeof(Transform).IsAssignableFrom(typeof(T))) return transform as T;
            var c = components.OfType<T>().FirstOrDefault();
            if (c != null || typeof(T).IsAbstract || held.Any(t => typeof(T).IsAssignableFrom(t))) return c;
            c = AddComponent<T>();
            c.OnBlank();
            return c;
        }

        public T[] GetComponents<T>() where T : Component => components.OfType<T>().ToArray();

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType) => Attach((Component)Activator.CreateInstance(componentType, true));

        Component Attach(Component c)
        {
            c.gameObject = this;
            held.Add(c.GetType());
            components.Add(c);
            if (c is MonoBehaviour b && activeInHierarchy) b.Wake();
            return c;
        }

        /// <summary>Calls the method on every script of this object; a returned IEnumerator starts as a coroutine.</summary>
        public void SendMessage(string methodName) => SendMessage(methodName, null);

        public void SendMessage(string methodName, object value)
        {
            if (!activeInHierarchy) return;
            var args = value == null ? Array.Empty<object>() : new[] { value };
            var received = false;
            foreach (var b in components.OfType<MonoBehaviour>().ToList())
                received |= Engine.Call(b, methodName, args);
            if (!received) Engine.Error($"SendMessage {methodName} has no receiver on {name}");
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public override string name
        {
            get => gameObject.name;
            set => gameObject.name = value;
        }

        public string tag
        {
            get => gameObject.tag;
            set => gameObject.tag = value;
        }

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

        /// <summary>The legacy shortcut to the object's AudioSource.</summary>
        public AudioSource audio => GetComponent<AudioSource>();

        /// <summary>Called when GetComponent fills in a component the scene never held.</summary>
        internal virtual void OnBlank() { }
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;

        public bool enabled
        {
            get => isEnabled;
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                // Behaviour itself sends scripts no OnEnable or OnDisable here, unlike Unity,
                // which calls them when enabled changes on an active object.
                OnEnabledChanged();
            }
        }

        public bool isActiveAndEnabled => isEnabled && !destroyed && gameObject.activeInHierarchy;

        internal virtual void OnEnabledChanged() { }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started, awoken;

        internal void Wake()
        {
            if (awoken) return;
            awoken = true;
            // Only Awake is sent on waking in this stub, while Unity follows Awake with OnEnable
            // on an enabled script.
            Engine.Call(this, "Awake");
        }

        public Coroutine StartCoroutine(IEnumerator routine) => Engine.Start(this, routine);

        public Coroutine StartCoroutine(string methodName) => StartCoroutine(methodName, null);

        public Coroutine StartCoroutine(string methodName, object value)
        {
            var m = Engine.Method(GetType(), methodName, value == null ? 0 : 1);
            if (m == null)
            {
                Engine.Error($"coroutine '{methodName}' couldn't be started on {GetType().Name}");
                return null;
            }
            var body = (IEnumerator)m.Invoke(this, value == null ? null : new[] { value });
            return Engine.Start(this, body);
        }

        public void StopAllCoroutines() => Engine.StopRoutines(this);

        public void Invoke(string methodName, float time) => Engine.Schedule(this, methodName, time, -1);

        public void InvokeRepeating(string methodName, float time, float repeatRate) =>
            Engine.Schedule(this, methodName, time, repeatRate);

        public void CancelInvoke(string methodName) => Engine.Cancel(this, methodName);

        public static void print(object message) => Debug.Log(message);
    }

    public sealed class Coroutine { }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    /// <summary>
    /// Position, scale and rotation of an object. Positions nest by translation only: the world
    /// position is the parent's plus the local one.
    /// </summary>
    public class Transform : Component
    {
        internal readonly List<Transform> children = new();
        Transform parentTransform;

        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = Vector3.one;
        public Quaternion localRotation { get; set; }

        public Vector3 position
        {
            get => parentTransform == null ? localPosition : parentTransform.position + localPosition;
            set => localPosition = parentTransform == null ? value : value - parentTransform.position;
        }

        public Transform parent
        {
            get => parentTransform;
            set => SetParent(value);
        }

        public Transform root => parentTransform == null ? this : parentTransform.root;

        public int childCount => children.Count;

        public void SetParent(Transform newParent) => SetParent(newParent, true);

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            var world = position;
            parentTransform?.children.Remove(this);
            parentTransform = newParent;
            newParent?.children.Add(this);
            if (worldPositionStays) position = world;
        }

        /// <summary>The i-th child; a scene object holds the children its scripts ask for, so blank ones fill the gap.</summary>
        public Transform GetChild(int index)
        {
            // Unity throws for an index out of range instead of adding children.
            while (children.Count <= index)
                new GameObject($"{name}.{children.Count}").transform.SetParent(this, false);
            return children[index];
        }

        public void SetAsLastSibling()
        {
            if (parentTransform == null) return;
            parentTransform.children.Remove(this);
            parentTransform.children.Add(this);
        }
    }

    public sealed class RectTransform : Transform
    {
        public Vector2 anchoredPosition
        {
            get => localPosition;
            // anchoredPosition is simply the local position in this stub, unlike Unity, where it
            // is measured from the anchors to the pivot.
            set => localPosition = new Vector3(value.x, value.y, localPosition.z);
        }

        public Vector2 anchorMin { get; set; }
        public Vector2 anchorMax { get; set; }
    }
}
