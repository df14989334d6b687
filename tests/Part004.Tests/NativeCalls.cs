// 004's wrappers (the examples' components, the room's reward and spawner, PeldaRia's netcode
// benchmark, the generated readers and writers), joined to the runtime stand-in: the engine's
// messages and the callers' calls reach the native methods by handle on the component's own native
// object (or as static calls), and the field views round-trip through native memory.
using System;
using System.Linq;
using System.Reflection;
using Il2CppInterop.Runtime.StandIn;
using static Il2CppInterop.Runtime.StandIn.NativeRuntime;
using Mirror.Examples.AssignAuthority;
using Mirror.Examples.Basic;
using Mirror.Examples.BenchmarkIdle;
using Mirror.Examples.BilliardsPredicted;
using Mirror.Examples.CharacterSelection;
using Mirror.Examples.Common.Controllers.Player;
using Mirror.Examples.Common.Controllers.Tank;
using Mirror.Examples.Hex2D;
using UnityEngine;
using Xunit;

namespace Part004.Tests
{
    /// <summary>
    /// Checks that each listed component type, once added to a new GameObject and stepped once, has
    /// had its constructor and engine-message handles invoked on its own native pointer, and that
    /// its read/write properties keep the values set on them. The second test calls static wrappers
    /// and generated reader/writer methods directly. It then checks the invocation log for each
    /// matching handle with a zero instance, or with the expected argument. Handles are read by
    /// reflection from static fields whose names begin with NativeMethodInfoPtr_, and each test
    /// calls EngineHost.Reset before creating anything.
    /// </summary>
    public class NativeCalls
    {
        /// <summary>
        /// One theory case per type. Any type added here must have a _ctor handle field, and it
        /// must either yield at least one checkable property or have no public writable instance
        /// property.
        /// </summary>
        public static TheoryData<Type> Wrappers => new()
        {
            typeof(OwnerBehaviour), typeof(ObserverBehaviour), typeof(CanvasUI), typeof(PlayerUI), typeof(Npc),
            typeof(RedBallPredicted), typeof(PlayerControllerScript), typeof(TankHealth), typeof(PlayerControllerUnreliable),
            typeof(PlayerControllerReliable), typeof(PlayerControllerHybrid), typeof(PlayerControllerRBUnreliable),
            typeof(PerlinNoise), typeof(Hex2DPlayer),
            typeof(Mirror.Examples.MultipleAdditiveScenes.MultiSceneNetManager), typeof(Mirror.Examples.MultipleAdditiveScenes.PhysicsCollision),
            typeof(Mirror.Examples.MultipleMatch.PlayerGUI), typeof(Mirror.Examples.NetworkRoom.NetworkRoomPlayerExt),
            typeof(Mirror.Examples.NetworkRoom.PlayerScore),
            typeof(Mirror.Examples.PredictionBenchmark.PlayerForce), typeof(Mirror.Examples.SnapshotInterpolationDemo.ServerCube),
            typeof(Mirror.Examples.SyncDir.Player), typeof(Mirror.Examples.TanksHybrid.Tank),
            typeof(Mirror.Examples.TopDownShooter.EnemyTopDown), typeof(Mirror.Examples.TopDownShooter.RespawnPortal),
        };

        /// <summary>
        /// Each entry becomes the prefix "NativeMethodInfoPtr_" + entry + "_". The trailing
        /// underscore keeps "Update" from matching a field such as NativeMethodInfoPtr_UpdateFoo_,
        /// and "_ctor" gives the double underscore in NativeMethodInfoPtr__ctor_.
        /// </summary>
        static readonly string[] Messages = { "_ctor", "Awake", "OnEnable", "Start", "Update", "FixedUpdate", "LateUpdate", "OnGUI" };

        [Theory]
        [MemberData(nameof(Wrappers))]
        public void Engine_calls_reach_the_native_methods_by_handle_and_field_views_round_trip(Type type)
        {
            EngineHost.Reset();
            Component c = new GameObject(type.Name).AddComponent(type);
            // A single step runs after the component is added and before the log is read, so every
            // handle selected below must have been invoked by then.
            EngineHost.Step();

            FieldInfo[] handles = type.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .Where(f => Messages.Any(m => f.Name.StartsWith("NativeMethodInfoPtr_" + m + "_"))).ToArray();
            // Requiring the constructor handle keeps the loop below from passing on an empty set.
            Assert.Contains(handles, f => f.Name.StartsWith("NativeMethodInfoPtr__ctor_"));
            foreach (FieldInfo f in handles)
            {
                var method = (IntPtr)f.GetValue(null);
                Assert.NotEqual(IntPtr.Zero, method);
                // The match needs both the handle and c.Pointer, so a static call or a call on
                // another object does not count.
                Assert.True(NativeRuntime.Invocations.Any(i => i.Method == method && i.Instance == c.Pointer), $"{type.Name}: {f.Name} not invoked");
            }

            int checkedViews = 0;
            // Only public, declared-only, non-indexed properties with both accessors are tried,
            // and names starting with "Network" are skipped.
            foreach (PropertyInfo p in type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)
                         .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && !p.Name.StartsWith("Network")))
            {
                // Passing checkedViews makes consecutive properties of one type get different
                // values. A null result means the type is unsupported, and that property is
                // neither set nor counted.
                object value = Sample(p.PropertyType, checkedViews);
                if (value == null) continue;
                p.SetValue(c, value);
                Assert.Equal(value, p.GetValue(c));
                checkedViews++;
            }
            // This fails when a type has public writable properties but none of them was checked,
            // for example when all are Network-prefixed or of unsupported types.
            Assert.True(checkedViews > 0 || !type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly).Any(p => p.CanWrite), type.Name);
        }

        /// <summary>
        /// Only static non-public fields are searched, and the first name with the prefix wins.
        /// First throws InvalidOperationException when no field matches.
        /// </summary>
        static IntPtr Handle(Type t, string name) =>
            (IntPtr)t.GetFields(BindingFlags.Static | BindingFlags.NonPublic).First(f => f.Name.StartsWith(name)).GetValue(null);

        /// <summary>
        /// Static calls are checked by passing IntPtr.Zero as the instance. Handle is re-evaluated
        /// for every log entry the lambda visits.
        /// </summary>
        static bool Reached(Type t, string handle, IntPtr instance) => NativeRuntime.Invocations.Any(i => i.Method == Handle(t, handle) && i.Instance == instance);

        [Fact]
        public void Static_wrappers_and_the_generated_readers_writers_reach_their_native_methods()
        {
            EngineHost.Reset();
            var reward = new GameObject("Reward").AddComponent<Mirror.Examples.NetworkRoom.Reward>();
            Assert.True(Reached(reward.GetType(), "NativeMethodInfoPtr_Constructor", reward.Pointer));
            // OnTriggerEnter is sent with a new BoxCollider and must reach the handle on the
            // reward's own pointer.
            EngineHost.Send(reward, "OnTriggerEnter", new GameObject("Box").AddComponent<BoxCollider>());
            Assert.True(Reached(reward.GetType(), "NativeMethodInfoPtr_OnTriggerEnter", reward.Pointer));

            Type spawner = typeof(Mirror.Examples.NetworkRoom.Spawner);
            Mirror.Examples.NetworkRoom.Spawner.ClearPool();
            Mirror.Examples.NetworkRoom.Spawner.SpawnReward();
            Assert.True(Reached(spawner, "NativeMethodInfoPtr_ClearPool", IntPtr.Zero) && Reached(spawner, "NativeMethodInfoPtr_SpawnReward", IntPtr.Zero));

            PeldaRia.NetcodeBenchmark.SinRandomMoveWrapper.CreateDefault();
            Assert.True(Reached(typeof(PeldaRia.NetcodeBenchmark.SinRandomMoveWrapper), "NativeMethodInfoPtr_CreateDefault", IntPtr.Zero));

            Type code = typeof(Mirror.GeneratedNetworkCode);
            Mirror.GeneratedNetworkCode.InitReadWriters();
            Assert.True(Reached(code, "NativeMethodInfoPtr_InitReadWriters", IntPtr.Zero));
            var reader = new Mirror.NetworkReader(new byte[0]);
            // One parameter is declared for the read handle before the call; the last log entry
            // must then carry the reader's native pointer as Args[0].
            DeclareParameterCount(Handle(code, "NativeMethodInfoPtr__Read_Mirror_TimeSnapshotMessage"), 1);
            Mirror.GeneratedNetworkCode._Read_Mirror_TimeSnapshotMessage(reader);
            // Last() assumes the read call is the most recent entry in the log.
            Invocation read = NativeRuntime.Invocations.Last();
            Assert.Equal(Handle(code, "NativeMethodInfoPtr__Read_Mirror_TimeSnapshotMessage"), read.Method);
            Assert.Equal(reader.Pointer, read.Args[0]);
        }

        /// <summary>
        /// Sample offsets numeric values by i; for i = 2 it gives 3.5f, 9, 4.5, 11u, (byte)5, 13ul,
        /// "s2" and Vector3(1, 2, 5). Bool is always true and Color is fixed. An enum gets its last
        /// declared value, and a concrete Component type gets a new component on a fresh
        /// GameObject; any other type gives null.
        /// </summary>
        static object Sample(Type t, int i) =>
            t == typeof(float) ? 1.5f + i : t == typeof(int) ? 7 + i : t == typeof(bool) ? true : t == typeof(double) ? 2.5 + i
            : t == typeof(uint) ? 9u + (uint)i : t == typeof(byte) ? (byte)(3 + i) : t == typeof(ulong) ? 11ul + (ulong)i
            : t == typeof(string) ? "s" + i : t == typeof(Vector3) ? new Vector3(1, 2, 3 + i) : t == typeof(Color) ? new Color(0.1f, 0.2f, 0.3f, 0.4f)
            : t == typeof(Quaternion) ? Quaternion.Euler(0, 10 + i, 0) : t.IsEnum ? Enum.GetValues(t).Cast<object>().Last()
            : typeof(Component).IsAssignableFrom(t) && !t.IsAbstract ? new GameObject("ref" + i).AddComponent(t) : null;
    }
}
