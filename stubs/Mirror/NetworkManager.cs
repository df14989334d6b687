// Replacement for the core networking library (Mirror), the library the hosted parts are built on,
// written from the callers in 001-005. NetworkManager: starts and stops host, server and client,
// calls the virtual callbacks the parts override and spawns the default player. Its per-frame work
// runs from the engine loop (NetworkLoop), so its Update does nothing and a part may hide it.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Mirror
{
    public enum NetworkManagerMode { Offline, ServerOnly, ClientOnly, Host }
    public enum PlayerSpawnMethod { Random, RoundRobin }

    public partial class NetworkManager : MonoBehaviour
    {
        public static NetworkManager singleton { get; internal set; }
        public static List<Transform> startPositions = new();
        public static int startPositionIndex;

        public bool dontDestroyOnLoad = true;
        /// <summary>
        /// Only stored: nothing in this stub reads it, whereas Mirror's NetworkManager changes to
        /// this scene when a server or host starts.
        /// </summary>
        public string onlineScene = "";
        public Transport transport;
        public string networkAddress = "localhost";
        public int maxConnections = 100;
        public bool autoCreatePlayer = true;
        public GameObject playerPrefab;
        public PlayerSpawnMethod playerSpawnMethod;
        public List<GameObject> spawnPrefabs = new();

        public NetworkManager(IntPtr pointer) : base(pointer) { }
        public NetworkManager() { }

        [field: NonSerialized] public NetworkManagerMode mode { get; private set; }

        /// <summary>Becomes the singleton (a second manager destroys itself) and finds or adds its transport.</summary>
        public virtual void Awake()
        {
            if (singleton != null && singleton != this) { Debug.LogWarning("Multiple NetworkManagers detected in the scene. Only one NetworkManager can exist at a time. The duplicate NetworkManager will be destroyed."); Destroy(gameObject); return; }
            singleton = this;
            if (dontDestroyOnLoad) DontDestroyOnLoad(gameObject);
            // With neither the field nor a component set, this stub adds a MemoryTransport.
            // Mirror's NetworkManager adds none and logs an error about the missing transport
            // instead.
            if (transport == null) transport = GetComponent<Transport>() ?? gameObject.AddComponent<MemoryTransport>();
            Transport.active = transport;
        }

        /// <summary>Does nothing: the library's per-frame work runs from the engine loop.</summary>
        public virtual void Update() { }

        public virtual void OnDestroy() { if (singleton == this) singleton = null; }
        public virtual void OnApplicationQuit() { if (mode == NetworkManagerMode.Host) StopHost(); else if (NetworkServer.active) StopServer(); else if (NetworkClient.active) StopClient(); }
        /// <summary>
        /// Empty here, while Mirror's OnValidate, in the editor, fills in the transport from the
        /// object and rejects a playerPrefab that has no NetworkIdentity.
        /// </summary>
        public virtual void OnValidate() { }

        private void SetupServer()
        {
            Transport.active = transport;
            NetworkServer.Listen(maxConnections);
            NetworkServer.OnConnectedEvent = conn => OnServerConnect(conn);
            NetworkServer.OnDisconnectedEvent = conn => OnServerDisconnect(conn);
            NetworkServer.RegisterHandler<ReadyMessage>((conn, _) => OnServerReady(conn));
            NetworkServer.RegisterHandler<AddPlayerMessage>(OnServerAddPlayerInternal);
        }

        private void SetupClient()
        {
            Transport.active = transport;
            NetworkClient.OnConnectedEvent = () => OnClientConnect();
            NetworkClient.OnDisconnectedEvent = () => OnClientDisconnectInternal();
            if (playerPrefab != null) NetworkClient.RegisterPrefab(playerPrefab);
            foreach (GameObject prefab in spawnPrefabs.Where(p => p != null)) NetworkClient.RegisterPrefab(prefab);
        }

        public void StartServer()
        {
            if (NetworkServer.active) { Debug.LogWarning("Server already started."); return; }
            mode = NetworkManagerMode.ServerOnly;
            SetupServer();
            OnStartServer();
            NetworkServer.SpawnObjects();
        }

        public void StartClient()
        {
            if (NetworkClient.active) { Debug.LogWarning("Client already started."); return; }
            mode = NetworkManagerMode.ClientOnly;
            SetupClient();
            NetworkClient.Connect(networkAddress);
            OnStartClient();
        }

        /// <summary>Server and the host's own client in one: it connects at once and asks for its player.</summary>
        public void StartHost()
        {
            if (NetworkServer.active || NetworkClient.active) { Debug.LogWarning("Server or Client already started."); return; }
            mode = NetworkManagerMode.Host;
            SetupServer();
            OnStartServer();
            OnStartHost();
            NetworkServer.SpawnObjects();
            SetupClient();
            OnStartClient();
            NetworkClient.ConnectHost();
        }

        public void StopHost()
        {
            OnStopHost();
            StopClient();
            StopServer();
        }

        public void StopServer()
        {
            if (!NetworkServer.active) return;
            OnStopServer();
            NetworkServer.Shutdown();
            mode = NetworkClient.active ? NetworkManagerMode.ClientOnly : NetworkManagerMode.Offline;
        }

        public void StopClient()
        {
            if (!NetworkClient.active) return;
            OnStopClient();
            NetworkClient.Disconnect();
            NetworkClient.Shutdown();
            mode = NetworkServer.active ? NetworkManagerMode.ServerOnly : NetworkManagerMode.Offline;
        }

        private void OnClientDisconnectInternal()
        {
            OnClientDisconnect();
        }

        private void OnServerAddPlayerInternal(NetworkConnectionToClient conn, AddPlayerMessage msg)
        {
            if (autoCreatePlayer && playerPrefab == null) { Debug.LogError("The PlayerPrefab is empty on the NetworkManager. Please setup a PlayerPrefab object."); return; }
            if (autoCreatePlayer && playerPrefab.GetComponent<NetworkIdentity>() == null) { Debug.LogError("The PlayerPrefab does not have a NetworkIdentity. Please add a NetworkIdentity to the player prefab."); return; }
            if (conn.identity != null) { Debug.LogError("There is already a player for this connection."); return; }
            OnServerAddPlayer(conn);
        }

        /// <summary>The next start position (random or in turn), or null when there are none.</summary>
        public virtual Transform GetStartPosition()
        {
            startPositions.RemoveAll(t => t == null);
            if (startPositions.Count == 0) return null;
            if (playerSpawnMethod == PlayerSpawnMethod.Random) return startPositions[UnityEngine.Random.Range(0, startPositions.Count)];
            return startPositions[startPositionIndex++ % startPositions.Count];
        }

        public virtual void OnServerConnect(NetworkConnectionToClient conn) { }
        public virtual void OnServerDisconnect(NetworkConnectionToClient conn) => NetworkServer.DestroyPlayerForConnection(conn);
        public virtual void OnServerReady(NetworkConnectionToClient conn) => NetworkServer.SetClientReady(conn);

        /// <summary>The newer form; by default it passes on to the older form, so overrides of either are reached.</summary>
        public virtual void OnServerAddPlayer(NetworkConnectionToClient conn) => OnServerAddPlayer((NetworkConnection)conn);

        /// <summary>The default player: a copy of playerPrefab at a start position, named "prefab [connId=N]".</summary>
        public virtual void OnServerAddPlayer(NetworkConnection conn)
        {
            Transform start = GetStartPosition();
            GameObject player = start != null ? Instantiate(playerPrefab, start.position, start.rotation) : Instantiate(playerPrefab);
            player.name = $"{playerPrefab.name} [connId={conn.connectionId}]";
            NetworkServer.AddPlayerForConnection(conn, player);
        }

        public virtual void OnClientConnect()
        {
            if (!NetworkClient.ready) NetworkClient.Ready();
            if (autoCreatePlayer) NetworkClient.AddPlayer();
        }

        public virtual void OnClientDisconnect() { if (mode == NetworkManagerMode.ClientOnly) StopClient(); }
        /// <summary>
        /// Empty here, whereas after a scene change Mirror's default calls Ready and, when
        /// autoCreatePlayer is set and there is no local player yet, AddPlayer. Overrides that call
        /// base therefore get nothing from it in this stub.
        /// </summary>
        public virtual void OnClientSceneChanged() { }
        public virtual void OnStartServer() { }
        public virtual void OnStopServer() { }
        public virtual void OnStartClient() { }
        public virtual void OnStopClient() { }
        public virtual void OnStartHost() { }
        public virtual void OnStopHost() { }
    }
}
