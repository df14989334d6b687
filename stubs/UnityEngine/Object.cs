// Stand-in for the game engine (UnityEngine), the host that loads the parts, written from the
// callers in 001-005. Objects, game objects, components and transforms; EngineHost.cs sends the
// engine's messages and steps the frames. Every engine object wraps a native object
// (Il2CppSystem.Object) and has an (IntPtr) and a parameterless constructor.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>The base of every engine object; a destroyed object compares equal to null.</summary>
    public partial class Object : Il2CppSystem.Object
    {
        private string objectName;
        internal bool destroyed;

        public Object(IntPtr pointer) : base(pointer) { }
        public Object() { }

        public virtual string name { get => objectName; set => objectName = value; }
        /// <summary>
        /// GetInstanceID here is RuntimeHelpers.GetHashCode. Those values are not guaranteed
        /// unique, so two live objects can share an ID, unlike Unity, which gives each object a
        /// distinct ID.
        /// </summary>
        public int GetInstanceID() => RuntimeHelpersId(this);
        private static int RuntimeHelpersId(object o) => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o);

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !(o is null) && !o.destroyed;
        public override bool Equals(object other) => other is Object o ? this == o : other is null && this == null;
        public override int GetHashCode() => RuntimeHelpersId(this);
        public override string ToString() => $"{name} ({GetType().FullName})";

        public static T Instantiate<T>(T original) where T : Object => (T)Clone(original, null, null, null);
        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Clone(original, parent, null, null);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => (T)Clone(original, null, position, rotation);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object => (T)Clone(original, parent, position, rotation);
        public static Object Instantiate(Object original) => Clone(original, null, null, null);

        /// <summary>Copies a game object (or a component's game object, returning the copy's component) with its children.</summary>
        private static Object Clone(Object original, Transform parent, Vector3? position, Quaternion? rotation)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            // Only game objects and components can be copied here. Any other engine object throws
            // NotSupportedException, unlike Unity, which can instantiate any Object.
            GameObject source = original as GameObject ?? (original as Component)?.gameObject
                ?? throw new NotSupportedException("Instantiate of " + original.GetType());
            var map = new Dictionary<Object, Object>();
            GameObject copy = CopyTree(source, map);
            copy.name = source.name + "(Clone)";
            // A wrapped component keeps its fields in native memory: those are copied too, references into the copy.
            var pointers = map.ToDictionary(p => p.Key.Pointer, p => p.Value.Pointer);
            foreach (var pair in map.Where(p => p.Key is Component && !(p.Key is Transform)))
            {
                Il2CppInterop.Runtime.StandIn.NativeRuntime.CopyFields(pair.Key.Pointer, pair.Value.Pointer, pointers);
                CopyFields(pair.Key, pair.Value, map);
            }
            if (parent != null) copy.transform.SetParent(parent, false);
            if (position.HasValue) copy.transform.position = position.Value;
            if (rotation.HasValue) copy.transform.rotation = rotation.Value;
            copy.Activate();
            return original is Component c ? map[c] : copy;
        }

        private static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name, true) { activeSelf = source.activeSelf, tag = source.tag };
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localRotation = source.transform.localRotation;
            copy.transform.localScale = source.transform.localScale;
            foreach (Component c in source.components.Where(c => !ReferenceEquals(c, source.transform)))
                map[c] = copy.Attach((Component)Activator.CreateInstance(c.GetType(), true));
            foreach (Transform child in source.transform.children.ToList())
                CopyTree(child.gameObject, map).transform.SetParent(copy.transform, false);
            return copy;
        }

        /// <summary>Copies the fields the parts declare (not the engine's own), pointing references into the copy.</summary>
        private static void CopyFields(Object from, Object to, Dictionary<Object, Object> map)
        {
            for (Type t = from.GetType(); t != null && t.Assembly != typeof(Object).Assembly; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // This copies every instance field that is neither readonly nor NonSerialized,
                    // private ones included. Unity copies only serialized fields (public or
                    // SerializeField), so private unserialized state that Unity would reset is
                    // carried over here.
                    if (f.IsNotSerialized || f.IsInitOnly) continue;
                    object v = f.GetValue(from);
                    f.SetValue(to, v is Object o && map.TryGetValue(o, out Object mapped) ? mapped : v);
                }
        }

        /// <summary>As in the engine, the object goes at the end of the frame, after the updates; DestroyImmediate acts at once.</summary>
        public static void Destroy(Object obj) => EngineHost.DestroyAtEndOfFrame(obj);
        public static void Destroy(Object obj, float t)
        {
            if (t <= 0) Destroy(obj);
            else EngineHost.At(Time.time + t, () => Destroy(obj));
        }
        public static void DestroyImmediate(Object obj)
        {
            if (obj == null) return;
            // A Transform passed here is only flagged destroyed and its game object stays. Unity
            // refuses to destroy a Transform and logs an error instead.
            if (obj is GameObject go) go.Teardown();
            else if (obj is Component c && !(c is Transform)) c.gameObject.Remove(c);
            else obj.destroyed = true;
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.keepOnLoad = true;
        }

        public static T FindObjectOfType<T>() where T : Object => FindObjectsOfType<T>().FirstOrDefault();
        public static T[] FindObjectsOfType<T>() where T : Object => FindObjectsOfType<T>(false);
        /// <summary>With includeInactive, also what lies on inactive scene objects (never a prefab's).</summary>
        public static T[] FindObjectsOfType<T>(bool includeInactive) where T : Object =>
            EngineHost.objects.Where(g => g.activeInHierarchy || includeInactive && !g.isPrefab).SelectMany(g => g == null ? new Object[0] : g.components.Cast<Object>().Prepend(g))
                .OfType<T>().Where(o => includeInactive || !(o is Behaviour b) || b.enabled).ToArray();
    }

    /// <summary>A named object in a scene (or a prefab, outside every scene) that holds components.</summary>
    public partial class GameObject : Object
    {
        internal readonly List<Component> components = new();
        internal bool keepOnLoad, isPrefab;
        internal string sceneName;
        private bool active = true;

        /// <summary>A wrapper of a native game object: it has a transform but is in no scene here.</summary>
        public GameObject(IntPtr pointer) : base(pointer) { Attach(new Transform()); isPrefab = true; }
        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, true) { }
        public GameObject(string name, params Type[] components) : this(name, true)
        {
            foreach (Type t in components) AddComponent(t);
        }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            Attach(new Transform());
            isPrefab = !inScene;
            if (inScene) EngineHost.Register(this);
        }

        public Transform transform => (Transform)components[0];
        public GameObject gameObject => this;
        /// <summary>
        /// Any string is accepted as a tag here, and CompareTag only compares text. Unity throws
        /// when setting an undefined tag and logs an error when CompareTag is given one.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        public bool CompareTag(string t) => tag == t;
        /// <summary>
        /// Any int is accepted as a layer here, while Unity allows only 0 to 31.
        /// </summary>
        public int layer { get; set; }
        public bool activeSelf { get => active; internal set => active = value; }
        public bool activeInHierarchy => active && !isPrefab && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        public SceneManagement.Scene scene => new SceneManagement.Scene(isPrefab ? null : keepOnLoad ? "DontDestroyOnLoad" : sceneName);

        public void SetActive(bool value)
        {
            if (value == active) return;
            if (!value) EngineHost.Disable(this);
            active = value;
            if (value) Activate();
        }

        /// <summary>Awake and OnEnable for what is newly active in this subtree.</summary>
        internal void Activate()
        {
            if (!activeInHierarchy) return;
            foreach (Component c in components.ToList()) EngineHost.Wake(c);
            foreach (Transform child in transform.children.ToList()) child.gameObject.Activate();
        }

        internal Component Attach(Component c)
        {
            c.owner = this;
            components.Add(c);
            return c;
        }

        internal void Remove(Component c)
        {
            if (activeInHierarchy) EngineHost.Stop(c);
            EngineHost.Gone(c);
            components.Remove(c);
            c.destroyed = true;
        }

        internal void Teardown()
        {
            foreach (Transform child in transform.children.ToList()) child.gameObject.Teardown();
            if (activeInHierarchy) EngineHost.Disable(this);
            foreach (Component c in components.ToList()) EngineHost.Gone(c);
            transform.SetParent(null);
            destroyed = true;
            foreach (Component c in components) c.destroyed = true;
            EngineHost.objects.Remove(this);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type)
        {
            Component c = Attach((Component)Activator.CreateInstance(type, true));
            if (activeInHierarchy) EngineHost.Wake(c);
            return c;
        }

        public T GetComponent<T>() => GetComponents<T>().FirstOrDefault();
        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
        public T[] GetComponents<T>() => components.Where(c => !c.destroyed).OfType<T>().ToArray();
        public bool TryGetComponent<T>(out T component) => (component = GetComponent<T>()) != null;
        public T GetComponentInChildren<T>() => GetComponentsInChildren<T>().FirstOrDefault();
        /// <summary>
        /// Inactive child objects are searched too here. The parameterless GetComponentsInChildren
        /// and GetComponentInChildren in Unity skip inactive game objects.
        /// </summary>
        public T[] GetComponentsInChildren<T>() =>
            GetComponents<T>().Concat(transform.children.SelectMany(c => c.gameObject.GetComponentsInChildren<T>())).ToArray();
        public T GetComponentInParent<T>() => GetComponent<T>() is T t && t != null ? t : transform.parent != null ? transform.parent.gameObject.GetComponentInParent<T>() : default;

        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component c in components.ToList()) EngineHost.Send(c, methodName, value == null ? new object[0] : new[] { value });
        }

        /// <summary>A scene object by name, or by a path of names from a root ("A/B").</summary>
        public static GameObject Find(string name)
        {
            string[] parts = name.TrimStart('/').Split('/');
            foreach (GameObject g in EngineHost.objects.ToList())
            {
                if (!g.activeInHierarchy || g.name != parts[^1]) continue;
                Transform t = g.transform;
                bool match = true;
                for (int i = parts.Length - 2; i >= 0 && match; i--) match = (t = t.parent) != null && t.name == parts[i];
                if (match && (!name.StartsWith("/") || t.parent == null)) return g;
            }
            return null;
        }
    }

    /// <summary>What is attached to a game object.</summary>
    public partial class Component : Object
    {
        [NonSerialized] internal GameObject owner;
        internal bool awoken, enabledSent, started;

        public Component(IntPtr pointer) : base(pointer) { }
        public Component() { }

        public GameObject gameObject => owner;
        public Transform transform => owner?.transform;
        public override string name { get => owner?.name; set { if (owner != null) owner.name = value; } }
        public string tag { get => owner.tag; set => owner.tag = value; }
        public bool CompareTag(string t) => owner.tag == t;
        public T GetComponent<T>() => owner.GetComponent<T>();
        public Component GetComponent(Type type) => owner.GetComponent(type);
        public T[] GetComponents<T>() => owner.GetComponents<T>();
        public bool TryGetComponent<T>(out T component) => owner.TryGetComponent(out component);
        public T GetComponentInChildren<T>() => owner.GetComponentInChildren<T>();
        public T[] GetComponentsInChildren<T>() => owner.GetComponentsInChildren<T>();
        public T GetComponentInParent<T>() => owner.GetComponentInParent<T>();
        public void SendMessage(string methodName, object value = null) => owner.SendMessage(methodName, value);
    }

    /// <summary>A component that can be enabled and disabled.</summary>
    public partial class Behaviour : Component
    {
        private bool on = true;

        public Behaviour(IntPtr pointer) : base(pointer) { }
        public Behaviour() { }

        public bool enabled
        {
            get => on;
            set
            {
                if (on == value) return;
                on = value;
                if (owner != null && owner.activeInHierarchy)
                {
                    if (value) EngineHost.Wake(this);
                    else EngineHost.Stop(this);
                }
            }
        }
        public bool isActiveAndEnabled => on && owner != null && owner.activeInHierarchy;
    }

    /// <summary>The scripts' base: coroutines and calls by name after a delay.</summary>
    public partial class MonoBehaviour : Behaviour
    {
        public MonoBehaviour(IntPtr pointer) : base(pointer) { }
        public MonoBehaviour() { }

        public Coroutine StartCoroutine(System.Collections.IEnumerator routine) => EngineHost.StartCoroutine(this, routine);
        public Coroutine StartCoroutine(string methodName) => StartCoroutine((System.Collections.IEnumerator)EngineHost.Call(this, methodName));
        public void Invoke(string methodName, float time) => EngineHost.AddInvoke(this, methodName, time, -1);
        public void InvokeRepeating(string methodName, float time, float repeatRate) => EngineHost.AddInvoke(this, methodName, time, repeatRate);
        public void CancelInvoke(string methodName) => EngineHost.CancelInvoke(this, methodName);
        public bool IsInvoking(string methodName) => EngineHost.IsInvoking(this, methodName);
    }

    /// <summary>Position, rotation and scale, relative to the parent.</summary>
    public partial class Transform : Component, IEnumerable<Transform>
    {
        internal readonly List<Transform> children = new();
        private Transform parentTransform;

        public Transform(IntPtr pointer) : base(pointer) { }
        public Transform() { }

        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = Vector3.one;
        public Transform parent { get => parentTransform; set => SetParent(value); }
        public Transform root => parentTransform == null ? this : parentTransform.root;
        public IEnumerator<Transform> GetEnumerator() => children.ToList().GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        public Vector3 position
        {
            get => parentTransform == null ? localPosition : parentTransform.TransformPoint(localPosition);
            set => localPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint(value);
        }
        public Quaternion rotation
        {
            get => parentTransform == null ? localRotation : parentTransform.rotation * localRotation;
            set => localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value;
        }
        public Vector3 lossyScale => parentTransform == null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale);
        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
        public Vector3 localEulerAngles { get => localRotation.eulerAngles; set => localRotation = Quaternion.Euler(value); }
        public Vector3 forward { get => rotation * Vector3.forward; set => rotation = Quaternion.LookRotation(value, Vector3.up); }
        public Vector3 right => rotation * Vector3.right;
        public Vector3 up => rotation * Vector3.up;

        /// <summary>
        /// Scale is applied per axis through lossyScale before rotation. This matches Unity only
        /// when no rotated ancestor has non-uniform scale, since Unity uses the full local-to-world
        /// matrix, which can skew.
        /// </summary>
        public Vector3 TransformPoint(Vector3 p) => rotation * Vector3.Scale(lossyScale, p) + position;
        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 s = lossyScale, local = Quaternion.Inverse(rotation) * (p - position);
            return new Vector3(s.x == 0 ? 0 : local.x / s.x, s.y == 0 ? 0 : local.y / s.y, s.z == 0 ? 0 : local.z / s.z);
        }

        public void SetParent(Transform p) => SetParent(p, true);
        /// <summary>
        /// Reparenting here sends no OnEnable or OnDisable when activeInHierarchy changes, and
        /// worldPositionStays keeps only position and rotation. Unity sends both messages and also
        /// keeps world scale.
        /// </summary>
        public void SetParent(Transform p, bool worldPositionStays)
        {
            Vector3 pos = position; Quaternion rot = rotation;
            parentTransform?.children.Remove(this);
            parentTransform = p;
            p?.children.Add(this);
            if (worldPositionStays) { position = pos; rotation = rot; }
        }
        public void Translate(Vector3 d) => position += rotation * d;
        public void Translate(float x, float y, float z) => Translate(new Vector3(x, y, z));
        public void Rotate(Vector3 eulers) => localRotation = localRotation * Quaternion.Euler(eulers);
        public void Rotate(float x, float y, float z) => Rotate(new Vector3(x, y, z));
        public void Rotate(Vector3 axis, float angle) => localRotation = localRotation * Quaternion.AngleAxis(angle, axis);
        public void LookAt(Transform target) => LookAt(target.position);
        public void LookAt(Vector3 worldPosition) { if (worldPosition != position) rotation = Quaternion.LookRotation(worldPosition - position, Vector3.up); }

        /// <summary>A descendant by a path of names ("a/b").</summary>
        public Transform Find(string path)
        {
            Transform t = this;
            foreach (string part in path.Split('/'))
                if ((t = t.children.FirstOrDefault(c => c.name == part)) == null) return null;
            return t;
        }
    }

    public sealed partial class RectTransform : Transform
    {
        public RectTransform(IntPtr pointer) : base(pointer) { }
        public RectTransform() { }
        public Vector2 anchoredPosition { get; set; }
    }
}
