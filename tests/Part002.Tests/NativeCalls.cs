// 002_Mirror's wrappers (console, graphs, hotkey, ping display, transform sync, discovery, the
// components, prediction helpers, Grid3D, the script-type table) joined to the runtime stand-in: the
// engine's (or the caller's) call reaches the native method by the handle the wrapper resolved, and
// field views round-trip.
using System;
using System.Linq;
using System.Reflection;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.StandIn;
using Mirror;
using Mirror.Discovery;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

namespace Part002.Tests
{
    /// <summary>
    /// Each test finds native calls by pairing an instance pointer with the method handle that the
    /// wrapper type keeps in its own static field. A call routed to the wrong handle, or made
    /// twice, fails an exact count.
    /// </summary>
    public class NativeCalls
    {
        /// <summary>The handle a wrapper stored for its native method whose name starts so.</summary>
        internal static IntPtr Handle(Type type, string name) =>
            (IntPtr)type.GetFields(BindingFlags.Static | BindingFlags.NonPublic).Single(f => f.Name.StartsWith("NativeMethodInfoPtr_" + name + "_")).GetValue(null);

        /// <summary>
        /// Returns every logged call whose instance and method both match. Static calls are found
        /// by passing IntPtr.Zero as the instance, as the static-helper test does at its asserts.
        /// </summary>
        internal static NativeRuntime.Invocation[] Calls(IntPtr instance, IntPtr method) =>
            NativeRuntime.Invocations.Where(c => c.Instance == instance && c.Method == method).ToArray();

        /// <summary>
        /// These are the engine message names the theory may check. Only those the tested type
        /// declares itself are asserted (see the filter below), so the list can hold messages that
        /// some types lack.
        /// </summary>
        private static readonly string[] Messages = { "Awake", "OnEnable", "Start", "FixedUpdate", "Update", "LateUpdate", "OnGUI", "OnDestroy" };

        /// <summary>
        /// Each of these five types is driven through a whole component lifetime on the engine, not
        /// called directly.
        /// </summary>
        [Theory]
        [InlineData(typeof(GUIConsole))]
        [InlineData(typeof(NetworkBandwidthGraph))]
        [InlineData(typeof(ToggleHotkey))]
        [InlineData(typeof(NetworkPingDisplay))]
        [InlineData(typeof(NetworkTransformUnreliable))]
        public void Engine_messages_reach_the_native_methods_by_their_handles(Type type)
        {
            // Reset first, so the steps below run only the component created here.
            EngineHost.Reset();
            var go = new GameObject(type.Name);
            // AddComponent builds the wrapper, and the assert below requires this to cause exactly
            // one call on the native constructor handle.
            var component = (MonoBehaviour)go.AddComponent(type);
            // Two frames, then a destroy followed by one more frame, give both the start-up and
            // per-frame messages a chance to run, and let OnDestroy arrive once the destroy takes
            // effect.
            EngineHost.Step(2);
            Object.Destroy(go);
            EngineHost.Step();

            Assert.Single(Calls(component.Pointer, Handle(type, "_ctor")));
            // DeclaredOnly together with Type.EmptyTypes keeps only the parameterless messages the
            // type itself defines, not inherited ones. The NotEmpty check makes a type with none
            // fail rather than pass with nothing tested.
            string[] declared = Messages.Where(m => type.GetMethod(m, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.EmptyTypes) != null).ToArray();
            Assert.NotEmpty(declared);
            // NotEmpty rather than Single, because per-frame messages such as Update run on each
            // stepped frame.
            foreach (string message in declared)
                Assert.NotEmpty(Calls(component.Pointer, Handle(type, message)));
        }

        [Fact]
        public void Base_calls_OnValidate_Configure_and_the_bandwidth_callbacks_reach_their_handles()
        {
            // OnValidate is called through the BaseUIGraph reference, but its handle is looked up
            // on the concrete type, so each override must reach its own native method.
            foreach (BaseUIGraph graph in new BaseUIGraph[] { new FpsMinMaxAvgGraph(), new NetworkPingGraph(), new NetworkBandwidthGraph() })
            {
                graph.OnValidate();
                Assert.Single(Calls(graph.Pointer, Handle(graph.GetType(), "OnValidate")));
            }
            // Same pattern for Configure: a call through the base type must land on
            // NetworkTransformUnreliable's handle.
            NetworkTransformBase transform = new NetworkTransformUnreliable();
            transform.Configure();
            Assert.Single(Calls(transform.Pointer, Handle(typeof(NetworkTransformUnreliable), "Configure")));

            var bandwidth = new NetworkBandwidthGraph();
            var info = new NetworkDiagnostics.MessageInfo();
            // A parameter count is declared before the calls whose Args are read; here the count
            // is one, for the MessageInfo.
            foreach (string name in new[] { "OnSend", "OnReceive" })
                NativeRuntime.DeclareParameterCount(Handle(typeof(NetworkBandwidthGraph), name), 1);
            bandwidth.OnSend(info);
            bandwidth.OnReceive(info);
            // MessageInfo is a value type, so the recorded argument is the unboxed data pointer
            // (il2cpp_object_unbox), not the boxed object's pointer.
            foreach (string name in new[] { "OnSend", "OnReceive" })
                Assert.Equal(IL2CPP.il2cpp_object_unbox(info.Pointer), Assert.Single(Calls(bandwidth.Pointer, Handle(typeof(NetworkBandwidthGraph), name))).Args[0]);
        }

        [Fact]
        public void Discovery_asks_GetRequest_the_server_answers_by_ProcessRequest_and_each_answer_reaches_ProcessResponse()
        {
            // Reset clears the engine, so the discovery components below are the only ones
            // stepping.
            EngineHost.Reset();
            var server = new GameObject("server").AddComponent<NetworkDiscovery>();
            var client = new GameObject("client").AddComponent<NetworkDiscovery>();
            // The server advertises before the client searches, so the single StartDiscovery call
            // below can collect its answer.
            server.AdvertiseServer();
            IntPtr request = Handle(typeof(NetworkDiscovery), "ProcessRequest"), process = Handle(typeof(NetworkDiscovery), "ProcessResponse");
            // ProcessRequest is logged with two arguments; the second must be the sender's
            // IPEndPoint. ProcessResponse is also logged with two arguments: the response, then
            // the endpoint.
            NativeRuntime.DeclareParameterCount(request, 2);
            NativeRuntime.DeclareParameterCount(process, 2);

            // The asserts follow directly, with no step, so the request, the answer and the
            // response handling all complete inside this call.
            client.StartDiscovery();

            Assert.Single(Calls(client.Pointer, Handle(typeof(NetworkDiscovery), "GetRequest")));
            NativeRuntime.Invocation asked = Assert.Single(Calls(server.Pointer, request));
            Assert.Equal("mscorlib.dll:System.Net.IPEndPoint", NativeRuntime.DescribeClass(NativeRuntime.ClassOf(asked.Args[1])));
            NativeRuntime.Invocation answer = Assert.Single(Calls(client.Pointer, process));
            // The ServerResponse argument is a pointer to the struct's data. Subtracting
            // HeaderSize gives the boxed object whose class can be described, and Split(':')[1]
            // drops the assembly part of the description.
            Assert.Equal("Mirror.Discovery.ServerResponse", NativeRuntime.DescribeClass(NativeRuntime.ClassOf(answer.Args[0] - NativeRuntime.HeaderSize)).Split(':')[1]);
            Assert.Equal("mscorlib.dll:System.Net.IPEndPoint", NativeRuntime.DescribeClass(NativeRuntime.ClassOf(answer.Args[1])));
            // The server's constructor call carries no argument block, so its ArgsPointer is zero.
            Assert.Equal(IntPtr.Zero, Assert.Single(Calls(server.Pointer, Handle(typeof(NetworkDiscovery), "_ctor"))).ArgsPointer);
            Object.Destroy(server.gameObject);  // no longer advertised
            EngineHost.Step();
            // A second search after the server is gone must add no ProcessResponse call, so the
            // count stays at one.
            client.StartDiscovery();
            Assert.Single(Calls(client.Pointer, process));
        }

        [Fact]
        public void Components_construct_natively_Weaved_forwards_and_field_views_round_trip()
        {
            // Each entry pairs a component type with whether it has a Weaved method to forward.
            // NetworkLobbyManager is only checked for construction.
            foreach (var (type, weaved) in new[] { (typeof(NetworkName), true), (typeof(NetworkLobbyManager), false), (typeof(NetworkLobbyPlayer), true), (typeof(DistanceInterestManagementCustomRange), true) })
            {
                // The parameterless constructor is expected both to allocate a native object of
                // the class with the same name in Mirror.Components.dll and to call its native
                // constructor once.
                var component = (Il2CppObjectBase)Activator.CreateInstance(type);
                Assert.Equal(IL2CPP.GetIl2CppClass("Mirror.Components.dll", "Mirror", type.Name), NativeRuntime.ClassOf(component.Pointer));
                Assert.Single(Calls(component.Pointer, Handle(type, "_ctor")));
                if (!weaved) continue;
                ((NetworkBehaviour)component).Weaved();
                Assert.Single(Calls(component.Pointer, Handle(type, "Weaved")));
            }

            // A spawned copy of a prefab carries its native fields, references pointing into the copy.
            GameObject prefab = EngineHost.Prefab("Player", typeof(DistanceInterestManagementCustomRange), typeof(PredictedRigidbodyPhysicsGhost));
            // Set a value field and a reference field on the prefab before copying it.
            prefab.GetComponent<DistanceInterestManagementCustomRange>().visRange = 7.5f;
            prefab.GetComponent<PredictedRigidbodyPhysicsGhost>().target = prefab.transform;
            // The float must be copied as is. The target, which pointed at the prefab's own
            // transform, must point at the copy's transform (Assert.Same), not back at the prefab.
            GameObject copy = Object.Instantiate(prefab);
            Assert.Equal(7.5f, copy.GetComponent<DistanceInterestManagementCustomRange>().visRange);
            Assert.Same(copy.transform, copy.GetComponent<PredictedRigidbodyPhysicsGhost>().target);

            // Field views of several types (enum, bool, struct, int) are written through the
            // initializer and read back as one tuple.
            var console = new GUIConsole { hotKey = KeyCode.F12, visible = true, scroll = new Vector2(1, 2), maxLogCount = 7 };
            Assert.Equal((KeyCode.F12, true, new Vector2(1, 2), 7), (console.hotKey, console.visible, console.scroll, console.maxLogCount));
            // The queue wraps a freshly allocated native object of its class, with no constructor
            // run. Only its identity matters: the log field must hand back this same wrapper.
            var queue = new Il2CppSystem.Collections.Generic.Queue<LogEntry>(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Il2CppSystem.Collections.Generic.Queue<LogEntry>>.NativeClassPtr));
            console.log = queue;
            Assert.Same(queue, console.log);
            var entry = new LogEntry { message = "hello", type = LogType.Warning };
            Assert.Equal(("hello", LogType.Warning), (entry.message, entry.type));

            var grid = new Grid3D<NetworkConnectionToClient>();
            // The dictionary is built the same way: allocated only, then stored and read back as
            // the same instance.
            var cells = new Il2CppSystem.Collections.Generic.Dictionary<Vector3Int, Il2CppSystem.Collections.Generic.HashSet<NetworkConnectionToClient>>(
                IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Il2CppSystem.Collections.Generic.Dictionary<Vector3Int, Il2CppSystem.Collections.Generic.HashSet<NetworkConnectionToClient>>>.NativeClassPtr));
            grid.grid = cells;
            Assert.Same(cells, grid.grid);
            grid.ClearNonAlloc();  // a struct method: called on the unboxed value
            // The handle is read from the closed generic type Grid3D<NetworkConnectionToClient>,
            // and the instance is the unboxed pointer, matching the note above.
            Assert.Single(Calls(IL2CPP.il2cpp_object_unbox(grid.Pointer), Handle(typeof(Grid3D<NetworkConnectionToClient>), "ClearNonAlloc")));
        }

        [Fact]
        public void Static_helpers_forward_with_their_arguments()
        {
            IntPtr copy = Handle(typeof(PredictionUtils), "CopyRelativeTransform");
            // Three arguments are logged: the source GameObject, its transform and the
            // destination.
            NativeRuntime.DeclareParameterCount(copy, 3);
            GameObject source = new GameObject("source"), destination = new GameObject("destination");
            PredictionUtils.CopyRelativeTransform(source, source.transform, destination);
            // A static method is logged with a zero instance, which Calls matches by passing
            // IntPtr.Zero.
            NativeRuntime.Invocation call = Assert.Single(Calls(IntPtr.Zero, copy));
            // The arguments are the wrappers' object pointers, in parameter order.
            Assert.Equal(new[] { source.Pointer, source.transform.Pointer, destination.Pointer }, call.Args);

            // An empty buffer is enough; the test only checks that the call is forwarded.
            var reader = new NetworkReader(new byte[0]);
            reader.ReadPredictedSyncData();
            // The read is taken as the latest logged invocation, so nothing may be logged between
            // it and ReadPredictedSyncData.
            NativeRuntime.Invocation read = NativeRuntime.Invocations.Last();
            Assert.NotEqual(IntPtr.Zero, read.Method);  // looked up by name, no longer handle 0
            Assert.EndsWith("PredictedSyncDataReadWrite ReadPredictedSyncData(Mirror.NetworkReader)Mirror.PredictedSyncData", NativeRuntime.DescribeMethod(read.Method));
            // As an extension method, the reader is passed as the first argument.
            Assert.Equal(reader.Pointer, read.Args[0]);

            UnitySourceGeneratedAssemblyMonoScriptTypes_v1.Get();
            // Get is static, so it is also looked up with a zero instance.
            Assert.Single(Calls(IntPtr.Zero, Handle(typeof(UnitySourceGeneratedAssemblyMonoScriptTypes_v1), "Get")));
        }
    }
}
