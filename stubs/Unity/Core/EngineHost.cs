// Stand-in for the Unity engine's player loop: EngineHost (stand-in only: the host runs frames and sends the
// application messages), Time, Input (mouse state set by the host), scene loading and AsyncOperation.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    /// <summary>Stand-in only: what the Unity player does around the game's code.</summary>
    public static class EngineHost
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<MonoBehaviour> pending = new List<MonoBehaviour>();
        static readonly List<Object> doomed = new List<Object>();
        static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();
        static readonly List<AsyncOperation> loads = new List<AsyncOperation>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static int suspended, deferring;

        /// <summary>Live scene objects without a parent (loaded prefab assets are not among them).</summary>
        public static IReadOnlyList<GameObject> RootObjects => objects.FindAll(o => o.transform.parent is null);

        /// <summary>One frame: advance Time, take the input edges, finish due scene loads, Start the behaviours
        /// that are new, Update every active and enabled one, then destroy what was destroyed during the frame.</summary>
        public static void RunFrame(float deltaTime)
        {
            deferring++;
            try
            {
                Time.Advance(deltaTime);
                Input.BeginFrame();
                foreach (var load in loads.ToArray())
                {
                    // A scene load reports 0.9 in the first frame after the call and is built in the next one.
                    if (load.frames++ == 0) { load.progress = 0.9f; continue; }
                    loads.Remove(load);
                    Build(load);
                }
                foreach (var behaviour in behaviours.ToArray())
                {
                    if (behaviour.started || !behaviour.running) continue;
                    behaviour.started = true;
                    Send(behaviour, "Start");
                }
                foreach (var behaviour in behaviours.ToArray())
                    if (behaviour.started && behaviour.running) Send(behaviour, "Update");
            }
            finally { EndDeferring(); }
        }

        /// <summary>OnApplicationPause(paused) on every behaviour of an active object.</summary>
        public static void SendApplicationPause(bool paused) => Broadcast("OnApplicationPause", true, paused);

        /// <summary>OnApplicationQuit on every behaviour.</summary>
        public static void SendApplicationQuit() => Broadcast("OnApplicationQuit", false);

        /// <summary>What LoadSceneAsync(buildIndex, ...) builds. The objects made by build get Awake/OnEnable
        /// after build returns, as a loaded scene's objects do.</summary>
        public static void SetScene(int buildIndex, Action build) => scenes[buildIndex] = build;

        /// <summary>Destroys every object (OnDisable/OnDestroy run), forgets scenes and loads, resets Time and Input
        /// and the Resources cache. PlayerPrefs.Folder stays as set.</summary>
        public static void Reset()
        {
            suspended = 0;
            deferring = 0;
            pending.Clear();
            doomed.Clear();
            foreach (var go in objects.ToArray())
                if (go.transform.parent is null) Kill(go);
            objects.Clear();
            behaviours.Clear();
            scenes.Clear();
            loads.Clear();
            Time.Reset();
            Input.Reset();
            Resources.ClearCache();
        }

        static void Broadcast(string message, bool activeOnly, params object[] args)
        {
            deferring++;
            try
            {
                foreach (var behaviour in behaviours.ToArray())
                    if (behaviour.awoken && !behaviour.destroyed && (!activeOnly || behaviour.gameObject.activeInHierarchy))
                        Send(behaviour, message, args);
            }
            finally { EndDeferring(); }
        }

        internal static AsyncOperation Load(int buildIndex)
        {
            var load = new AsyncOperation { buildIndex = buildIndex };
            loads.Add(load);
            return load;
        }

        static void Build(AsyncOperation load)
        {
            Suspend();
            try
            {
                if (scenes.TryGetValue(load.buildIndex, out var build)) build();
            }
            catch (Exception e) { Debug.LogException(e); }
            finally { Resume(); }
            load.progress = 1f;
            load.isDone = true;
        }

        /// <summary>While suspended (building a scene or a copy), messages wait until the build is complete.</summary>
        internal static void Suspend() => suspended++;

        internal static void Resume()
        {
            if (--suspended > 0) return;
            var waiting = pending.ToArray();
            pending.Clear();
            foreach (var behaviour in waiting) Refresh(behaviour);
        }

        internal static void Added(MonoBehaviour behaviour)
        {
            behaviours.Add(behaviour);
            Refresh(behaviour);
        }

        internal static void RefreshTree(GameObject go)
        {
            if (go.asset) return;
            foreach (var c in go.components.ToArray())
                if (c is MonoBehaviour behaviour) Refresh(behaviour);
            foreach (var child in go.transform.children.ToArray()) RefreshTree(child.gameObject);
        }

        /// <summary>Awake the first time the object is active; OnEnable/OnDisable when the effective state changes.</summary>
        internal static void Refresh(MonoBehaviour behaviour)
        {
            if (suspended > 0)
            {
                if (!pending.Contains(behaviour)) pending.Add(behaviour);
                return;
            }
            if (behaviour.destroyed || behaviour.dying) return;
            if (!behaviour.awoken && behaviour.gameObject.activeInHierarchy)
            {
                behaviour.awoken = true;
                Send(behaviour, "Awake");
            }
            var run = behaviour.awoken && behaviour.enabledField && !behaviour.destroyed && behaviour.gameObject.activeInHierarchy;
            if (run == behaviour.running) return;
            behaviour.running = run;
            Send(behaviour, run ? "OnEnable" : "OnDisable");
        }

        /// <summary>Calls a message method if the behaviour has one; an exception is logged and the frame goes on.</summary>
        internal static void Send(MonoBehaviour behaviour, string message, params object[] args)
        {
            var type = behaviour.GetType();
            if (!methods.TryGetValue((type, message), out var method))
            {
                for (var t = type; method == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    method = Array.Find(t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                        m => m.Name == message && m.GetParameters().Length == args.Length);
                methods[(type, message)] = method;
            }
            if (method == null) return;
            try { method.Invoke(behaviour, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
        }

        internal static void Destroy(Object obj)
        {
            if (deferring > 0) { if (!doomed.Contains(obj)) doomed.Add(obj); }
            else Kill(obj);
        }

        static void EndDeferring()
        {
            if (--deferring > 0) return;
            while (doomed.Count > 0)
            {
                var obj = doomed[0];
                doomed.RemoveAt(0);
                Kill(obj);
            }
        }

        /// <summary>OnDisable (if enabled) and OnDestroy (if awoken) on the object and its children, then it is gone.</summary>
        static void Kill(Object obj)
        {
            if (obj.destroyed || obj.dying || obj is Transform) return;
            obj.dying = true;
            if (obj is GameObject go)
            {
                foreach (var child in go.transform.children.ToArray()) Kill(child.gameObject);
                foreach (var c in go.components.ToArray()) Kill(c);
                go.transform.Detach();
                go.transform.destroyed = true;
                objects.Remove(go);
            }
            else if (obj is Component component)
            {
                if (component is MonoBehaviour behaviour)
                {
                    if (behaviour.running)
                    {
                        behaviour.running = false;
                        Send(behaviour, "OnDisable");
                    }
                    if (behaviour.awoken) Send(behaviour, "OnDestroy");
                    behaviours.Remove(behaviour);
                    pending.Remove(behaviour);
                }
                if (!component.gameObject.dying) component.gameObject.components.Remove(component);
            }
            obj.destroyed = true;
        }
    }

    public static class Time
    {
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float time { get; private set; }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; private set; }

        internal static void Advance(float delta)
        {
            frameCount++;
            unscaledDeltaTime = delta;
            deltaTime = delta * timeScale;
            time += deltaTime;
        }

        internal static void Reset()
        {
            deltaTime = unscaledDeltaTime = time = 0f;
            timeScale = 1f;
            frameCount = 0;
        }
    }

    /// <summary>Mouse button 0 only. Down/Up are true during the first frame after a press/release set by the host.</summary>
    public static class Input
    {
        static bool _pressed, _pressedSince, _releasedSince, _down, _up;

        public static Vector3 mousePosition { get; private set; }

        /// <summary>Stand-in only: the host sets where the pointer is and whether it is pressed.</summary>
        public static void SetMouse(Vector3 position, bool pressed)
        {
            mousePosition = position;
            if (pressed && !_pressed) _pressedSince = true;
            if (!pressed && _pressed) _releasedSince = true;
            _pressed = pressed;
        }

        public static bool GetMouseButtonDown(int button) => button == 0 && _down;
        public static bool GetMouseButtonUp(int button) => button == 0 && _up;

        internal static void BeginFrame()
        {
            _down = _pressedSince;
            _up = _releasedSince;
            _pressedSince = _releasedSince = false;
        }

        internal static void Reset()
        {
            _pressed = _pressedSince = _releasedSince = _down = _up = false;
            mousePosition = Vector3.zero;
        }
    }

    public class AsyncOperation
    {
        internal int buildIndex, frames;

        public bool isDone { get; internal set; }
        public float progress { get; internal set; }
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>The game only loads additively.</summary>
    public enum LoadSceneMode { Additive }

    public struct Scene { }

    public static class SceneManager
    {
        /// <summary>Finishes on a later frame: the build action given to EngineHost.SetScene runs in the second
        /// RunFrame after the call (progress 0.9 in the first), then isDone is true.</summary>
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex, LoadSceneMode mode) => EngineHost.Load(sceneBuildIndex);

        public static Scene GetSceneByBuildIndex(int buildIndex) => new Scene();
    }
}
