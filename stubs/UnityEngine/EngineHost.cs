// Stand-in for the game engine (UnityEngine), the host that loads the parts, written from the
// callers in 001-005. EngineHost is what the engine does and the host example (or a test) drives:
// it steps frames and sends the engine's messages by name, non-public ones included, the way the
// engine does; it runs coroutines and delayed calls. Also Time, Debug, Application, Input (fed by
// the host or a test) and Random.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>An attribute on a message method that may keep the engine from calling it (the networking guards).</summary>
    public partial interface IMessageGuard
    {
        bool Allows(Component target);
    }

    /// <summary>The engine's loop: frames, messages by name, coroutines and delayed calls.</summary>
    public static partial class EngineHost
    {
        internal static readonly List<GameObject> objects = new();
        private static readonly List<Coroutine> coroutines = new();
        private static readonly List<Timer> timers = new();
        private static readonly List<Object> doomed = new();
        private static readonly Dictionary<(Type, string, int), MethodInfo> methods = new();
        private static readonly Dictionary<MethodInfo, IMessageGuard[]> guards = new();

        private sealed partial class Timer
        {
            public MonoBehaviour owner; public string method; public Action action; public float at, rate;
        }

        /// <summary>Work of the engine's player loop outside the scripts (networking receives here, before the scripts' updates).</summary>
        public static event Action EarlyUpdate;
        /// <summary>After every LateUpdate (networking sends here).</summary>
        public static event Action LateUpdate;

        /// <summary>A prefab: a game object outside every scene, that gets no messages until instantiated.</summary>
        public static GameObject Prefab(string name, params Type[] components)
        {
            var go = new GameObject(name, false);
            foreach (Type t in components) go.AddComponent(t);
            return go;
        }

        /// <summary>Steps whole frames: early work, Start, FixedUpdate, Update, delayed calls and coroutines, LateUpdate, the destroyed objects, OnGUI, end of frame.</summary>
        public static void Step(int frames = 1)
        {
            for (int i = 0; i < frames; i++)
            {
                Time.frameCount++;
                Time.timeAsDouble += Time.deltaTime;
                Time.time = (float)Time.timeAsDouble;
                EarlyUpdate?.Invoke();
                foreach (Component c in Live().Where(c => !c.started)) { c.started = true; Send(c, "Start"); }
                while (Time.fixedTime + Time.fixedDeltaTime <= Time.time + 1e-5f)
                {
                    Time.fixedTime += Time.fixedDeltaTime;
                    SendAll("FixedUpdate");
                }
                foreach (Component c in Live().Where(c => c.started)) Send(c, "Update");
                RunTimers();
                RunCoroutines(false);
                SendAll("LateUpdate");
                LateUpdate?.Invoke();
                while (doomed.Count > 0) { Object o = doomed[0]; doomed.RemoveAt(0); Object.DestroyImmediate(o); }
                SendAll("OnGUI");
                RunCoroutines(true);
                Input.EndFrame();
            }
        }

        /// <summary>Sends a message to every live component (e.g. OnApplicationQuit).</summary>
        public static void SendAll(string message, params object[] args)
        {
            foreach (Component c in Live()) if (Alive(c)) Send(c, message, args);
        }

        /// <summary>Destroys every object and forgets all frames, so a test starts from an empty scene.</summary>
        public static void Reset()
        {
            foreach (GameObject g in objects.ToList()) if (g.transform.parent == null) Object.DestroyImmediate(g);
            objects.Clear(); coroutines.Clear(); timers.Clear(); doomed.Clear();
            Time.time = Time.fixedTime = Time.frameCount = 0; Time.timeAsDouble = 0;
            SceneManagement.SceneManager.Reset();
            Input.Reset();
        }

        private static List<Component> Live() =>
            objects.ToList().Where(g => g.activeInHierarchy).SelectMany(g => g.components.ToList()).Where(Alive).ToList();

        private static bool Alive(Component c) =>
            !c.destroyed && c.awoken && !(c is Transform) && (!(c is Behaviour b) || b.enabled) && c.gameObject.activeInHierarchy;

        internal static void Register(GameObject g)
        {
            g.sceneName = SceneManagement.SceneManager.active;
            objects.Add(g);
        }

        internal static void Wake(Component c)
        {
            if (c.destroyed || c is Transform) return;
            if (!c.awoken) { c.awoken = true; Send(c, "Awake"); }
            if (c.destroyed || c is Behaviour b && !b.enabled || c.enabledSent) return;
            c.enabledSent = true;
            Send(c, "OnEnable");
        }

        internal static void Stop(Component c)
        {
            if (!c.enabledSent) return;
            c.enabledSent = false;
            Send(c, "OnDisable");
        }

        internal static void Disable(GameObject g)
        {
            foreach (Transform child in g.transform.children.ToList()) if (child.gameObject.activeSelf) Disable(child.gameObject);
            foreach (Component c in g.components.ToList()) Stop(c);
        }

        internal static void Gone(Component c)
        {
            if (c.awoken && !c.destroyed) Send(c, "OnDestroy");
            timers.RemoveAll(t => t.owner == (object)c);
            coroutines.RemoveAll(co => co.owner == (object)c);
        }

        /// <summary>Calls a message method by name as the engine does: any access, the most derived one, unless a guard forbids it. Exceptions are logged.</summary>
        public static bool Send(Component target, string message, params object[] args)
        {
            MethodInfo m = Find(target.GetType(), message, args.Length);
            if (m == null || !Allowed(m, target)) return false;
            try
            {
                object result = m.Invoke(target, args);
                if (result is IEnumerator routine && target is MonoBehaviour mb) mb.StartCoroutine(routine);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
            return true;
        }

        internal static object Call(Component target, string message)
        {
            MethodInfo m = Find(target.GetType(), message, 0);
            return m != null && Allowed(m, target) ? m.Invoke(target, null) : null;
        }

        private static MethodInfo Find(Type type, string name, int arity)
        {
            lock (methods)
            {
                if (methods.TryGetValue((type, name, arity), out MethodInfo known)) return known;
                MethodInfo found = null;
                for (Type t = type; t != null && found == null; t = t.BaseType)
                    found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == arity && !m.IsGenericMethodDefinition);
                return methods[(type, name, arity)] = found;
            }
        }

        private static bool Allowed(MethodInfo m, Component target)
        {
            IMessageGuard[] g;
            lock (guards)
                if (!guards.TryGetValue(m, out g)) guards[m] = g = m.GetCustomAttributes(true).OfType<IMessageGuard>().ToArray();
            return g.All(x => x.Allows(target));
        }

        /// <summary>Object.Destroy: the object goes after this frame's LateUpdate.</summary>
        internal static void DestroyAtEndOfFrame(Object obj) { if (obj != null && !doomed.Contains(obj)) doomed.Add(obj); }

        internal static void At(float time, Action action) => timers.Add(new Timer { action = action, at = time, rate = -1 });

        internal static void AddInvoke(MonoBehaviour owner, string method, float delay, float rate) =>
            timers.Add(new Timer { owner = owner, method = method, at = Time.time + delay, rate = rate });

        internal static void CancelInvoke(MonoBehaviour owner, string method) =>
            timers.RemoveAll(t => t.owner == (object)owner && t.method == method);

        internal static bool IsInvoking(MonoBehaviour owner, string method) =>
            timers.Any(t => t.owner == (object)owner && t.method == method);

        private static void RunTimers()
        {
            foreach (Timer t in timers.Where(t => t.at <= Time.time + 1e-5f).OrderBy(t => t.at).ToList())
            {
                if (!timers.Contains(t)) continue;
                if (t.rate > 0) t.at += t.rate; else timers.Remove(t);
                if (t.action != null) t.action();
                else if (t.owner == null) timers.Remove(t);
                else if (t.owner.gameObject.activeInHierarchy) Send(t.owner, t.method);
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var co = new Coroutine { owner = owner };
            co.stack.Push(routine);
            coroutines.Add(co);
            Advance(co);
            return co;
        }

        private static void RunCoroutines(bool endOfFrame)
        {
            foreach (Coroutine co in coroutines.ToList())
            {
                if (co.done || co.owner == null || !co.owner.gameObject.activeInHierarchy) { coroutines.Remove(co); continue; }
                if (co.endOfFrame != endOfFrame || Time.frameCount < co.resumeFrame || Time.time + 1e-5f < co.waitUntil || co.waitFor != null && !co.waitFor.done) continue;
                Advance(co);
            }
        }

        /// <summary>Runs a coroutine to its next yield and notes what it waits for.</summary>
        private static void Advance(Coroutine co)
        {
            co.endOfFrame = false; co.waitFor = null; co.waitUntil = 0;
            while (co.stack.Count > 0)
            {
                IEnumerator top = co.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); co.stack.Clear(); break; }
                if (!more) { co.stack.Pop(); continue; }
                object y = top.Current;
                if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
                co.resumeFrame = Time.frameCount + 1;
                if (y is WaitForSeconds w) co.waitUntil = Time.time + w.seconds;
                else if (y is WaitForEndOfFrame) { co.endOfFrame = true; co.resumeFrame = Time.frameCount; }
                else if (y is Coroutine other) co.waitFor = other;
                return;
            }
            co.done = true;
        }
    }

    public static partial class Time
    {
        public static float time, fixedTime;
        /// <summary>
        /// Here deltaTime is a fixed 0.02 seconds added on every Step, so frame time never varies,
        /// unlike Unity, where deltaTime is the measured length of the last frame.
        /// </summary>
        public static float deltaTime = 0.02f, fixedDeltaTime = 0.02f;
        public static double timeAsDouble;
        public static int frameCount;
    }

    public static partial class Debug
    {
        public static void Log(object message) => Write(LogType.Log, message);
        /// <summary>
        /// The context object is ignored in this stub, unlike Unity, where it links the console
        /// entry to that object.
        /// </summary>
        public static void Log(object message, Object context) => Write(LogType.Log, message);
        public static void LogWarning(object message) => Write(LogType.Warning, message);
        public static void LogWarning(object message, Object context) => Write(LogType.Warning, message);
        public static void LogError(object message) => Write(LogType.Error, message);
        public static void LogError(object message, Object context) => Write(LogType.Error, message);
        public static void LogException(Exception exception) => Write(LogType.Exception, exception);
        public static void Assert(bool condition, object message = null) { if (!condition) Write(LogType.Assert, message ?? "Assertion failed"); }

        /// <summary>To the console (errors and exceptions to standard error), then to Application.logMessageReceived.</summary>
        private static void Write(LogType type, object message)
        {
            string text = message?.ToString() ?? "Null";
            if (type == LogType.Log) Console.WriteLine(text);
            else if (type == LogType.Warning) Console.WriteLine("Warning: " + text);
            else Console.Error.WriteLine(type + ": " + text);
            Application.Raise(text, type);
        }
    }

    public delegate void LogCallback(string condition, string stackTrace, LogType type);

    public static partial class Application
    {
        public static event LogCallback logMessageReceived;
        /// <summary>
        /// Always true here, unlike Unity, where isBatchMode is true only when the player runs in
        /// batch mode.
        /// </summary>
        public static bool isBatchMode => true;
        /// <summary>
        /// A fixed string here, unlike Unity, which returns the version set in the project's player
        /// settings.
        /// </summary>
        public static string version => "1.0";
        /// <summary>Sends OnApplicationQuit to every live component.</summary>
        public static void Quit() => EngineHost.SendAll("OnApplicationQuit");
        /// <summary>
        /// The stack trace passed to listeners is always empty here, unlike Unity, which can pass
        /// the trace of the logged message.
        /// </summary>
        internal static void Raise(string text, LogType type) => logMessageReceived?.Invoke(text, "", type);
    }

    /// <summary>Input as the host example or a test feeds it: keys pressed and released, axes set, the mouse moved.</summary>
    public static partial class Input
    {
        private static readonly HashSet<KeyCode> held = new(), down = new();
        private static readonly Dictionary<string, float> axes = new();
        private static readonly Dictionary<string, KeyCode[]> buttons = new()
        {
            ["Jump"] = new[] { KeyCode.Space }, ["Fire1"] = new[] { KeyCode.Mouse0, KeyCode.LeftControl },
            ["Submit"] = new[] { KeyCode.Return }, ["Cancel"] = new[] { KeyCode.Escape },
        };

        public static Vector3 mousePosition { get; set; }

        public static void Press(KeyCode key) { if (held.Add(key)) down.Add(key); }
        public static void Release(KeyCode key) => held.Remove(key);
        public static void SetAxis(string name, float value) => axes[name] = value;

        public static bool GetKey(KeyCode key) => held.Contains(key);
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
        public static bool GetKey(string name) => GetKey(Parse(name));
        public static bool GetKeyDown(string name) => GetKeyDown(Parse(name));
        public static bool GetMouseButtonDown(int button) => GetKeyDown(KeyCode.Mouse0 + button);
        public static bool GetButtonDown(string name) => Keys(name).Any(down.Contains);

        /// <summary>A set axis, else from the keys: Horizontal A/D and arrows, Vertical S/W and arrows.</summary>
        public static float GetAxis(string name)
        {
            if (axes.TryGetValue(name, out float v)) return v;
            bool Any(params KeyCode[] k) => k.Any(held.Contains);
            // Key-driven axes jump straight to -1, 0 or 1 here, unlike Unity, which moves them
            // gradually by the axis's sensitivity and gravity settings.
            return name switch
            {
                "Horizontal" => (Any(KeyCode.D, KeyCode.RightArrow) ? 1 : 0) - (Any(KeyCode.A, KeyCode.LeftArrow) ? 1 : 0),
                "Vertical" => (Any(KeyCode.W, KeyCode.UpArrow) ? 1 : 0) - (Any(KeyCode.S, KeyCode.DownArrow) ? 1 : 0),
                _ => 0,
            };
        }

        /// <summary>
        /// An unknown button name gives no keys, so GetButtonDown returns false, unlike Unity,
        /// which throws an ArgumentException for a button not set up.
        /// </summary>
        private static KeyCode[] Keys(string button) => buttons.TryGetValue(button, out KeyCode[] k) ? k : new KeyCode[0];
        /// <summary>
        /// A name is matched to a KeyCode member ignoring case, and an unknown one gives
        /// KeyCode.None, unlike Unity, which uses its own key name strings and throws on an unknown
        /// one.
        /// </summary>
        private static KeyCode Parse(string name) => Enum.TryParse(name, true, out KeyCode k) ? k : KeyCode.None;
        internal static void EndFrame() => down.Clear();
        internal static void Reset() { held.Clear(); down.Clear(); axes.Clear(); mousePosition = default; }
    }

    public static partial class Random
    {
        /// <summary>
        /// The generator is seeded with a fixed 1, so every run gives the same sequence, unlike
        /// Unity, whose default seed differs between runs.
        /// </summary>
        private static readonly System.Random rng = new System.Random(1);
        /// <summary>
        /// NextDouble never returns 1, so value and float Range never reach their upper bound,
        /// unlike Unity, where both are inclusive.
        /// </summary>
        public static float value => (float)rng.NextDouble();
        public static float Range(float min, float max) => min + (max - min) * value;
        public static int Range(int min, int max) => max <= min ? min : rng.Next(min, max);
        public static Vector3 insideUnitSphere
        {
            get
            {
                Vector3 v;
                do v = new Vector3(Range(-1f, 1f), Range(-1f, 1f), Range(-1f, 1f)); while (v.sqrMagnitude > 1);
                return v;
            }
        }
        public static Quaternion rotation => Quaternion.Euler(Range(0f, 360f), Range(0f, 360f), Range(0f, 360f));
    }
}
