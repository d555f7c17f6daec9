// Stand-in for the Unity engine: the frame loop (Engine) and the host API (UnityHost) that a start or a test drives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class UnityHost
    {
        static string assets, prefs;
        public static string AssetFolder { get => assets ?? System.IO.Path.GetFullPath("Assets"); set => assets = value; }
        public static string PlayerPrefsPath
        {
            get => prefs ?? System.IO.Path.Combine(System.IO.Path.GetTempPath(), "unity-standin-playerprefs.txt");
            set { prefs = value; PlayerPrefs.Unload(); }
        }
        public static float FrameTime = 1f / 30f;
        public static float Speed = 1f;
        public static int ScreenWidth = 1280, ScreenHeight = 720;
        public static SystemLanguage Language = SystemLanguage.English;
        public static bool LogToConsole = true;
        public static readonly List<Exception> Errors = new List<Exception>();
        public static event Action OnFrame;
        public static bool IsStopped => Engine.stopped;
        public static bool PlaceholderScene { get => Engine.placeholderScene; set => Engine.placeholderScene = value; }

        public static void Stop() => Engine.stopped = true;
        public static void StartNewScripts() => Engine.StartNew();
        public static void RunFrames(int n) { for (int i = 0; i < n && !Engine.stopped; i++) Engine.Frame(); }
        public static bool RunUntil(Func<bool> cond, float timeoutSeconds)
        {
            float end = Time.unscaledTime + timeoutSeconds;
            while (!cond())
            {
                if (Engine.stopped || Time.unscaledTime >= end) return false;
                Engine.Frame();
            }
            return true;
        }
        public static void RegisterScene(string name, Action builder) => Engine.scenes[name] = builder;
        public static GameObject CreatePlaceholder(string name, bool asset = false) => Engine.MakeRoot(name, asset);
        public static void SetTouches(params Touch[] touches) => Input.touchList = touches.ToList();
        public static void PressKey(KeyCode k) => Input.down.Add(k);
        public static void SetAxis(string axis, float v) => Input.axes[axis] = v;
        internal static void RaiseFrame() { try { OnFrame?.Invoke(); } catch (Exception e) { Engine.Report(e); } }
        public static void Reset()
        {
            foreach (var g in Engine.objects.ToArray()) if ((object)g.tr.parentT == null) Engine.DestroyNow(g);
            Engine.ResetState();
            Errors.Clear();
        }
    }

    internal static partial class Engine
    {
        internal static List<GameObject> objects = new List<GameObject>();
        internal static List<Behaviour> behaviours = new List<Behaviour>();
        internal static List<Coroutine> coroutines = new List<Coroutine>();
        internal static List<InvokeEntry> invokes = new List<InvokeEntry>();
        internal static List<Object> destroyQueue = new List<Object>();
        internal static List<(Object o, float at)> laterDestroys = new List<(Object, float)>();
        internal static Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        internal static HashSet<string> madeOnce = new HashSet<string>();
        internal static bool stopped, placeholderScene;
        internal static string levelName = "", pendingLevel;
        internal static int levelIndex;
        internal static List<AsyncOperation> pendingOps = new List<AsyncOperation>();
        internal static float time, unscaledTime, deltaTime, timeScale = 1, levelLoadTime;
        internal static int frameCount;
        static readonly Stopwatch clock = Stopwatch.StartNew();
        static double lastReal;
        static readonly Dictionary<(Type, string), MethodInfo[]> methods = new Dictionary<(Type, string), MethodInfo[]>();

        internal class InvokeEntry { public MonoBehaviour mb; public string name; public float at, rate; public bool cancelled; }

        internal static void ResetState()
        {
            objects.Clear(); behaviours.Clear(); coroutines.Clear(); invokes.Clear(); destroyQueue.Clear(); laterDestroys.Clear();
            scenes.Clear(); madeOnce.Clear(); pendingOps.Clear();
            stopped = placeholderScene = false; levelName = ""; pendingLevel = null; levelIndex = 0;
            time = unscaledTime = deltaTime = levelLoadTime = 0; timeScale = 1; frameCount = 0;
            Input.ResetState(); Random.Reset(); PlayerPrefs.Unload(); Resources.cache.Clear(); Camera.cams.Clear();
        }

        internal static void Report(Exception e)
        {
            if (e is TargetInvocationException t && t.InnerException != null) e = t.InnerException;
            UnityHost.Errors.Add(e);
            Debug.LogException(e);
        }

        static readonly Dictionary<string, Type> typesByName = new Dictionary<string, Type>();
        internal static Type FindType(string name)
        {
            lock (typesByName) if (typesByName.TryGetValue(name, out var known)) return known;
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] ts;
                try { ts = a.GetTypes(); } catch (ReflectionTypeLoadException e) { ts = e.Types.Where(x => x != null).ToArray(); }
                foreach (var t in ts) if (t.Name == name && typeof(Component).IsAssignableFrom(t)) { lock (typesByName) typesByName[name] = t; return t; }
            }
            return null;
        }

        internal static GameObject MakeRoot(string name, bool asset) => new GameObject(asset, name) { isPlaceholder = true };

        static MethodInfo Lookup(Type t, string name, bool withArg)
        {
            MethodInfo[] ms;
            lock (methods)
                if (!methods.TryGetValue((t, name), out ms))
                {
                    var l = new List<MethodInfo>();
                    for (var x = t; x != null && x != typeof(MonoBehaviour); x = x.BaseType)
                        foreach (var m in x.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                            if (m.Name == name && m.GetParameters().Length <= 1 && !m.ContainsGenericParameters) l.Add(m);
                    methods[(t, name)] = ms = l.ToArray();
                }
            if (withArg) foreach (var m in ms) if (m.GetParameters().Length == 1) return m;
            foreach (var m in ms) if (m.GetParameters().Length == 0) return m;
            return null;
        }

        internal static bool Call(MonoBehaviour b, string name, object arg = null, bool withArg = false)
        {
            var m = Lookup(b.GetType(), name, withArg);
            if (m == null) return false;
            object r = Invoke(b, m, arg);
            if (r is IEnumerator e && (object)b.go != null && b.go.Live) b.StartCoroutine(e);
            return true;
        }

        internal static object CallResult(MonoBehaviour b, string name, object arg, bool withArg)
        {
            var m = Lookup(b.GetType(), name, withArg);
            return m == null ? null : Invoke(b, m, arg);
        }

        static object Invoke(MonoBehaviour b, MethodInfo m, object arg)
        {
            var ps = m.GetParameters();
            try { return m.Invoke(b, ps.Length == 0 ? null : new[] { arg ?? (ps[0].ParameterType.IsValueType ? Activator.CreateInstance(ps[0].ParameterType) : null) }); }
            catch (Exception e) { Report(e); return null; }
        }

        internal static void Message(Component c, string name) { if (c is MonoBehaviour mb) Call(mb, name); }

        internal static void Awaken(Component c)
        {
            if (c.destroyed) return;
            if (!c.awoken) { c.awoken = true; Message(c, "Awake"); }
            if (c is Behaviour b && b.enabled && !c.destroyed && c.go.Live) Message(c, "OnEnable");
        }

        internal static void Activate(GameObject g)
        {
            foreach (var c in g.comps.ToArray()) { if (!g.Live) return; Awaken(c); }
            foreach (var ch in g.tr.children.ToArray()) if (ch.go.selfActive && !ch.destroyed) Activate(ch.go);
        }

        internal static void Deactivate(GameObject g)
        {
            foreach (var c in g.comps.ToArray())
            {
                if (c is Behaviour b && b.enabled && c.awoken && !c.destroyed) Message(c, "OnDisable");
                if (c is MonoBehaviour mb) StopCoroutines(x => x.owner == (object)mb);
            }
            foreach (var ch in g.tr.children.ToArray()) if (ch.go.selfActive && !ch.destroyed) Deactivate(ch.go);
        }

        internal static void StopCoroutines(Predicate<Coroutine> p)
        {
            foreach (var c in coroutines) if (p(c)) c.done = true;
            coroutines.RemoveAll(c => c.done);
        }

        internal static void Destroy(Object o, float t)
        {
            if (t > 0) laterDestroys.Add((o, time + t));
            else if (!destroyQueue.Contains(o)) destroyQueue.Add(o);
        }

        internal static void DestroyNow(Object o)
        {
            if (o.destroyed) return;
            if (o is GameObject g)
            {
                if (g.Live) Deactivate(g);
                DestroyTree(g);
                g.tr.parentT?.children.Remove(g.tr);
                g.tr.parentT = null;
            }
            else if (o is Transform) Debug.LogError("Can't destroy Transform component of '" + o.name + "'.");
            else if (o is Component c)
            {
                if (c is Behaviour b && b.enabled && c.awoken && c.go.Live) Message(c, "OnDisable");
                if (c.awoken) Message(c, "OnDestroy");
                c.destroyed = true;
                c.go.comps.Remove(c);
            }
            else o.destroyed = true;
        }

        static void DestroyTree(GameObject g)
        {
            g.destroyed = true;
            foreach (var c in g.comps.ToArray()) if (c.awoken) Message(c, "OnDestroy");
            foreach (var c in g.comps) c.destroyed = true;
            foreach (var ch in g.tr.children.ToArray()) DestroyTree(ch.go);
            objects.Remove(g);
        }

        // Unity calls Start on the scripts that became live before the frame's first Update, so before any input reaches them.
        internal static void StartNew() => StartNew(behaviours.ToArray());

        static void StartNew(Behaviour[] bs)
        {
            foreach (var b in bs)
                if (!b.started && !b.destroyed && b.enabled && b.go.Live) { b.started = true; Message(b, "Start"); }
        }

        /// <summary>
        /// Unlike Unity's player loop, no physics step, FixedUpdate or OnGUI runs here.
        /// </summary>
        internal static void Frame()
        {
            if (UnityHost.Speed > 0)
            {
                double due = lastReal + UnityHost.FrameTime / UnityHost.Speed, now = clock.Elapsed.TotalSeconds;
                if (due > now) System.Threading.Thread.Sleep(TimeSpan.FromSeconds(due - now));
                lastReal = clock.Elapsed.TotalSeconds;
            }
            frameCount++;
            unscaledTime += UnityHost.FrameTime;
            deltaTime = UnityHost.FrameTime * timeScale;
            time += deltaTime;
            behaviours.RemoveAll(b => b.destroyed);
            var bs = behaviours.ToArray();
            StartNew(bs);
            foreach (var b in bs)
            {
                if (!b.started || b.destroyed || !b.enabled || !b.go.Live) continue;
                if (b is MonoBehaviour mb) Call(mb, "Update");
                else try { b.Tick(deltaTime); } catch (Exception e) { Report(e); }
            }
            foreach (var e in invokes.ToArray())
            {
                if (e.cancelled) continue;
                if (e.mb.destroyed) { invokes.Remove(e); continue; }
                if (time < e.at) continue;
                if (e.rate < 0) invokes.Remove(e); else e.at += Math.Max(e.rate, 0.0001f);
                Call(e.mb, e.name);
            }
            foreach (var c in coroutines.ToArray())
            {
                if (c.done) continue;
                if (c.owner.destroyed) { c.done = true; coroutines.Remove(c); continue; }
                if (c.frame < frameCount && c.Ready()) c.Step();
            }
            foreach (var b in bs)
                if (b is MonoBehaviour mb && b.started && !b.destroyed && b.enabled && b.go.Live) Call(mb, "LateUpdate");
            UnityHost.RaiseFrame();
            foreach (var d in laterDestroys.Where(x => x.at <= time).ToArray()) { laterDestroys.Remove(d); Destroy(d.o, 0); }
            while (destroyQueue.Count > 0)
            {
                var q = destroyQueue.ToArray(); destroyQueue.Clear();
                foreach (var o in q) DestroyNow(o);
            }
            if (pendingLevel != null) LoadLevelNow();
            Input.down.Clear();
        }

        static void LoadLevelNow()
        {
            string name = pendingLevel; pendingLevel = null;
            foreach (var g in objects.ToArray()) if ((object)g.tr.parentT == null && !g.keep && !g.destroyed) DestroyNow(g);
            levelName = name; levelIndex++; levelLoadTime = time;
            madeOnce.Clear();
            scenes.TryGetValue(name, out var builder);
            placeholderScene = builder == null;
            if (builder != null) try { builder(); } catch (Exception e) { Report(e); }
            foreach (var op in pendingOps) { op.progress = 1; op.isDone = true; }
            pendingOps.Clear();
            foreach (var b in behaviours.ToArray()) if (b is MonoBehaviour mb && !b.destroyed) Call(mb, "OnLevelWasLoaded", levelIndex, true);
        }
    }

    public static class Time
    {
        public static float deltaTime => Engine.deltaTime;
        /// <summary>
        /// Equals deltaTime with no smoothing, unlike Unity.
        /// </summary>
        public static float smoothDeltaTime => Engine.deltaTime;
        /// <summary>
        /// Always the set frame length, even when Frame sleeps to pace real time.
        /// </summary>
        public static float unscaledDeltaTime => UnityHost.FrameTime;
        /// <summary>
        /// Only stored, because Frame runs no fixed-step loop.
        /// </summary>
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float time => Engine.time;
        public static float unscaledTime => Engine.unscaledTime;
        /// <summary>
        /// Advances by exactly FrameTime per frame however long the frame took, not by wall-clock
        /// time as in Unity.
        /// </summary>
        public static float realtimeSinceStartup => Engine.unscaledTime;
        public static float timeSinceLevelLoad => Engine.time - Engine.levelLoadTime;
        public static float timeScale { get => Engine.timeScale; set => Engine.timeScale = Math.Max(0, value); }
        public static int frameCount => Engine.frameCount;
    }
}
