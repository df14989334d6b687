// One test per hosted job (005's manager, 003's two messages), run through their own code on the
// engine stand-in and the networking replacement.
using System.Collections.Generic;
using System.Linq;
using Mirror;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Hosted.Tests
{
    /// <summary>Records the network callbacks that reach a player's component.</summary>
    public class Probe : NetworkBehaviour
    {
        /// <summary>
        /// Calls are kept in arrival order, so a test can compare the order in which the callbacks
        /// came, not just whether they came.
        /// </summary>
        public readonly List<string> calls = new();
        public override void OnStartServer() => calls.Add("OnStartServer");
        public override void OnStartClient() => calls.Add("OnStartClient");
        public override void OnStartLocalPlayer() => calls.Add("OnStartLocalPlayer");
        public override void OnStartAuthority() => calls.Add("OnStartAuthority");
        public override void OnStopClient() => calls.Add("OnStopClient");
        public override void OnStopServer() => calls.Add("OnStopServer");
    }

    /// <summary>005's manager, with OnServerConnect noted (MeinNetzwerkManager itself inherits it).</summary>
    public class Manager : MeinNetzwerkManager
    {
        /// <summary>
        /// Keeps connection ids in the order the server reports connects. The base call then runs
        /// the manager's own handling.
        /// </summary>
        public readonly List<int> connects = new();
        public override void OnServerConnect(NetworkConnectionToClient conn) { connects.Add(conn.connectionId); base.OnServerConnect(conn); }
    }

    /// <summary>
    /// Starts each test from empty networking and engine state. Server, client and singleton are
    /// static and shared between tests, which is why the assembly turns test parallelization off.
    /// </summary>
    public static class Scene
    {
        /// <summary>An empty engine and network, then a manager of type T with a player prefab of NetworkIdentity + Probe.</summary>
        public static T Start<T>() where T : NetworkManager
        {
            // The ?. covers the first test, when no manager singleton exists yet.
            NetworkManager.singleton?.StopHost();
            NetworkServer.Shutdown();
            NetworkClient.Shutdown();
            EngineHost.Reset();
            var m = new GameObject("NetworkManager").AddComponent<T>();
            m.playerPrefab = EngineHost.Prefab("Player", typeof(NetworkIdentity), typeof(Probe));
            return m;
        }
    }

    public class HostedJobs
    {
        [Fact]
        public void MeinNetzwerkManager_hosts_lets_a_client_join_and_leave_and_stops()
        {
            Manager m = Scene.Start<Manager>();
            m.StartHost();
            // One step after StartHost runs the host client's connect and spawns its player.
            EngineHost.Step();

            Assert.True(NetworkServer.active);
            Assert.True(NetworkClient.isConnected && NetworkClient.ready);
            // The host player belongs to the local connection, whose id is 0, as its name shows.
            NetworkIdentity host = NetworkServer.localConnection.identity;
            Assert.Equal("Player [connId=0]", host.name);
            Assert.Same(NetworkServer.localConnection, host.connectionToClient);
            Assert.True(host.isLocalPlayer && host.isServer && host.isClient);
            // Take(4) limits the check to the start callbacks, in order: server, client, local
            // player, authority.
            Assert.Equal(new[] { "OnStartServer", "OnStartClient", "OnStartLocalPlayer", "OnStartAuthority" }, host.GetComponent<Probe>().calls.Take(4));

            // Attach adds a second peer to the in-memory transport. Join connects it, and the next
            // step lets the server handle the connect.
            MemoryTransport.Peer peer = ((MemoryTransport)Transport.active).Attach();
            peer.Join();
            EngineHost.Step();

            // The host's connection 0 is recorded first, then the peer's.
            Assert.Equal(new[] { 0, peer.connectionId }, m.connects);
            NetworkIdentity joined = NetworkServer.connections[peer.connectionId].identity;
            Assert.Equal($"Player [connId={peer.connectionId}]", joined.name);
            Assert.Equal(peer.connectionId, joined.connectionToClient.connectionId);
            // The peer is told that its own player is local and owned, and that the host's player
            // is not owned.
            Assert.Contains(peer.Received<SpawnMessage>(), s => s.netId == joined.netId && s.isLocalPlayer && s.isOwner);
            Assert.Contains(peer.Received<SpawnMessage>(), s => s.netId == host.netId && !s.isOwner);

            peer.Leave();
            EngineHost.Step();

            // After the peer leaves, its player is destroyed: == null uses the engine's overloaded
            // equality. Only the host's netId stays spawned.
            Assert.True(joined == null);
            Assert.False(NetworkServer.connections.ContainsKey(peer.connectionId));
            Assert.Equal(new[] { host.netId }, NetworkServer.spawned.Keys);

            // The probe is captured before StopHost, because afterwards the host identity compares
            // equal to null.
            Probe hostProbe = host.GetComponent<Probe>();
            m.StopHost();
            EngineHost.Step();

            // Stopping the host ends both sides, destroys the host player and empties the spawned
            // set. Both stop callbacks reach the captured probe.
            Assert.False(NetworkServer.active || NetworkClient.active);
            Assert.True(host == null);
            Assert.Empty(NetworkServer.spawned);
            Assert.Contains("OnStopClient", hostProbe.calls);
            Assert.Contains("OnStopServer", hostProbe.calls);
        }

        [Fact]
        public void WorldState_messages_reach_handlers_both_ways_with_null_and_empty_data_as_sent()
        {
            // Handlers are registered after StartHost. Every message below is sent before the step
            // that delivers it.
            Scene.Start<NetworkManager>().StartHost();
            MemoryTransport.Peer peer = ((MemoryTransport)Transport.active).Attach();
            var server = new List<object>();
            var client = new List<object>();
            NetworkServer.RegisterHandler<PlayerEnteredWorld>((conn, msg) => server.Add((conn.connectionId, msg.playerID)));
            NetworkServer.RegisterHandler<WorldDataMessage>((conn, msg) => server.Add(msg.worldData));
            NetworkClient.RegisterHandler<PlayerEnteredWorld>(msg => client.Add(msg.playerID));
            NetworkClient.RegisterHandler<WorldDataMessage>(msg => client.Add(msg.worldData));

            NetworkClient.Send(new PlayerEnteredWorld { playerID = 7 });
            NetworkClient.Send(new WorldDataMessage { worldData = null });
            NetworkClient.Send(new WorldDataMessage { worldData = new byte[0] });
            NetworkClient.Send(new WorldDataMessage { worldData = new byte[] { 1, 2, 3 } });
            // The peer's message is sent last but is handled first, ahead of the host client's
            // messages, as the expected server list shows.
            peer.Send(new PlayerEnteredWorld { playerID = 9 });
            EngineHost.Step();
            NetworkServer.SendToAll(new PlayerEnteredWorld { playerID = 5 });
            NetworkServer.SendToAll(new WorldDataMessage { worldData = null });
            NetworkServer.SendToAll(new WorldDataMessage { worldData = new byte[0] });
            EngineHost.Step();

            // A null array and an empty array arrive as distinct values, each as it was sent.
            Assert.Equal(new object[] { (peer.connectionId, 9), (0, 7), null, new byte[0], new byte[] { 1, 2, 3 } }, server);
            Assert.Equal(new object[] { 5, null, new byte[0] }, client);
            // SendToAll reaches both the host client and the peer. The host client's earlier sends
            // went only to the server, so the peer sees just one PlayerEnteredWorld.
            Assert.Equal(5, peer.Received<PlayerEnteredWorld>().Single().playerID);
            Assert.Equal(new byte[][] { null, new byte[0] }, peer.Received<WorldDataMessage>().Select(w => w.worldData));
        }
    }
}
