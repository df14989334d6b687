// 002_Mirror's interest management (the 2D spatial index, the spread observer rebuilds, the 3D
// spatial hashing) and its change-flag tests, through its own code on the engine stand-in and the
// networking replacement, called as the server (or the engine) calls it.
using System.Collections.Generic;
using System.Linq;
using Mirror;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Part002.Tests
{
    /// <summary>An interest management that notes each rebuild it is asked for.</summary>
    public class CountingAoi : InterestManagement
    {
        /// <summary>
        /// Records rebuild requests in call order. The queue test compares both their count and
        /// their order.
        /// </summary>
        public readonly List<NetworkIdentity> rebuilt = new();
        /// <summary>
        /// Only records the identity; newObservers is left untouched, so no rebuild through this
        /// class adds observers.
        /// </summary>
        public override void OnRebuildObservers(NetworkIdentity identity, Il2CppSystem.Collections.Generic.HashSet<NetworkConnectionToClient> newObservers) => rebuilt.Add(identity);
    }

    /// <summary>
    /// Shared set-up for these tests. The grid and the rebuild queue are static, so they must be
    /// cleared here, or entries from one test would carry into the next.
    /// </summary>
    public static class World
    {
        /// <summary>An empty engine and network, then a manager whose player prefab is a bare NetworkIdentity.</summary>
        public static NetworkManager Empty()
        {
            // Stop any manager left by an earlier test before shutting down the server and client
            // state it used.
            NetworkManager.singleton?.StopHost();
            NetworkServer.Shutdown();
            NetworkClient.Shutdown();
            EngineHost.Reset();
            // The spatial grid and both parts of the rebuild queue (the queue and its netId set)
            // are static, so each is emptied here. Clearing only one part of the queue would leave
            // netIds that block re-queuing.
            ServerSpatialAoiGrid.Clear();
            MatchDistanceObserverRebuildQueue.s_queue.Clear();
            MatchDistanceObserverRebuildQueue.s_queuedNetIds.Clear();
            var m = new GameObject("NetworkManager").AddComponent<NetworkManager>();
            // The player prefab carries only a NetworkIdentity, so joining players have no
            // behaviour of their own.
            m.playerPrefab = EngineHost.Prefab("Player", typeof(NetworkIdentity));
            return m;
        }

        public static NetworkIdentity Spawn(Vector3 at)
        {
            var go = new GameObject("npc");
            // The position is set before Spawn, so the spawned identity starts at the given point.
            go.transform.position = at;
            NetworkServer.Spawn(go.AddComponent<NetworkIdentity>().gameObject);
            return go.GetComponent<NetworkIdentity>();
        }
    }

    /// <summary>
    /// The tests below run on one shared static network, which is why parallel test runs are turned
    /// off for the whole assembly.
    /// </summary>
    public class ObserversAndFlags
    {
        /// <summary>
        /// Sorted netIds let two sets of identities be compared without depending on order.
        /// </summary>
        private static uint[] Ids(IEnumerable<NetworkIdentity> ids) => ids.Select(i => i.netId).OrderBy(x => x).ToArray();

        [Fact]
        public void ServerSpatialAoiGrid_indexes_by_spawn_cell_finds_nearby_moves_prunes_destroyed_and_clears()
        {
            World.Empty().StartServer();
            // Three identities at increasing distance. The third is only there to show that far
            // cells are never returned.
            NetworkIdentity a = World.Spawn(new Vector3(10, 0, 10)), b = World.Spawn(new Vector3(300, 0, 0)), far = World.Spawn(new Vector3(1000, 0, 1000));
            foreach (NetworkIdentity id in new[] { a, b, far }) ServerSpatialAoiGrid.Register(id);

            // The spawn cell is stored per netId. (10,0,10) lies in cell (0,0) and (300,0,0) in
            // cell (2,0), so the x index grows with x.
            Assert.Equal(new Vector2Int(0, 0), ServerSpatialAoiGrid.cellByNetId[a.netId]);
            Assert.Equal(new Vector2Int(2, 0), ServerSpatialAoiGrid.cellByNetId[b.netId]);
            Assert.Equal(Ids(new[] { a }), Ids(ServerSpatialAoiGrid.GetNearby(Vector3.zero, 100)));     // 1 ring: cells -1..1
            Assert.Equal(Ids(new[] { a, b }), Ids(ServerSpatialAoiGrid.GetNearby(Vector3.zero, 300)));  // 3 rings
            Assert.Equal(Ids(new[] { a }), Ids(ServerSpatialAoiGrid.GetNearby(Vector3.zero, 0)));       // at least 1 ring

            // The cell follows SpawnCenter, not the transform, and UpdateCell is what moves an
            // identity to its new cell.
            b.CurrentNode.SpawnCenter = new Vector3(-130, 0, 0);
            ServerSpatialAoiGrid.UpdateCell(b);
            Assert.Equal(new Vector2Int(-1, 0), ServerSpatialAoiGrid.cellByNetId[b.netId]);
            // Once b leaves cell (2,0), that cell is empty and is removed from cells rather than
            // kept with no entries.
            Assert.False(ServerSpatialAoiGrid.cells.ContainsKey(new Vector2Int(2, 0)));
            Assert.Equal(Ids(new[] { a, b }), Ids(ServerSpatialAoiGrid.GetNearby(Vector3.zero, 100)));

            uint goneId = a.netId;
            // A destroyed object is skipped by GetNearby and its netId is pruned. b and far
            // remain, so the count is 2.
            Object.Destroy(a.gameObject);
            EngineHost.Step();
            Assert.Equal(new[] { b.netId }, Ids(ServerSpatialAoiGrid.GetNearby(Vector3.zero, 100)));
            Assert.False(ServerSpatialAoiGrid.cellByNetId.ContainsKey(goneId));
            Assert.Equal(2, ServerSpatialAoiGrid.cellByNetId.Count);

            NetworkServer.Destroy(b.gameObject);  // alive until the frame ends, no longer spawned: not returned
            // GetNearby returns only spawned identities, even while the object still exists.
            Assert.Empty(ServerSpatialAoiGrid.GetNearby(Vector3.zero, 100));

            // Clear empties both maps, so a lookup anywhere, including far's old cell, returns
            // nothing.
            ServerSpatialAoiGrid.Clear();
            Assert.Empty(ServerSpatialAoiGrid.cells);
            Assert.Empty(ServerSpatialAoiGrid.cellByNetId);
            Assert.Empty(ServerSpatialAoiGrid.GetNearby(new Vector3(1000, 0, 1000), 100));
        }

        [Fact]
        public void MatchDistanceObserverRebuildQueue_dedups_by_netId_rebuilds_at_most_1200_per_Process_and_drops_dead()
        {
            World.Empty().StartServer();
            // The rebuilds that Process starts are counted by this component.
            var aoi = new GameObject("aoi").AddComponent<CountingAoi>();
            // 1300 identities, which is more than one Process call may rebuild.
            List<NetworkIdentity> ids = Enumerable.Range(0, 1300).Select(i => World.Spawn(new Vector3(i, 0, 0))).ToList();
            // Each identity is queued twice and a null once. Deduplication by netId and the null
            // check leave 1300 entries.
            foreach (NetworkIdentity id in ids) { MatchDistanceObserverRebuildQueue.Enqueue(id); MatchDistanceObserverRebuildQueue.Enqueue(id); }
            MatchDistanceObserverRebuildQueue.Enqueue(null);
            Assert.Equal(1300, MatchDistanceObserverRebuildQueue.s_queue.Count);
            // Two entries die before processing, both inside the first 1200.
            Object.Destroy(ids[0].gameObject);
            Object.Destroy(ids[5].gameObject);
            EngineHost.Step();

            // Walking from the front: ids[0] is dropped, ids[1..4] are rebuilt (4), ids[5] is
            // dropped, and ids[6..1201] are rebuilt (1196). That is 1200 rebuilds from 1202
            // entries, leaving 1300 − 1202 = 98.
            MatchDistanceObserverRebuildQueue.Process();

            Assert.Equal(1200, aoi.rebuilt.Count);                      // dropped ones cost no budget
            Assert.DoesNotContain(ids[0], aoi.rebuilt);
            Assert.Equal(ids.Skip(1).Take(4).Concat(ids.Skip(6).Take(1196)), aoi.rebuilt);
            Assert.Equal(98, MatchDistanceObserverRebuildQueue.s_queue.Count);

            // The 98 left are all rebuilt, giving 1298 in total: all 1300 except the two dead.
            MatchDistanceObserverRebuildQueue.Process();
            Assert.Equal(1298, aoi.rebuilt.Count);
            Assert.Empty(MatchDistanceObserverRebuildQueue.s_queue);
            // A netId is released from s_queuedNetIds once its entry leaves the queue, so an empty
            // queue means an empty set.
            Assert.Empty(MatchDistanceObserverRebuildQueue.s_queuedNetIds);

            MatchDistanceObserverRebuildQueue.Enqueue(ids[1]);          // released, so queued again
            MatchDistanceObserverRebuildQueue.Process();
            Assert.Same(ids[1], aoi.rebuilt.Last());
        }

        [Fact]
        public void SpatialHashing3DInterestManagement_shows_players_within_visRange_rebuilds_each_interval_and_resets()
        {
            NetworkManager m = World.Empty();
            var aoi = new GameObject("aoi").AddComponent<SpatialHashing3DInterestManagement>();
            // A visRange of 10 means players at the origin see each other, while one moved 50 away
            // does not.
            aoi.visRange = 10;
            m.StartHost();
            EngineHost.Step();
            MemoryTransport.Peer peer = ((MemoryTransport)Transport.active).Attach();
            peer.Join();
            EngineHost.Step(60);  // past one rebuild
            NetworkConnectionToClient host = NetworkServer.localConnection, guest = NetworkServer.connections[peer.connectionId];
            NetworkIdentity hostPlayer = host.identity, guestPlayer = guest.identity;
            // Adding the component is enough to make it the server's interest management.
            Assert.Same(NetworkServer.aoi, aoi);
            Assert.Contains(guest.connectionId, hostPlayer.observers.Keys);
            Assert.Contains(host.connectionId, guestPlayer.observers.Keys);

            // A large interval holds back rebuilds, so a direct OnCheckObserver can disagree with
            // the stored observers until one runs.
            aoi.rebuildInterval = 1000;
            guestPlayer.transform.position = new Vector3(50, 0, 0);
            // OnCheckObserver checks the current distance at once: 50 is beyond visRange 10.
            Assert.False(aoi.OnCheckObserver(hostPlayer, guest));
            EngineHost.Step(60);
            Assert.Contains(guest.connectionId, hostPlayer.observers.Keys);  // no rebuild yet

            // A zero interval lets the next frame rebuild.
            aoi.rebuildInterval = 0;
            EngineHost.Step();
            Assert.Equal(new[] { guest.connectionId }, guestPlayer.observers.Keys);  // only its owner
            Assert.Equal(new[] { host.connectionId }, hostPlayer.observers.Keys);
            // Leaving the host player's view sent the guest a destroy for it.
            Assert.Contains(peer.Received<ObjectDestroyMessage>(), d => d.netId == hostPlayer.netId);

            // A distance of 6 is within 10, so the next rebuild makes them see each other again.
            guestPlayer.transform.position = new Vector3(0, 0, 6);
            Assert.True(aoi.OnCheckObserver(hostPlayer, guest));
            EngineHost.Step();
            Assert.Equal(new[] { host.connectionId, guest.connectionId }, hostPlayer.observers.Keys.OrderBy(x => x));

            aoi.ResetState();  // as the server does when it shuts down: no cell holds the guest any more
            var seen = new Il2CppSystem.Collections.Generic.HashSet<NetworkConnectionToClient>();
            // After the reset, the rebuild still adds the connection that owns hostPlayer, even
            // though no cell holds anyone.
            aoi.OnRebuildObservers(hostPlayer, seen);
            Assert.Equal((1, true), (seen.Count, seen.Contains(host)));

            MemoryTransport.Peer late = ((MemoryTransport)Transport.active).Attach();
            EngineHost.Step();
            NetworkConnectionToClient lateConnection = NetworkServer.connections[late.connectionId];
            // A connection with no player yet owns this object.
            var owned = new GameObject("owned", typeof(NetworkIdentity));
            NetworkServer.Spawn(owned, lateConnection);  // before the connection has a player
            seen = new Il2CppSystem.Collections.Generic.HashSet<NetworkConnectionToClient>();
            // Its owner is still added as the only observer, so the rebuild does not depend on the
            // connection having a player.
            aoi.OnRebuildObservers(owned.GetComponent<NetworkIdentity>(), seen);
            Assert.Equal((1, true), (seen.Count, seen.Contains(lateConnection)));
        }

        [Fact]
        public void FlagExtensionsGenerated_tests_all_bits_and_any_bit()
        {
            // Two bits are set, to be tested against all-of and any-of queries.
            Changed value = Changed.PosX | Changed.RotY;
            Assert.True(value.HasFlagNonAlloc(Changed.PosX));
            Assert.True(value.HasFlagNonAlloc(Changed.PosX | Changed.RotY));
            Assert.False(value.HasFlagNonAlloc(Changed.PosX | Changed.Scale));
            // HasFlagNonAlloc requires every bit of the argument, so None (no bits) is true.
            // HasAnyFlag needs an overlap, so None is false.
            Assert.True(value.HasFlagNonAlloc(Changed.None));
            Assert.True(value.HasAnyFlag(Changed.Scale | Changed.RotY));
            Assert.False(value.HasAnyFlag(Changed.Scale | Changed.PosZ));
            Assert.False(value.HasAnyFlag(Changed.None));
        }
    }
}
