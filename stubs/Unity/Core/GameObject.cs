// Stand-in for the Unity engine's object model: GameObject, Component, Behaviour, MonoBehaviour (message methods
// are called by EngineHost), Transform (hierarchy and placement), ScriptableObject and TextAsset.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal readonly bool asset;
        internal bool activeField = true;

        public GameObject(string name) : this(name, false) { }

        public GameObject(string name, params Type[] components) : this(name, false)
        {
            foreach (var type in components) AddComponent(type);
        }

        /// <summary>An asset object (a loaded prefab) is never in the scene and runs no messages.</summary>
        internal GameObject(string name, bool asset)
        {
            this.name = name;
            this.asset = asset;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            if (!asset) EngineHost.objects.Add(this);
        }

        public Transform transform { get; }

        public bool activeInHierarchy =>
            !asset && !destroyed && activeField && (transform.parent is null || transform.parent.gameObject.activeInHierarchy);

        /// <summary>Calls OnEnable/OnDisable down the hierarchy on the behaviours whose state changes.</summary>
        public void SetActive(bool value)
        {
            if (activeField == value) return;
            activeField = value;
            EngineHost.RefreshTree(this);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        /// <summary>Adds the [RequireComponent] types first; Awake and OnEnable run when the object is active.</summary>
        public Component AddComponent(Type type)
        {
            foreach (RequireComponent require in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(require.m_Type0) is null) AddComponent(require.m_Type0);
            return Attach(type);
        }

        internal Component Attach(Type type)
        {
            var component = (Component)Activator.CreateInstance(type, true);
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour && !asset) EngineHost.Added(behaviour);
            return component;
        }

        /// <summary>Finds a component by class or interface; null when there is none.</summary>
        public T GetComponent<T>()
        {
            foreach (var c in components)
                if (c is T found) return found;
            return default;
        }

        public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var found = new List<T>();
            Collect(this, includeInactive, found);
            return found.ToArray();
        }

        static void Collect<T>(GameObject go, bool includeInactive, List<T> found)
        {
            if (!includeInactive && !go.activeInHierarchy) return;
            foreach (var c in go.components)
                if (c is T t) found.Add(t);
            foreach (var child in go.transform.children) Collect(child.gameObject, includeInactive, found);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        internal bool enabledField = true;

        /// <summary>Setting it calls OnEnable/OnDisable when the behaviour's effective state changes.</summary>
        public bool enabled
        {
            get => enabledField;
            set
            {
                if (enabledField == value) return;
                enabledField = value;
                if (this is MonoBehaviour behaviour) EngineHost.Refresh(behaviour);
            }
        }

        public bool isActiveAndEnabled => enabledField && gameObject.activeInHierarchy;
    }

    /// <summary>Message methods (Awake, OnEnable, Start, Update, OnDisable, OnDestroy, OnApplicationPause,
    /// OnApplicationQuit), private or public, are found by name on the concrete type and its base types.</summary>
    public class MonoBehaviour : Behaviour
    {
        /// <summary>awoken: Awake ran; running: OnEnable ran and OnDisable has not; started: Start ran.</summary>
        internal bool awoken, running, started;
    }

    public class Transform : Component
    {
        Transform _parent;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = Vector3.one;

        public Transform parent => _parent;

        public int childCount => children.Count;
        public Transform GetChild(int index) => children[index];

        public Vector3 lossyScale => _parent is null ? localScale : Vector3.Scale(_parent.lossyScale, localScale);

        public Vector3 position
        {
            get => _parent is null ? localPosition : _parent.rotation * Vector3.Scale(_parent.lossyScale, localPosition) + _parent.position;
            set => localPosition = _parent is null ? value : Divide(Quaternion.Inverse(_parent.rotation) * (value - _parent.position), _parent.lossyScale);
        }

        public Quaternion rotation
        {
            get => _parent is null ? localRotation : _parent.rotation * localRotation;
            set => localRotation = _parent is null ? value : Quaternion.Inverse(_parent.rotation) * value;
        }

        static Vector3 Divide(Vector3 v, Vector3 s) =>
            new Vector3(s.x == 0 ? 0 : v.x / s.x, s.y == 0 ? 0 : v.y / s.y, s.z == 0 ? 0 : v.z / s.z);

        /// <summary>Turns the transform by angle degrees around the world axis through point.</summary>
        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            var turn = Quaternion.AngleAxis(angle, axis);
            position = point + turn * (position - point);
            rotation = turn * rotation;
        }

        public void SetParent(Transform parent) => SetParent(parent, true);

        /// <summary>Re-parents (null: to the scene root); the hierarchy's active state is re-applied to the behaviours.</summary>
        public void SetParent(Transform parent, bool worldPositionStays)
        {
            if (ReferenceEquals(parent, _parent)) return;
            Vector3 worldPosition = position, worldScale = lossyScale;
            var worldRotation = rotation;
            Detach();
            _parent = parent;
            parent?.children.Add(this);
            if (worldPositionStays)
            {
                position = worldPosition;
                rotation = worldRotation;
                localScale = Divide(worldScale, parent is null ? Vector3.one : parent.lossyScale);
            }
            EngineHost.RefreshTree(gameObject);
        }

        internal void Detach()
        {
            _parent?.children.Remove(this);
            _parent = null;
        }

        public void SetAsLastSibling()
        {
            if (_parent is null) return;
            _parent.children.Remove(this);
            _parent.children.Add(this);
        }

        /// <summary>Finds a descendant by a path of child names separated by '/'.</summary>
        public Transform Find(string path)
        {
            var current = this;
            foreach (var part in path.Split('/'))
            {
                current = current.children.Find(c => c.gameObject.name == part);
                if (current is null) return null;
            }
            return current;
        }
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));
        public static ScriptableObject CreateInstance(Type type) => (ScriptableObject)Activator.CreateInstance(type, true);
    }

    public class TextAsset : Object
    {
        public TextAsset(string text) { this.text = text; }

        public string text { get; }
    }
}
