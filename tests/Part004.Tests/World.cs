// An empty engine and network for each test, a manager with a player prefab, and joining clients.
using System;
using System.Linq;
using Mirror;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Part004.Tests
{
    /// <summary>
    /// Sets up each test's world. Start stops any running host, shuts down server and client,
    /// resets the engine and start positions, and then adds a manager of type T. That manager's
    /// player prefab has NetworkIdentity first, followed by the given component types. Host and
    /// Join build on this and step the engine once after starting or joining. Sleeping, Part and
    /// Block build inactive objects, child prefabs, and readers over one behaviour's payload block.
    /// </summary>
    static class World
    {
        public static T Start<T>(params Type[] player) where T : NetworkManager
        {
            NetworkManager.singleton?.StopHost();
            NetworkServer.Shutdown();
            NetworkClient.Shutdown();
            EngineHost.Reset();
            NetworkManager.startPositions.Clear();
            var m = new GameObject("NetworkManager").AddComponent<T>();
            m.playerPrefab = EngineHost.Prefab("Player", player.Prepend(typeof(NetworkIdentity)).ToArray());
            return m;
        }

        public static T Host<T>(params Type[] player) where T : NetworkManager
        {
            T m = Start<T>(player);
            m.StartHost();
            EngineHost.Step();
            return m;
        }

        public static MemoryTransport.Peer Join()
        {
            // The cast throws InvalidCastException unless Transport.active is a MemoryTransport.
            MemoryTransport.Peer peer = ((MemoryTransport)Transport.active).Attach();
            peer.Join();
            EngineHost.Step();
            return peer;
        }

        public static GameObject Sleeping(string name, params Type[] types)
        {
            var go = new GameObject(name);
            // The object is deactivated before any component is added.
            go.SetActive(false);
            foreach (Type t in types) go.AddComponent(t);
            return go;
        }

        public static GameObject Part(GameObject prefab, string name, params Type[] types)
        {
            GameObject go = EngineHost.Prefab(name, types);
            go.transform.SetParent(prefab.transform, false);
            return go;
        }

        public static NetworkReader Block(byte[] payload, int behaviour = 0)
        {
            var r = new NetworkReader(payload);
            // The payload is a run of length-prefixed blocks, one per behaviour. With behaviour =
            // 1 the first block is skipped and a reader over the second is returned.
            for (int i = 0; i < behaviour; i++) r.ReadBytesAndSize();
            return new NetworkReader(r.ReadBytesAndSize());
        }
    }
}
