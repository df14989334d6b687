// Replacement for the core networking library (Mirror), the library the hosted parts are built on,
// written from the callers in 001-005. The client: its connection (through the transport, or local
// queues when it is the host's own client), message handlers, registered prefabs and the objects it
// sees. The host's client shares the server's objects; a client of its own instantiates them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Mirror
{
    public delegate GameObject SpawnHandlerDelegate(SpawnMessage msg);
    public delegate void UnSpawnDelegate(GameObject spawned);

    public static partial class NetworkClient
    {
        private static readonly Dictionary<ushort, Action<NetworkReader>> handlers = new();
        private static readonly Dictionary<uint, (SpawnHandlerDelegate spawn, UnSpawnDelegate unspawn)> spawnHandlers = new();
        internal static readonly Queue<byte[]> localQueue = new();

        public static NetworkConnectionToServer connection { get; private set; }
        public static bool active => connection != null;
        public static bool isConnected { get; private set; }
        public static bool ready { get; private set; }
        public static bool isHostClient => connection is LocalConnectionToServer;
        public static bool isLoadingScene;
        public static NetworkIdentity localPlayer { get; internal set; }
        public static readonly Dictionary<uint, NetworkIdentity> spawned = new();
        public static readonly Dictionary<uint, GameObject> prefabs = new();
        public static Action OnConnectedEvent, OnDisconnectedEvent;

        /// <summary>Connects through Transport.active; connected (or not) at a later early update.</summary>
        public static void Connect(string address)
        {
            Transport t = Transport.active ?? throw new InvalidOperationException("No Transport.active to connect with");
            t.OnClientConnected = () => { isConnected = true; OnConnectedEvent?.Invoke(); };
            t.OnClientDataReceived = (data, _) => Handle(data.ToArray());
            t.OnClientDisconnected = OnDisconnected;
            Setup(new NetworkConnectionToServer());
            t.ClientConnect(address);
        }

        /// <summary>The host's own client: local queues both ways; the server must be listening.</summary>
        public static void ConnectHost()
        {
            Setup(new LocalConnectionToServer());
            NetworkServer.AddLocalConnection(new LocalConnectionToClient());
            isConnected = true;
            OnConnectedEvent?.Invoke();
        }

        private static void Setup(NetworkConnectionToServer conn)
        {
            connection = conn;
            RegisterHandler<SpawnMessage>(OnSpawn);
            RegisterHandler<ObjectDestroyMessage>(OnDestroyMessage);
            RegisterHandler<RpcMessage>(OnRpc);
            RegisterHandler<EntityStateMessage>(OnEntityState);
            RegisterHandler<ChangeOwnerMessage>(OnChangeOwner);
            RegisterHandler<NotReadyMessage>(_ => ready = false);
            NetworkLoop.Hook();
        }

        /// <summary>
        /// The requireAuthentication argument is ignored, and an existing handler for the same id
        /// is silently overwritten. Mirror's NetworkClient instead wraps each handler with an
        /// authentication check and logs a warning when RegisterHandler replaces one
        /// (ReplaceHandler is its quiet form).
        /// </summary>
        public static void RegisterHandler<T>(Action<T> handler, bool requireAuthentication = true) where T : NetworkMessage =>
            handlers[NetworkMessages.GetId<T>()] = reader => handler(reader.Read<T>());
        public static void RegisterHandler<T>(Action<NetworkConnection, T> handler, bool requireAuthentication = true) where T : NetworkMessage =>
            handlers[NetworkMessages.GetId<T>()] = reader => handler(connection, reader.Read<T>());
        public static void ReplaceHandler<T>(Action<T> handler, bool requireAuthentication = true) where T : NetworkMessage => RegisterHandler(handler, requireAuthentication);
        public static bool UnregisterHandler<T>() where T : NetworkMessage => handlers.Remove(NetworkMessages.GetId<T>());

        private static void Handle(byte[] data)
        {
            var reader = new NetworkReader(data);
            ushort id = reader.ReadUShort();
            if (!handlers.TryGetValue(id, out var handler)) { Debug.LogWarning($"Unknown message id {id} ({NetworkMessages.TypeOf(id)?.Name}) on the client"); return; }
            try { handler(reader); }
            catch (Exception e) { Debug.LogException(e); }
        }

        public static void Send<T>(T message, int channelId = Channels.Reliable) where T : NetworkMessage
        {
            if (connection == null) { Debug.LogError("NetworkClient.Send with no connection"); return; }
            connection.Send(message, channelId);
        }

        public static bool Ready()
        {
            // Here an already-ready client or a null connection just returns false with no
            // message, whereas Mirror's Ready logs an error in each case.
            if (ready || connection == null) return false;
            ready = true;
            connection.isReady = true;
            Send(new ReadyMessage());
            return true;
        }

        public static bool AddPlayer()
        {
            if (!ready) { Debug.LogError("AddPlayer before Ready"); return false; }
            Send(new AddPlayerMessage());
            return true;
        }

        /// <summary>A prefab the server may spawn, known by its assetId (from its name when it has none).</summary>
        public static void RegisterPrefab(GameObject prefab)
        {
            NetworkIdentity id = prefab.GetComponent<NetworkIdentity>();
            if (id == null) { Debug.LogError($"RegisterPrefab: {prefab.name} has no NetworkIdentity"); return; }
            if (id.assetId == 0) id.assetId = AssetIdOf(prefab.name);
            prefabs[id.assetId] = prefab;
        }
        public static void RegisterPrefab(GameObject prefab, SpawnHandlerDelegate spawnHandler, UnSpawnDelegate unspawnHandler)
        {
            RegisterPrefab(prefab);
            uint assetId = prefab.GetComponent<NetworkIdentity>()?.assetId ?? 0;
            if (assetId != 0) spawnHandlers[assetId] = (spawnHandler, unspawnHandler);
        }
        public static void UnregisterPrefab(GameObject prefab)
        {
            uint assetId = prefab.GetComponent<NetworkIdentity>()?.assetId ?? 0;
            prefabs.Remove(assetId);
            spawnHandlers.Remove(assetId);
        }
        /// <summary>
        /// Mirror takes a prefab's assetId from its asset GUID, but this stub hashes the name with
        /// FNV-1a over its chars. The final | 1 makes the result odd, so it is never 0, the value
        /// RegisterPrefab treats as unset. Two unset prefabs with the same name therefore get one
        /// assetId, and the later registration wins in prefabs.
        /// </summary>
        internal static uint AssetIdOf(string name) { uint h = 2166136261; foreach (char c in name) h = (h ^ c) * 16777619; return h | 1; }

        /// <summary>Shows an object: the server's own on the host, else a copy of the registered prefab (or the scene object).</summary>
        private static void OnSpawn(SpawnMessage msg)
        {
            if (!spawned.TryGetValue(msg.netId, out NetworkIdentity identity))
            {
                if (isHostClient) NetworkServer.spawned.TryGetValue(msg.netId, out identity);
                else identity = Instantiate(msg);
                if (identity == null) { Debug.LogError($"Spawn: no prefab with assetId {msg.assetId} / scene object {msg.sceneId}"); return; }
                spawned[msg.netId] = identity;
            }
            if (!isHostClient) ApplyPayload(identity, msg.payload, true);
            bool fresh = !identity.isClient;
            identity.isClient = true;
            identity.isOwned = msg.isOwner;
            if (msg.isLocalPlayer) localPlayer = identity;
            if (!fresh) return;
            identity.Each(nb => nb.OnStartClient());
            if (msg.isLocalPlayer) identity.Each(nb => nb.OnStartLocalPlayer());
            if (msg.isOwner) identity.Each(nb => nb.OnStartAuthority());
        }

        private static NetworkIdentity Instantiate(SpawnMessage msg)
        {
            GameObject go = null;
            if (msg.sceneId != 0)
            {
                go = UnityEngine.Object.FindObjectsOfType<NetworkIdentity>(true).FirstOrDefault(i => i.sceneId == msg.sceneId)?.gameObject;
                go?.SetActive(true);
            }
            else if (spawnHandlers.TryGetValue(msg.assetId, out var h)) go = h.spawn(msg);
            else if (prefabs.TryGetValue(msg.assetId, out GameObject prefab)) go = UnityEngine.Object.Instantiate(prefab, msg.position, msg.rotation);
            if (go == null) return null;
            go.transform.localScale = msg.scale;
            NetworkIdentity id = go.GetComponent<NetworkIdentity>();
            id.netId = msg.netId;
            return id;
        }

        private static void ApplyPayload(NetworkIdentity identity, byte[] payload, bool initial)
        {
            var reader = new NetworkReader(payload);
            identity.Each(nb => nb.DeserializeSyncVars(new NetworkReader(reader.ReadBytesAndSize()), initial));
        }

        private static void OnEntityState(EntityStateMessage msg)
        {
            if (spawned.TryGetValue(msg.netId, out NetworkIdentity identity) && !isHostClient) ApplyPayload(identity, msg.payload, false);
        }

        private static void OnRpc(RpcMessage msg)
        {
            if (!spawned.TryGetValue(msg.netId, out NetworkIdentity identity) || msg.componentIndex >= identity.NetworkBehaviours.Length) return;
            // Here RPCs are matched by functionName, where Mirror's RpcMessage carries a function
            // hash instead.
            identity.NetworkBehaviours[msg.componentIndex].RunClientRpc(msg.functionName, msg.payload);
        }

        private static void OnChangeOwner(ChangeOwnerMessage msg)
        {
            if (!spawned.TryGetValue(msg.netId, out NetworkIdentity identity) || identity.isOwned == msg.isOwner) return;
            identity.isOwned = msg.isOwner;
            identity.Each(nb => { if (msg.isOwner) nb.OnStartAuthority(); else nb.OnStopAuthority(); });
        }

        private static void OnDestroyMessage(ObjectDestroyMessage msg)
        {
            if (!spawned.TryGetValue(msg.netId, out NetworkIdentity identity)) return;
            StopObject(identity);
            if (spawnHandlers.TryGetValue(identity.assetId, out var h)) h.unspawn?.Invoke(identity.gameObject);
            else if (identity.isSceneObject) { identity.Clear(); identity.gameObject.SetActive(false); }
            else UnityEngine.Object.Destroy(identity.gameObject);
        }

        /// <summary>The client's stop callbacks for an object it no longer sees.</summary>
        internal static void StopObject(NetworkIdentity identity)
        {
            if (localPlayer == identity) { identity.Each(nb => nb.OnStopLocalPlayer()); localPlayer = null; }
            if (identity.isOwned) identity.Each(nb => nb.OnStopAuthority());
            identity.Each(nb => nb.OnStopClient());
            identity.isClient = false;
            identity.isOwned = false;
            spawned.Remove(identity.netId);
        }

        /// <summary>Leaves the server; on the host, the server sees its own client leave at once.</summary>
        public static void Disconnect()
        {
            if (connection == null) return;
            if (isHostClient) { NetworkServer.RemoveLocalConnection(); OnDisconnected(); }
            else Transport.active?.ClientDisconnect();
        }

        private static void OnDisconnected()
        {
            if (connection == null) return;
            foreach (NetworkIdentity id in spawned.Values.ToList())
            {
                if (id == null) continue;
                StopObject(id);
                if (!isHostClient && !id.isSceneObject) UnityEngine.Object.Destroy(id.gameObject);
            }
            isConnected = ready = false;
            connection = null;
            OnDisconnectedEvent?.Invoke();
        }

        public static void Shutdown()
        {
            OnDisconnected();
            handlers.Clear(); spawned.Clear(); localQueue.Clear();
            connection = null; localPlayer = null;
            isConnected = ready = false;
            OnConnectedEvent = OnDisconnectedEvent = null;
        }

        internal static void EarlyUpdate()
        {
            if (connection == null) return;
            if (isHostClient) { while (connection != null && localQueue.Count > 0) Handle(localQueue.Dequeue()); }
            else Transport.active?.ClientEarlyUpdate();
        }
    }
}
