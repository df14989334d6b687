// Stand-in for the game engine (UnityEngine): what 004_Mirror's scripts call of it beyond the common
// part. No renderer and no physics solver: renderers hold their values; a Rigidbody keeps its
// velocity and moves by it each fixed step; a CharacterController moves by what it is given and
// stands on the ground plane y = 0; raycasts hit collider bounds; the camera is a pinhole.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>A body that keeps its velocity and moves by it each fixed step; forces change the velocity.</summary>
    public partial class Rigidbody : Component
    {
        public Rigidbody(IntPtr pointer) : base(pointer) { }
        public Rigidbody() { }
        public Vector3 linearVelocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public float mass { get; set; } = 1;
        public bool isKinematic { get; set; }
        public void Sleep() { linearVelocity = Vector3.zero; angularVelocity = Vector3.zero; }

        /// <summary>
        /// Velocity changes during this call, so it can be read back at once; Unity applies added
        /// forces during the next physics step.
        /// </summary>
        public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force)
        {
            linearVelocity += mode switch
            {
                ForceMode.Impulse => force / mass,
                ForceMode.VelocityChange => force,
                ForceMode.Acceleration => force * Time.fixedDeltaTime,
                _ => force / mass * Time.fixedDeltaTime,
            };
        }

        /// <summary>
        /// Only position moves by linearVelocity; gravity, drag and angularVelocity are not
        /// applied, unlike Unity, where a non-kinematic body falls under Physics.gravity by
        /// default.
        /// </summary>
        private void FixedUpdate() { if (!isKinematic) transform.position += linearVelocity * Time.fixedDeltaTime; }
    }

    public enum CollisionFlags { None = 0, Below = 4 }

    /// <summary>Moves by what Move is given and stands on the ground plane y = 0 (there is no level geometry).</summary>
    public partial class CharacterController : Collider
    {
        public CharacterController(IntPtr pointer) : base(pointer) { }
        public CharacterController() { }
        /// <summary>
        /// Grounded means y is at or below zero, not whether the last Move touched something as in
        /// Unity.
        /// </summary>
        public bool isGrounded => transform.position.y <= 0;

        /// <summary>Below when the move is stopped by the ground plane.</summary>
        public CollisionFlags Move(Vector3 motion)
        {
            Vector3 p = transform.position + motion;
            // Only a move that crosses y = 0 from above is stopped, so a controller already below
            // zero keeps going down.
            bool landed = p.y < 0 && transform.position.y >= 0;
            if (landed) p.y = 0;
            transform.position = p;
            return landed ? CollisionFlags.Below : CollisionFlags.None;
        }
    }

    public partial class CapsuleCollider : Collider
    {
        public CapsuleCollider(IntPtr pointer) : base(pointer) { }
        public CapsuleCollider() { }
        /// <summary>
        /// Raycasts and bounds use the base collider's size, not these values.
        /// </summary>
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2;
        public int direction { get; set; } = 1;
        public Vector3 center { get; set; }
    }

    public partial class TerrainCollider : Collider
    {
        public TerrainCollider(IntPtr pointer) : base(pointer) { }
        public TerrainCollider() { }
    }

    public partial class TerrainData : Object
    {
        public TerrainData(IntPtr pointer) : base(pointer) { }
        public TerrainData() { }
    }

    public partial class Terrain : Behaviour
    {
        public Terrain(IntPtr pointer) : base(pointer) { }
        public Terrain() { }
        public TerrainData terrainData { get; set; }
        /// <summary>The first active terrain in the scene.</summary>
        public static Terrain activeTerrain => FindObjectOfType<Terrain>();
    }

    public partial struct RaycastHit
    {
        public Vector3 point;
        public float distance;
        public Collider collider;
        public Transform transform => collider?.transform;
    }

    /// <summary>Queries over collider bounds; nothing is simulated.</summary>
    public static partial class Physics
    {
        public static Vector3 gravity { get; set; } = new(0, -9.81f, 0);
        private static readonly HashSet<(Collider, Collider)> ignored = new();

        public static void IgnoreCollision(Collider a, Collider b, bool ignore = true)
        {
            if (ignore) ignored.Add((a, b)); else ignored.Remove((a, b));
        }

        public static bool Raycast(Ray ray, out RaycastHit hit) => Raycast(ray, out hit, float.PositiveInfinity);

        /// <summary>The nearest active collider whose bounds the ray enters within maxDistance.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance)
        {
            hit = default;
            float best = maxDistance;
            foreach (Collider c in FindColliders())
            {
                // The test is against the axis-aligned box, not the collider's real shape.
                if (!Enter(c.bounds, ray, out float d) || d > best) continue;
                best = d;
                hit = new RaycastHit { collider = c, distance = d, point = ray.GetPoint(d) };
            }
            return hit.collider != null;
        }

        private static IEnumerable<Collider> FindColliders() => Object.FindObjectsOfType<Collider>().Where(c => c.enabled);

        private static bool Enter(Bounds b, Ray r, out float distance)
        {
            float near = 0, far = float.PositiveInfinity;
            distance = 0;
            for (int i = 0; i < 3; i++)
            {
                float o = i == 0 ? r.origin.x : i == 1 ? r.origin.y : r.origin.z;
                float d = i == 0 ? r.direction.x : i == 1 ? r.direction.y : r.direction.z;
                float lo = i == 0 ? b.min.x : i == 1 ? b.min.y : b.min.z, hi = i == 0 ? b.max.x : i == 1 ? b.max.y : b.max.z;
                if (Math.Abs(d) < 1e-9f) { if (o < lo || o > hi) return false; continue; }
                float t1 = (lo - o) / d, t2 = (hi - o) / d;
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
                if (near > far) return false;
            }
            // An origin inside a box gives a hit at distance 0, whereas Unity does not report
            // colliders that a ray starts inside.
            distance = near;
            return true;
        }
    }

    public static partial class Screen
    {
        public static int width { get; set; } = 1920;
        public static int height { get; set; } = 1080;
    }

    /// <summary>A pinhole camera: it turns screen points into rays; it draws nothing.</summary>
    public partial class Camera : Behaviour
    {
        public Camera(IntPtr pointer) : base(pointer) { }
        public Camera() { }
        public float farClipPlane { get; set; } = 1000;
        public float fieldOfView { get; set; } = 60;

        /// <summary>The first enabled camera tagged MainCamera, else (scenes here carry no tags) the first enabled camera.</summary>
        public static Camera main
        {
            get
            {
                Camera[] all = FindObjectsOfType<Camera>();
                // When no camera is tagged, this returns any camera, where Unity would return
                // null.
                return all.FirstOrDefault(c => c.CompareTag("MainCamera")) ?? all.FirstOrDefault();
            }
        }

        public Ray ScreenPointToRay(Vector3 p)
        {
            float t = Mathf.Tan(fieldOfView * Mathf.Deg2Rad / 2), aspect = (float)Screen.width / Screen.height;
            var local = new Vector3((p.x / Screen.width * 2 - 1) * t * aspect, (p.y / Screen.height * 2 - 1) * t, 1);
            // The ray starts at the camera position, not on the near clip plane as in Unity.
            return new Ray(transform.position, transform.rotation * local);
        }
    }

    public partial class Material : Object
    {
        public Material(IntPtr pointer) : base(pointer) { }
        public Material() { }
        public Color color { get; set; } = Color.white;
    }

    /// <summary>Holds what it would draw.</summary>
    public partial class Renderer : Component
    {
        private Material own;
        public Renderer(IntPtr pointer) : base(pointer) { }
        public Renderer() { }
        public bool enabled { get; set; } = true;
        public Material material { get => own ??= new Material(); set => own = value; }
    }

    public partial class MeshRenderer : Renderer
    {
        public MeshRenderer(IntPtr pointer) : base(pointer) { }
        public MeshRenderer() { }
    }

    public partial class LineRenderer : Renderer
    {
        private readonly Dictionary<int, Vector3> points = new();
        public LineRenderer(IntPtr pointer) : base(pointer) { }
        public LineRenderer() { }
        public void SetPosition(int index, Vector3 position) => points[index] = position;
    }

    public partial class TextMesh : Component
    {
        public TextMesh(IntPtr pointer) : base(pointer) { }
        public TextMesh() { }
        public string text { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public partial class Animator : Behaviour
    {
        public Animator(IntPtr pointer) : base(pointer) { }
        public Animator() { }
    }

    public partial class AudioSource : Behaviour
    {
        public AudioSource(IntPtr pointer) : base(pointer) { }
        public AudioSource() { }
    }

    public partial class Rigidbody2D : Component
    {
        public Rigidbody2D(IntPtr pointer) : base(pointer) { }
        public Rigidbody2D() { }
        public Vector2 velocity { get; set; }
    }
}

namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode { Off, On, TwoSided, ShadowsOnly }
}

namespace UnityEngine.UI
{
    /// <summary>A UI widget; it draws nothing and holds its values.</summary>
    public partial class Image : Behaviour
    {
        public Image(IntPtr pointer) : base(pointer) { }
        public Image() { }
        public Color color { get; set; } = Color.white;
    }

    public partial class Text : Behaviour
    {
        public Text(IntPtr pointer) : base(pointer) { }
        public Text() { }
        public string text { get; set; } = "";
        public Color color { get; set; } = Color.black;
    }

    /// <summary>A button: Click() raises onClick as a press would.</summary>
    public partial class Button : Behaviour
    {
        public Button(IntPtr pointer) : base(pointer) { }
        public Button() { }
        public bool interactable { get; set; } = true;
        public Events.UnityEvent onClick { get; set; } = new();
        public void Click() { if (interactable && isActiveAndEnabled) onClick.Invoke(); }
    }

    public partial class Scrollbar : Behaviour
    {
        public Scrollbar(IntPtr pointer) : base(pointer) { }
        public Scrollbar() { }
        public float value { get; set; }
    }

    public partial class InputField : Behaviour
    {
        public InputField(IntPtr pointer) : base(pointer) { }
        public InputField() { }
        public string text { get; set; } = "";
    }

    public partial class Toggle : Behaviour
    {
        public Toggle(IntPtr pointer) : base(pointer) { }
        public Toggle() { }
    }
}
