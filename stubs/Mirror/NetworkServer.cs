// Replacement for the core networking library (Mirror), the library the hosted parts are built on,
// written from the callers in 001-005. The server: connections, message handlers, spawned objects,
// players, and the synced state it sends each frame. Every ready connection observes
// every object the interest management (Part002.cs), if there is one, lets it see.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Mirror
{
    public static partial class NetworkServer
    {
        private static readonly Dictionary<ushort, Action<NetworkConnectionToClient, NetworkReader>> handlers = new();
        internal static readonly Queue<byte[]> localQueue = new();
        private static uint nextNetId = 1;

        public static bool active { get; private set; }
        public static bool isLoadingScene;
        public static int maxConnections;
        public static readonly Dictionary<int, NetworkConnectionToClient> connections = new();
        public static readonly Dictionary<uint, NetworkIdentity> spawned = new();
        public static LocalConnectionToClient localConnection { get; private set; }
        public static Action<NetworkConnectionToClient> OnConnectedEvent, OnDisconnectedEvent;

        public static void Listen(int maxConns)
        {
            maxConnections = maxConns;
            Transport t = Transport.active ?? throw new InvalidOperationException("No Transport.active to listen on");
            t.OnServerConnected = OnTransportConnected;
            t.OnServerDataReceived = (id, data, _) => { if (connections.TryGetValue(id, out var c)) Handle(c, data.ToArray()); };
            t.OnServerDisconnected = OnTransportDisconnected;
            RegisterHandler<ReadyMessage>((conn, _) => SetClientReady(conn));
            NetworkLoop.Hook();
            t.ServerStart();
            active = true;
        }

        /// <summary>
        /// The requireAuthentication flag is ignored in this stub, so the handler runs for any
        /// connection; Mirror drops such a message from a connection that has not authenticated
        /// when the flag is true.
        /// </summary>
        public static void RegisterHandler<T>(Action<NetworkConnectionToClient, T> handler, bool requireAuthentication = true) where T : NetworkMessage =>
            handlers[NetworkMessages.GetId<T>()] = (conn, reader) => handler(conn, reader.Read<T>());
        public static void ReplaceHandler<T>(Action<NetworkConnectionToClient, T> handler, bool requireAuthentication = true) where T : NetworkMessage =>
            RegisterHandler(handler, requireAuthentication);
        public static void UnregisterHandler<T>() where T : NetworkMessage => handlers.Remove(NetworkMessages.GetId<T>());

        private static void Handle(NetworkConnectionToClient conn, byte[] data)
        {
            var reader = new NetworkReader(data);
            ushort id = reader.ReadUShort();
            if (!handlers.TryGetValue(id, out var handler)) { Debug.LogWarning($"Unknown message id {id} ({NetworkMessages.TypeOf(id)?.Name}) from {conn}"); return; }
            try { handler(conn, reader); }
            catch (Exception e) { Debug.LogException(e); }
        }

        private static void OnTransportConnected(int id)
        {
            if (connections.ContainsKey(id) || connections.Count >= maxConnections) { Transport.active.ServerDisconnect(id); return; }
            AddConnection(new NetworkConnectionToClient(id));
        }

        private static void AddConnection(NetworkConnectionToClient conn)
        {
            connections[conn.connectionId] = conn;
            OnConnectedEvent?.Invoke(conn);
        }

        private static void OnTransportDisconnected(int id)
        {
            if (connections.TryGetValue(id, out NetworkConnectionToClient conn)) RemoveConnection(conn);
        }

        private static void RemoveConnection(NetworkConnectionToClient conn)
        {
            connections.Remove(conn.connectionId);
            conn.isReady = false;
            foreach (NetworkIdentity id in spawned.Values) id.observers.Remove(conn.connectionId);
            if (OnDisconnectedEvent != null) OnDisconnectedEvent(conn);
            else DestroyPlayerForConnection(conn);
        }

        /// <summary>The host's own client joins: connection 0, through local queues.</summary>
        internal static void AddLocalConnection(LocalConnectionToClient conn)
        {
            localConnection = conn;
            AddConnection(conn);
        }

        internal static void RemoveLocalConnection()
        {
            if (localConnection == null) return;
            LocalConnectionToClient conn = localConnection;
            localConnection = null;
            localQueue.Clear();
            RemoveConnection(conn);
        }

        /// <summary>
        /// The channelId is ignored in this stub, and every message goes out through conn.Send as
        /// given; Mirror sends it on the channel named.
        /// </summary>
        public static void SendToAll<T>(T message, int channelId = Channels.Reliable, bool sendToReadyOnly = false) where T : NetworkMessage
        {
            foreach (NetworkConnectionToClient conn in connections.Values.ToList())
                if (!sendToReadyOnly || conn.isReady) conn.Send(message);
        }
        public static void SendToReady<T>(T message, int channelId = Channels.Reliable) where T : NetworkMessage => SendToAll(message, channelId, true);

        /// <summary>Marks the connection ready and shows it every spawned object.</summary>
        public static void SetClientReady(NetworkConnectionToClient conn)
        {
            if (conn.isReady) return;
            conn.isReady = true;
            foreach (NetworkIdentity id in spawned.Values.ToList()) Show(id, conn);
        }

        private static void Show(NetworkIdentity identity, NetworkConnectionToClient conn)
        {
            if (!Sees(identity, conn)) return;
            identity.observers[conn.connectionId] = conn;
            conn.Send(SpawnMessageFor(identity, conn));
        }

        internal static SpawnMessage SpawnMessageFor(NetworkIdentity identity, NetworkConnection conn)
        {
            Transform t = identity.transform;
            return new SpawnMessage
            {
                netId = identity.netId, isLocalPlayer = conn.identity == identity, isOwner = identity.connectionToClient == conn,
                sceneId = identity.sceneId, assetId = identity.assetId, position = t.localPosition, rotation = t.localRotation,
                scale = t.localScale, payload = Payload(identity, true),
            };
        }

        /// <summary>Each behaviour's synced state, one length-prefixed block per behaviour.</summary>
        internal static byte[] Payload(NetworkIdentity identity, bool initial)
        {
            var w = new NetworkWriter();
            foreach (NetworkBehaviour nb in identity.NetworkBehaviours)
            {
                var part = new NetworkWriter();
                nb.SerializeSyncVars(part, initial);
                w.WriteBytesAndSize(part.ToArray());
            }
            return w.ToArray();
        }

        public static void Spawn(GameObject obj, GameObject ownerPlayer) => Spawn(obj, ownerPlayer.GetComponent<NetworkIdentity>()?.connectionToClient);

        /// <summary>Gives the object a netId, runs OnStartServer on its behaviours and shows it to every ready connection.</summary>
        public static void Spawn(GameObject obj, NetworkConnection ownerConnection = null)
        {
            if (!active) { Debug.LogError("Spawn: the server is not active"); return; }
            NetworkIdentity identity = obj.GetComponent<NetworkIdentity>();
            if (identity == null) { Debug.LogError($"Spawn: {obj.name} has no NetworkIdentity"); return; }
            if (identity.isSpawned) return;
            if (!obj.activeSelf) obj.SetActive(true);
            identity.netId = nextNetId++;
            identity.isServer = true;
            spawned[identity.netId] = identity;
            if (ownerConnection is NetworkConnectionToClient owner) { identity.connectionToClient = owner; owner.owned.Add(identity); }
            identity.Each(nb => nb.Snapshot());
            identity.Each(nb => nb.OnStartServer());
            foreach (NetworkConnectionToClient conn in connections.Values.Where(c => c.isReady).ToList()) Show(identity, conn);
        }

        /// <summary>The scene's objects with a NetworkIdentity that are not yet spawned: the active ones and those with a scene id, which wait inactive.</summary>
        public static bool SpawnObjects()
        {
            if (!active) return false;
            foreach (NetworkIdentity id in UnityEngine.Object.FindObjectsOfType<NetworkIdentity>(true).Where(i => !i.isSpawned && (i.isSceneObject || i.gameObject.activeInHierarchy)))
            {
                // In this stub an active object without a scene id is spawned too, given an id
                // made from its instance id with the top bit set; Mirror's SpawnObjects spawns
                // only objects that already carry a scene id.
                if (id.sceneId == 0) id.sceneId = (uint)id.GetInstanceID() | 1UL << 63;
                Spawn(id.gameObject);
            }
            return true;
        }

        public static bool AddPlayerForConnection(NetworkConnection conn, GameObject player) => AddPlayerForConnection((NetworkConnectionToClient)conn, player);

        /// <summary>Makes the object the connection's player, owned by it, and spawns it (the connection is made ready if it is not).</summary>
        public static bool AddPlayerForConnection(NetworkConnectionToClient conn, GameObject player)
        {
            NetworkIdentity identity = player.GetComponent<NetworkIdentity>();
            if (identity == null) { Debug.LogWarning($"AddPlayer: {player.name} has no NetworkIdentity"); return false; }
            if (conn.identity != null) { Debug.Log("AddPlayer: the connection already has a player"); return false; }
            conn.identity = identity;
            if (!conn.isReady) SetClientReady(conn);
            Spawn(player, conn);
            return true;
        }

        internal static void SendOwner(NetworkIdentity identity, NetworkConnectionToClient conn) =>
            conn.Send(new ChangeOwnerMessage { netId = identity.netId, isOwner = identity.connectionToClient == conn, isLocalPlayer = conn.identity == identity });

        public static void Destroy(GameObject obj) => Unspawn(obj, true);

        public static void UnSpawn(GameObject obj) => Unspawn(obj, false);

        /// <summary>Client and server stop callbacks, observers told, the object forgotten (and destroyed).</summary>
        internal static void Unspawn(GameObject obj, bool destroy)
        {
            NetworkIdentity identity = obj != null ? obj.GetComponent<NetworkIdentity>() : null;
            if (identity == null || !identity.isSpawned || !spawned.ContainsKey(identity.netId)) { if (destroy && obj != null) UnityEngine.Object.Destroy(obj); return; }
            foreach (NetworkConnectionToClient conn in identity.observers.Values.ToList())
                if (conn != localConnection) conn.Send(new ObjectDestroyMessage { netId = identity.netId });
            if (identity.isClient) NetworkClient.StopObject(identity);
            identity.Each(nb => nb.OnStopServer());
            spawned.Remove(identity.netId);
            identity.connectionToClient?.owned.Remove(identity);
            if (identity.connectionToClient?.identity == identity) identity.connectionToClient.identity = null;
            identity.Clear();
            if (destroy) UnityEngine.Object.Destroy(obj);
        }

        /// <summary>Destroys every object the connection owns, its player included.</summary>
        public static void DestroyPlayerForConnection(NetworkConnectionToClient conn)
        {
            foreach (NetworkIdentity id in conn.owned.ToList()) if (id != null && id.isServer) Destroy(id.gameObject);
            if (conn.identity != null) Destroy(conn.identity.gameObject);
            conn.identity = null;
            conn.owned.Clear();
        }

        public static void DisconnectAll()
        {
            foreach (NetworkConnectionToClient conn in connections.Values.ToList())
                if (conn == localConnection) RemoveLocalConnection(); else { conn.Disconnect(); RemoveConnection(conn); }
        }

        /// <summary>Disconnects everyone, destroys the spawned objects (scene objects are only unspawned), stops listening.</summary>
        public static void Shutdown()
        {
            if (active)
            {
                DisconnectAll();
                foreach (NetworkIdentity id in spawned.Values.ToList())
                    if (id != null) Unspawn(id.gameObject, !id.isSceneObject);
                Transport.active?.ServerStop();
            }
            active = false; aoi?.ResetState();
            connections.Clear(); spawned.Clear(); handlers.Clear(); localQueue.Clear();
            localConnection = null;
            OnConnectedEvent = OnDisconnectedEvent = null;
            nextNetId = 1;
        }

        internal static void EarlyUpdate()
        {
            if (!active) return;
            Transport.active?.ServerEarlyUpdate();
            while (localConnection != null && localQueue.Count > 0) Handle(localConnection, localQueue.Dequeue());
        }

        /// <summary>Synced fields that changed this frame: hooks where the host's client runs, state to the other observers.</summary>
        internal static void LateUpdate()
        {
            if (!active) return;
            foreach (NetworkIdentity identity in spawned.Values.ToList())
            {
                if (identity == null) continue;
                bool changed = false;
                identity.Each(nb => changed |= nb.DetectChanges(identity.isClient));
                if (!changed) continue;
                byte[] payload = Payload(identity, false);
                foreach (NetworkConnectionToClient conn in identity.observers.Values.ToList())
                    if (conn != localConnection) conn.Send(new EntityStateMessage { netId = identity.netId, payload = payload });
            }
        }
    }
}
