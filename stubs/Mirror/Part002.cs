// Replacement for the core networking library (Mirror): what 002_Mirror uses of it, written from
// the callers. Also the types 002 shares with 004 (discovery request/response, room manager and
// player, discovery base, UI graph base, transform base, interest management, diagnostics), each
// written once here in the shape both parts need.
using System;
using System.Collections.Generic;
using System.Linq;
using Il2CppInterop.Runtime;
using UnityEngine;
using ConnectionSet = Il2CppSystem.Collections.Generic.HashSet<Mirror.NetworkConnectionToClient>;

namespace Mirror
{
    /// <summary>Which parts of a transform changed since the last snapshot sent (one byte of flags).</summary>
    [Flags]
    public enum Changed : byte
    {
        None = 0, PosX = 1, PosY = 2, PosZ = 4, CompressRot = 8, RotX = 16, RotY = 32, RotZ = 64, Scale = 128,
    }

    /// <summary>A transform's state at a time: read through pointers, so a plain unmanaged struct.</summary>
    public partial struct TransformSnapshot
    {
        public double remoteTime, localTime;
        public Vector3 position;
        public Quaternion rotation;
        public Vector3 scale;
    }

    /// <summary>The node (zone) an identity is in; <see cref="SpawnCenter"/> is its spawn point there.</summary>
    public sealed partial class IdentityNode
    {
        public Vector3 SpawnCenter;
    }

    public sealed partial class NetworkIdentity
    {
        [NonSerialized] private IdentityNode currentNode;

        /// <summary>Never null: first read, it is a node centred where the identity is then (its spawn point).</summary>
        public IdentityNode CurrentNode
        {
            get => currentNode ??= new IdentityNode { SpawnCenter = transform.position };
            set => currentNode = value;
        }

        /// <summary>Asks the server again which connections observe this identity (the match's interest management decides).</summary>
        public void RebuildObserversForMatch() => NetworkServer.RebuildObservers(this, false);
    }

    public static partial class NetworkServer
    {
        /// <summary>The scene's interest management (it registers itself on Awake); null: every ready connection sees everything.</summary>
        public static InterestManagement aoi;

        /// <summary>Whether a connection gets to see an identity it is shown: its owner always; else the interest management's check.</summary>
        internal static bool Sees(NetworkIdentity identity, NetworkConnectionToClient conn) =>
            aoi == null || identity.connectionToClient == conn || aoi.OnCheckObserver(identity, conn);

        /// <summary>
        /// Works out the identity's observers again: the owner plus what the interest management
        /// adds (without one, every connection); ready ones are shown it, dropped ones told it is gone.
        /// </summary>
        public static void RebuildObservers(NetworkIdentity identity, bool initialize)
        {
            if (identity == null || !identity.isSpawned) return;
            var wanted = new ConnectionSet();
            if (identity.connectionToClient != null) wanted.Add(identity.connectionToClient);
            if (aoi != null) aoi.OnRebuildObservers(identity, wanted);
            else foreach (NetworkConnectionToClient c in connections.Values) wanted.Add(c);
            foreach (NetworkConnectionToClient conn in connections.Values.ToList())
            {
                bool sees = conn.isReady && wanted.Contains(conn), saw = identity.observers.ContainsKey(conn.connectionId);
                if (sees && !saw)
                {
                    identity.observers[conn.connectionId] = conn;
                    conn.Send(SpawnMessageFor(identity, conn));
                }
                else if (!sees && saw)
                {
                    identity.observers.Remove(conn.connectionId);
                    if (conn != localConnection) conn.Send(new ObjectDestroyMessage { netId = identity.netId });
                }
            }
        }
    }

    /// <summary>Decides who observes what on the server; the base lets every ready connection see everything.</summary>
    public partial class InterestManagement : MonoBehaviour
    {
        public InterestManagement(IntPtr pointer) : base(pointer) { }
        public InterestManagement() { }

        protected virtual void Awake() => NetworkServer.aoi = this;
        protected virtual void OnDestroy() { if (NetworkServer.aoi == this) NetworkServer.aoi = null; }

        /// <summary>Whether a connection that is new to the identity may see it.</summary>
        public virtual bool OnCheckObserver(NetworkIdentity identity, NetworkConnectionToClient newObserver) => true;

        /// <summary>Adds the connections that should observe the identity.</summary>
        public virtual void OnRebuildObservers(NetworkIdentity identity, ConnectionSet newObservers)
        {
            foreach (NetworkConnectionToClient conn in NetworkServer.connections.Values) if (conn.isReady) newObservers.Add(conn);
        }

        /// <summary>Forgets its state; the server calls it when it shuts down.</summary>
        public virtual void ResetState() { }

        /// <summary>Rebuilds the observers of every spawned identity.</summary>
        protected void RebuildAll()
        {
            foreach (NetworkIdentity identity in NetworkServer.spawned.Values.ToList()) NetworkServer.RebuildObservers(identity, false);
        }
    }

    public static partial class Utils
    {
        /// <summary>
        /// The cells of the cube around <paramref name="center"/>, <paramref name="ring"/> + 1 cells
        /// out on each axis: ring 0 is the centre cell and its 26 neighbours.
        /// </summary>
        public static IEnumerable<(int, int, int)> Generic3DBounds(Vector3Int center, int ring)
        {
            int r = Math.Max(ring, 0) + 1;
            for (int x = -r; x <= r; x++)
                for (int y = -r; y <= r; y++)
                    for (int z = -r; z <= r; z++)
                        yield return (center.x + x, center.y + y, center.z + z);
        }
    }

    /// <summary>Message statistics: 002's bandwidth graph takes its message info.</summary>
    public static partial class NetworkDiagnostics
    {
        public partial class MessageInfo : Il2CppSystem.ValueType
        {
            public MessageInfo(IntPtr pointer) : base(pointer) { }
            public MessageInfo() { }
        }
    }

    /// <summary>The base of the on-screen graphs.</summary>
    public partial class BaseUIGraph : MonoBehaviour
    {
        public BaseUIGraph(IntPtr pointer) : base(pointer) { }
        public BaseUIGraph() { }
        public virtual void OnValidate() { }
    }

    /// <summary>The base of the transform-sync components.</summary>
    public partial class NetworkTransformBase : NetworkBehaviour
    {
        public NetworkTransformBase(IntPtr pointer) : base(pointer) { }
        public NetworkTransformBase() { }
        public virtual void Configure() { }
    }

    /// <summary>A network manager with a room (lobby) before the game.</summary>
    public partial class NetworkRoomManager : NetworkManager
    {
        public NetworkRoomManager(IntPtr pointer) : base(pointer) { }
        public NetworkRoomManager() { }
    }

    /// <summary>A player's object while in the room.</summary>
    public partial class NetworkRoomPlayer : NetworkBehaviour
    {
        public NetworkRoomPlayer(IntPtr pointer) : base(pointer) { }
        public NetworkRoomPlayer() { }
        public virtual void OnClientEnterRoom() { }
        public virtual void OnClientExitRoom() { }
        public virtual void OnGUI() { }
    }
}

namespace Mirror.Discovery
{
    /// <summary>What a client broadcasts to find servers: read by value, so an unmanaged struct.</summary>
    public partial struct ServerRequest
    {
    }

    /// <summary>A server's answer: a wrapped native value.</summary>
    public partial class ServerResponse : Il2CppSystem.ValueType
    {
        public ServerResponse(IntPtr pointer) : base(pointer) { }
        public ServerResponse() { }
    }

    /// <summary>
    /// LAN discovery within this one process: a discovering component's request (<see cref="GetRequest"/>)
    /// reaches every advertising one, whose answer (<see cref="ProcessRequest"/>) comes back to
    /// <see cref="ProcessResponse"/>. No sockets.
    /// </summary>
    public partial class NetworkDiscoveryBase<Request, Response> : MonoBehaviour
    {
        private static readonly List<NetworkDiscoveryBase<Request, Response>> advertisers = new();

        public NetworkDiscoveryBase(IntPtr pointer) : base(pointer) { }
        public NetworkDiscoveryBase() { }

        public void AdvertiseServer() { if (!advertisers.Contains(this)) advertisers.Add(this); }
        public void StopDiscovery() => advertisers.Remove(this);

        /// <summary>Sends a request to every advertising server and hands each answer to <see cref="ProcessResponse"/>.</summary>
        public void StartDiscovery()
        {
            Request request = GetRequest();
            foreach (NetworkDiscoveryBase<Request, Response> server in advertisers.Where(a => a != null).ToList())
            {
                Response response = server.ProcessRequest(request, EndPoint());
                if (response != null) ProcessResponse(response, EndPoint());
            }
        }

        private static Il2CppSystem.Net.IPEndPoint EndPoint() =>
            new(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Il2CppSystem.Net.IPEndPoint>.NativeClassPtr));

        public virtual Request GetRequest() => default;
        public virtual Response ProcessRequest(Request request, Il2CppSystem.Net.IPEndPoint endpoint) => default;
        public virtual void ProcessResponse(Response response, Il2CppSystem.Net.IPEndPoint endpoint) { }
        protected virtual void OnDestroy() => StopDiscovery();
    }
}
