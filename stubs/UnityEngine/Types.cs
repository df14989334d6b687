// Stand-in for the game engine (UnityEngine), the host that loads the parts, written from the
// callers in 001-005. Enums, yield instructions, attributes, colliders (bounds only: no physics
// solver; the host or a test sends trigger, collision and mouse messages), events, scenes by name
// and the immediate-mode GUI (no renderer: labels draw nothing, buttons are never pressed).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum LogType { Error, Assert, Warning, Log, Exception }
    public enum ForceMode { Force = 0, Acceleration = 5, Impulse = 1, VelocityChange = 2 }
    public enum Space { World, Self }

    /// <summary>The engine's key codes (same values).</summary>
    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Delete = 127, UpArrow = 273, DownArrow, RightArrow, LeftArrow,
        F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
        RightShift = 303, LeftShift, RightControl, LeftControl, RightAlt, LeftAlt,
        Mouse0 = 323, Mouse1, Mouse2,
    }

    public partial class YieldInstruction : Il2CppSystem.Object
    {
        public YieldInstruction(IntPtr pointer) : base(pointer) { }
        public YieldInstruction() { }
    }

    public sealed partial class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(IntPtr pointer) : base(pointer) { }
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed partial class WaitForEndOfFrame : YieldInstruction
    {
        public WaitForEndOfFrame(IntPtr pointer) : base(pointer) { }
        public WaitForEndOfFrame() { }
    }

    /// <summary>A running coroutine; yielding it waits until it ends.</summary>
    public sealed partial class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal readonly Stack<System.Collections.IEnumerator> stack = new();
        internal bool done, endOfFrame;
        internal int resumeFrame;
        internal float waitUntil;
        internal Coroutine waitFor;
        public Coroutine(IntPtr pointer) : base(pointer) { }
        public Coroutine() { }
    }

    /// <summary>A scene load or unload; done at once here.</summary>
    public partial class AsyncOperation : YieldInstruction
    {
        public AsyncOperation(IntPtr pointer) : base(pointer) { }
        public AsyncOperation() { }
    }

    /// <summary>
    /// The attributes below accept their arguments and keep none of them, unlike Unity's, which
    /// store header, tooltip, min and max for the editor.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)] public class PropertyAttribute : Attribute { }
    public sealed partial class SerializeField : Attribute { }
    public sealed partial class HideInInspector : Attribute { }
    public sealed partial class HeaderAttribute : PropertyAttribute { public HeaderAttribute(string header) { } }
    public sealed partial class TooltipAttribute : PropertyAttribute { public TooltipAttribute(string tooltip) { } }
    public sealed partial class RangeAttribute : PropertyAttribute { public RangeAttribute(float min, float max) { } }
    public sealed partial class SpaceAttribute : PropertyAttribute { public SpaceAttribute(float height = 8) { } }
    public sealed partial class TextAreaAttribute : PropertyAttribute { public TextAreaAttribute(int min = 3, int max = 3) { } }
    public sealed partial class AddComponentMenu : Attribute { public AddComponentMenu(string menu) { } public AddComponentMenu(string menu, int order) { } }
    public sealed partial class DisallowMultipleComponent : Attribute { }
    public sealed partial class RequireComponent : Attribute { public RequireComponent(Type type) { } }
    public sealed partial class HelpURLAttribute : Attribute { public HelpURLAttribute(string url) { } }
    public sealed partial class DefaultExecutionOrder : Attribute { public DefaultExecutionOrder(int order) { } }

    /// <summary>Bounds for the engine's callbacks; nothing here moves or collides by itself.</summary>
    public partial class Collider : Component
    {
        public Collider(IntPtr pointer) : base(pointer) { }
        public Collider() { }
        public bool isTrigger { get; set; }
        public bool enabled { get; set; } = true;
        public Vector3 size { get; set; } = Vector3.one;
        /// <summary>
        /// The box is centred on the transform position and sized by size times lossyScale;
        /// rotation, center offsets and the collider's real shape are ignored, unlike Unity's
        /// world-space bounds.
        /// </summary>
        public Bounds bounds => new(transform.position, Vector3.Scale(size, transform.lossyScale));
    }

    public partial class BoxCollider : Collider
    {
        public BoxCollider(IntPtr pointer) : base(pointer) { }
        public BoxCollider() { }
    }

    public partial class SphereCollider : Collider
    {
        public SphereCollider(IntPtr pointer) : base(pointer) { }
        public SphereCollider() { }
        public float radius { get => size.x / 2; set => size = Vector3.one * value * 2; }
    }

    public partial class Collider2D : Component
    {
        public Collider2D(IntPtr pointer) : base(pointer) { }
        public Collider2D() { }
        public bool isTrigger { get; set; }
        public Vector2 size { get; set; } = Vector2.one;
        public Bounds bounds => new(transform.position, Vector3.Scale(size, transform.lossyScale));
    }

    /// <summary>What the engine passes to OnCollision… messages.</summary>
    public partial class Collision : Il2CppSystem.Object
    {
        public Collision(IntPtr pointer) : base(pointer) { }
        public Collision() { }
        public Collision(Collider collider) { this.collider = collider; }
        public Collider collider { get; }
        public GameObject gameObject => collider?.gameObject;
        public Transform transform => collider?.transform;
    }

    public partial class Collision2D : Il2CppSystem.Object
    {
        public Collision2D(IntPtr pointer) : base(pointer) { }
        public Collision2D() { }
        public Collision2D(Collider2D collider) { this.collider = collider; }
        public Collider2D collider { get; }
        public GameObject gameObject => collider?.gameObject;
        public Transform transform => collider?.transform;
    }

    /// <summary>The immediate-mode GUI: no renderer, so nothing is drawn and no button is pressed.</summary>
    public static partial class GUI
    {
        public static void Label(Rect position, string text) { }
        public static bool Button(Rect position, string text) => false;
        public static Color color { get; set; } = Color.white;
    }

    public static partial class GUILayout
    {
        public static void Label(string text, params object[] options) { }
        public static bool Button(string text, params object[] options) => false;
        public static void Space(float pixels) { }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    /// <summary>An event the parts and the widgets raise; listeners run in the order added.</summary>
    public partial class UnityEvent : Il2CppSystem.Object
    {
        private readonly List<UnityAction> listeners = new();
        public UnityEvent(IntPtr pointer) : base(pointer) { }
        public UnityEvent() { }
        public void AddListener(UnityAction call) => listeners.Add(call);
        public void Invoke() { foreach (UnityAction a in listeners.ToList()) a(); }
    }

    public partial class UnityEvent<T0> : Il2CppSystem.Object
    {
        private readonly List<UnityAction<T0>> listeners = new();
        public UnityEvent(IntPtr pointer) : base(pointer) { }
        public UnityEvent() { }
        public void AddListener(UnityAction<T0> call) => listeners.Add(call);
        public void Invoke(T0 arg) { foreach (UnityAction<T0> a in listeners.ToList()) a(arg); }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public partial struct LoadSceneParameters
    {
        public LoadSceneMode loadSceneMode;
        public LoadSceneParameters(LoadSceneMode mode) { loadSceneMode = mode; }
    }

    /// <summary>A scene, known by its name; the default value is not valid.</summary>
    public partial struct Scene : IEquatable<Scene>
    {
        private readonly string sceneName;
        internal Scene(string name) { sceneName = name; }
        public string name => sceneName;
        public bool IsValid() => sceneName != null;
        public static bool operator ==(Scene a, Scene b) => a.sceneName == b.sceneName;
        public static bool operator !=(Scene a, Scene b) => a.sceneName != b.sceneName;
        public bool Equals(Scene o) => this == o;
        public override bool Equals(object o) => o is Scene s && this == s;
        public override int GetHashCode() => sceneName?.GetHashCode() ?? 0;
    }

    /// <summary>Scenes by name: there are no scene files, so a loaded scene starts empty; a single load destroys what is not kept.</summary>
    public static partial class SceneManager
    {
        public const string FirstScene = "Main";
        internal static string active = FirstScene;
        internal static readonly List<string> loaded = new() { FirstScene };

        public static event Events.UnityAction<Scene, LoadSceneMode> sceneLoaded;
        public static event Events.UnityAction<Scene> sceneUnloaded;
        public static event Events.UnityAction<Scene, Scene> activeSceneChanged;

        public static int sceneCount => loaded.Count;
        public static Scene GetActiveScene() => new(active);
        public static Scene GetSceneAt(int index) => new(loaded[index]);
        public static Scene GetSceneByName(string name) => loaded.Contains(name) ? new(name) : default;

        public static bool SetActiveScene(Scene scene)
        {
            if (!loaded.Contains(scene.name)) return false;
            Scene before = GetActiveScene();
            active = scene.name;
            activeSceneChanged?.Invoke(before, scene);
            return true;
        }

        public static void LoadScene(string name, LoadSceneMode mode = LoadSceneMode.Single)
        {
            // Loading finishes inside this call, whereas Unity completes a LoadScene in the next
            // frame; any name loads, with no check against built scenes.
            if (mode == LoadSceneMode.Single)
            {
                foreach (GameObject g in EngineHost.objects.Where(g => g.transform.parent == null && !g.keepOnLoad).ToList()) Object.DestroyImmediate(g);
                foreach (string s in loaded.ToList()) sceneUnloaded?.Invoke(new Scene(s));
                loaded.Clear();
                active = name;
            }
            if (!loaded.Contains(name)) loaded.Add(name);
            sceneLoaded?.Invoke(new Scene(name), mode);
        }
        public static AsyncOperation LoadSceneAsync(string name, LoadSceneMode mode = LoadSceneMode.Single) { LoadScene(name, mode); return new AsyncOperation(); }
        public static AsyncOperation LoadSceneAsync(string name, LoadSceneParameters p) => LoadSceneAsync(name, p.loadSceneMode);

        public static AsyncOperation UnloadSceneAsync(Scene scene) => UnloadSceneAsync(scene.name);
        public static AsyncOperation UnloadSceneAsync(string name)
        {
            // Unity will not unload the last loaded scene; here that scene is removed too, and the
            // active scene becomes null.
            if (!loaded.Remove(name)) return null;
            foreach (GameObject g in EngineHost.objects.Where(g => g.transform.parent == null && g.sceneName == name && !g.keepOnLoad).ToList()) Object.DestroyImmediate(g);
            if (active == name) active = loaded.FirstOrDefault();
            sceneUnloaded?.Invoke(new Scene(name));
            return new AsyncOperation();
        }

        internal static void Reset() { active = FirstScene; loaded.Clear(); loaded.Add(FirstScene); }
    }
}
