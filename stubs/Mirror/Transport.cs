// Replacement for the core networking library (Mirror), the library the hosted parts are built on,
// written from the callers in 001-005. The transport base, an in-memory transport (the main client
// and any number of further client connections, "peers", in one process; delivery at the next
// frame's early update), connections, NetworkTime and the per-frame hook into the engine loop.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Mirror
{
    /// <summary>Moves bytes between the server and clients; the events are raised by the transport's early updates.</summary>
    public abstract partial class Transport : MonoBehaviour
    {
        public static Transport active;

        public Action OnClientConnected;
        public Action<ArraySegment<byte>, int> OnClientDataReceived;
        public Action OnClientDisconnected;
        public Action<int> OnServerConnected;
        public Action<int, ArraySegment<byte>, int> OnServerDataReceived;
        public Action<int> OnServerDisconnected;

        protected Transport(IntPtr pointer) : base(pointer) { }
        protected Transport() { }

        public virtual void ClientConnect(string address) { }
        public virtual void ClientSend(ArraySegment<byte> segment, int channelId = Channels.Reliable) { }
        public virtual void ClientDisconnect() { }
        public virtual void ServerStart() { }
        public virtual void ServerSend(int connectionId, ArraySegment<byte> segment, int channelId = Channels.Reliable) { }
        public virtual void ServerDisconnect(int connectionId) { }
        public virtual string ServerGetClientAddress(int connectionId) => "localhost";
        public virtual void ServerStop() { }
        public virtual void ClientEarlyUpdate() { }
        public virtual void ServerEarlyUpdate() { }
        public virtual void Shutdown() { }
    }

    /// <summary>A transport inside this process: the main client plus further client connections that attach and leave.</summary>
    public partial class MemoryTransport : Transport
    {
        private readonly Queue<(int kind, int id, byte[] data)> toServer = new(), toClient = new();
        private readonly Dictionary<int, Peer> peers = new();
        private bool serverActive;
        private int nextId = 1, clientId;

        public MemoryTransport(IntPtr pointer) : base(pointer) { }
        public MemoryTransport() { }

        /// <summary>A client connection on the far side of the transport, driven by a test or the host example.</summary>
        public sealed partial class Peer
        {
            internal MemoryTransport transport;
            public int connectionId { get; internal set; }
            public bool connected { get; internal set; }
            /// <summary>What the server sent this connection, packed (id, then fields).</summary>
            public readonly List<byte[]> inbox = new();

            public void Send<T>(T message) where T : NetworkMessage
            {
                if (connected) transport.toServer.Enqueue((1, connectionId, NetworkMessages.Pack(message)));
            }
            /// <summary>What a client does once connected: ready, then ask for a player.</summary>
            public void Join() { Send(new ReadyMessage()); Send(new AddPlayerMessage()); }
            public void Leave()
            {
                if (!connected) return;
                connected = false;
                transport.toServer.Enqueue((2, connectionId, null));
            }
            /// <summary>The received messages of one type, read back.</summary>
            public List<T> Received<T>()
            {
                ushort id = NetworkMessages.GetId<T>();
                return inbox.Select(b => new NetworkReader(b)).Where(r => r.ReadUShort() == id).Select(r => r.Read<T>()).ToList();
            }
        }

        /// <summary>Attaches a further client connection; the server sees it connect at its next early update.</summary>
        public Peer Attach()
        {
            var peer = new Peer { transport = this, connectionId = nextId++, connected = serverActive };
            if (serverActive) { peers[peer.connectionId] = peer; toServer.Enqueue((0, peer.connectionId, null)); }
            return peer;
        }

        public override void ServerStart() => serverActive = true;

        public override void ClientConnect(string address)
        {
            if (!serverActive) { toClient.Enqueue((2, 0, null)); return; }
            clientId = nextId++;
            toServer.Enqueue((0, clientId, null));
            toClient.Enqueue((0, 0, null));
        }

        public override void ClientSend(ArraySegment<byte> segment, int channelId = Channels.Reliable)
        {
            if (clientId != 0) toServer.Enqueue((1, clientId, segment.ToArray()));
        }

        public override void ClientDisconnect()
        {
            if (clientId == 0) return;
            toServer.Enqueue((2, clientId, null));
            toClient.Enqueue((2, 0, null));
            clientId = 0;
        }

        public override void ServerSend(int connectionId, ArraySegment<byte> segment, int channelId = Channels.Reliable)
        {
            if (connectionId == clientId) toClient.Enqueue((1, 0, segment.ToArray()));
            else if (peers.TryGetValue(connectionId, out Peer p) && p.connected) p.inbox.Add(segment.ToArray());
        }

        public override void ServerDisconnect(int connectionId)
        {
            if (connectionId == clientId) { clientId = 0; toClient.Enqueue((2, 0, null)); }
            else if (peers.Remove(connectionId, out Peer p)) p.connected = false;
            else return;
            toServer.Enqueue((2, connectionId, null));
        }

        public override void ServerStop()
        {
            foreach (int id in peers.Keys.ToList()) ServerDisconnect(id);
            if (clientId != 0) ServerDisconnect(clientId);
            serverActive = false;
            toServer.Clear();
        }

        public override void ServerEarlyUpdate()
        {
            while (serverActive && toServer.Count > 0)
            {
                (int kind, int id, byte[] data) = toServer.Dequeue();
                if (kind == 0) OnServerConnected?.Invoke(id);
                else if (kind == 1) OnServerDataReceived?.Invoke(id, new ArraySegment<byte>(data), Channels.Reliable);
                else { peers.Remove(id); OnServerDisconnected?.Invoke(id); }
            }
        }

        public override void ClientEarlyUpdate()
        {
            while (toClient.Count > 0)
            {
                (int kind, _, byte[] data) = toClient.Dequeue();
                if (kind == 0) OnClientConnected?.Invoke();
                else if (kind == 1) OnClientDataReceived?.Invoke(new ArraySegment<byte>(data), Channels.Reliable);
                else OnClientDisconnected?.Invoke();
            }
        }
    }

    public abstract partial class NetworkConnection : Il2CppSystem.Object
    {
        public int connectionId { get; protected set; }
        public bool isReady { get; internal set; }
        public NetworkIdentity identity { get; internal set; }
        /// <summary>The objects this connection owns (its player among them).</summary>
        public readonly HashSet<NetworkIdentity> owned = new();
        public double rtt => 0;
        public double remoteTimestampVar => 0;
        public virtual string address => "localhost";

        protected NetworkConnection(IntPtr pointer) : base(pointer) { }
        protected NetworkConnection() { }
        protected NetworkConnection(int connectionId) { this.connectionId = connectionId; }

        public void Send<T>(T message, int channelId = Channels.Reliable) where T : NetworkMessage => SendBytes(NetworkMessages.Pack(message));
        internal abstract void SendBytes(byte[] data);
        public abstract void Disconnect();
        public override string ToString() => $"connection({connectionId})";
    }

    public partial class NetworkConnectionToClient : NetworkConnection
    {
        public NetworkConnectionToClient(IntPtr pointer) : base(pointer) { }
        public NetworkConnectionToClient() { }
        public NetworkConnectionToClient(int connectionId) : base(connectionId) { }
        public override string address => Transport.active?.ServerGetClientAddress(connectionId) ?? "localhost";
        internal override void SendBytes(byte[] data) => Transport.active?.ServerSend(connectionId, data);
        public override void Disconnect() { isReady = false; Transport.active?.ServerDisconnect(connectionId); }
    }

    /// <summary>The host's own client as the server sees it: messages go to the client's local queue.</summary>
    public sealed partial class LocalConnectionToClient : NetworkConnectionToClient
    {
        public LocalConnectionToClient() : base(0) { }
        internal override void SendBytes(byte[] data) => NetworkClient.localQueue.Enqueue(data);
        public override void Disconnect() { isReady = false; NetworkClient.Disconnect(); }
    }

    public partial class NetworkConnectionToServer : NetworkConnection
    {
        public NetworkConnectionToServer(IntPtr pointer) : base(pointer) { }
        public NetworkConnectionToServer() { }
        internal override void SendBytes(byte[] data) => Transport.active?.ClientSend(data);
        public override void Disconnect() => NetworkClient.Disconnect();
    }

    /// <summary>The host's own client's link to the server: messages go to the server's local queue.</summary>
    public sealed partial class LocalConnectionToServer : NetworkConnectionToServer
    {
        internal override void SendBytes(byte[] data) => NetworkServer.localQueue.Enqueue(data);
    }

    /// <summary>One process, one clock: network time is the engine's time.</summary>
    public static partial class NetworkTime
    {
        public static double localTime => Time.timeAsDouble;
        public static double time => localTime;
        public static double rtt => 0;
        public static double offset => 0;
        public static float deltaTime => Time.deltaTime;
    }

    /// <summary>The library's per-frame work, run by the engine loop: receive before the scripts' updates, send synced state after.</summary>
    internal static partial class NetworkLoop
    {
        private static bool hooked;
        internal static void Hook()
        {
            if (hooked) return;
            hooked = true;
            EngineHost.EarlyUpdate += () => { NetworkServer.EarlyUpdate(); NetworkClient.EarlyUpdate(); };
            EngineHost.LateUpdate += NetworkServer.LateUpdate;
        }
    }
}
