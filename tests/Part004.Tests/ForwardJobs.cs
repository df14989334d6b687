// The FORWARD jobs of 004's first half: the wrappers' bodies only call into the native runtime, so
// the test is that the engine's messages reach the native methods by handle on the component's own
// native object, and that the field views round-trip through native memory.
using System;
using System.Linq;
using System.Reflection;
using Il2CppInterop.Runtime.StandIn;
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
    public class ForwardJobs
    {
        public static TheoryData<Type> Wrappers => new()
        {
            typeof(OwnerBehaviour), typeof(ObserverBehaviour), typeof(CanvasUI), typeof(PlayerUI), typeof(Npc),
            typeof(RedBallPredicted), typeof(PlayerControllerScript), typeof(TankHealth), typeof(PlayerControllerUnreliable),
            typeof(PlayerControllerReliable), typeof(PlayerControllerHybrid), typeof(PlayerControllerRBUnreliable),
            typeof(PerlinNoise), typeof(Hex2DPlayer),
        };

        static readonly string[] Messages = { "_ctor", "Awake", "OnEnable", "Start", "Update", "FixedUpdate", "LateUpdate", "OnGUI" };

        [Theory]
        [MemberData(nameof(Wrappers))]
        public void Engine_calls_reach_the_native_methods_by_handle_and_field_views_round_trip(Type type)
        {
            EngineHost.Reset();
            Component c = new GameObject(type.Name).AddComponent(type);
            EngineHost.Step();

            FieldInfo[] handles = type.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .Where(f => Messages.Any(m => f.Name.StartsWith("NativeMethodInfoPtr_" + m + "_"))).ToArray();
            Assert.Contains(handles, f => f.Name.StartsWith("NativeMethodInfoPtr__ctor_"));
            foreach (FieldInfo f in handles)
            {
                var method = (IntPtr)f.GetValue(null);
                Assert.NotEqual(IntPtr.Zero, method);
                Assert.True(NativeRuntime.Invocations.Any(i => i.Method == method && i.Instance == c.Pointer), $"{type.Name}: {f.Name} not invoked");
            }

            int checkedViews = 0;
            foreach (PropertyInfo p in type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)
                         .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && !p.Name.StartsWith("Network")))
            {
                object value = Sample(p.PropertyType, checkedViews);
                if (value == null) continue;
                p.SetValue(c, value);
                Assert.Equal(value, p.GetValue(c));
                checkedViews++;
            }
            Assert.True(checkedViews > 0 || !type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly).Any(p => p.CanWrite), type.Name);
        }

        static object Sample(Type t, int i) =>
            t == typeof(float) ? 1.5f + i : t == typeof(int) ? 7 + i : t == typeof(bool) ? true : t == typeof(double) ? 2.5 + i
            : t == typeof(uint) ? 9u + (uint)i : t == typeof(byte) ? (byte)(3 + i) : t == typeof(ulong) ? 11ul + (ulong)i
            : t == typeof(string) ? "s" + i : t == typeof(Vector3) ? new Vector3(1, 2, 3 + i) : t == typeof(Color) ? new Color(0.1f, 0.2f, 0.3f, 0.4f)
            : t == typeof(Quaternion) ? Quaternion.Euler(0, 10 + i, 0) : t.IsEnum ? Enum.GetValues(t).Cast<object>().Last()
            : typeof(Component).IsAssignableFrom(t) && !t.IsAbstract ? new GameObject("ref" + i).AddComponent(t) : null;
    }
}
