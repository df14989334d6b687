// Spawner's InitializePool, which sets up the reward pool and registers the client's spawn and
// unspawn handlers (Spawner.cs), and SpawnReward, the server's spawn of a reward from that pool,
// which DelayedSpawn calls (Spawner.Rewards.cs).
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Mirror.Examples.MultipleAdditiveScenes
{
    public static partial class Spawner
    {
        /// <summary>
        /// Sets up the pool for <paramref name="rewardPrefab"/> (as NetworkRoom's Spawner does): clients take
        /// spawned rewards from it and give them back on unspawn.
        /// </summary>
        internal static void InitializePool(GameObject rewardPrefab, byte size)
        {
            prefab = rewardPrefab;
            poolSize = size;
            NetworkClient.RegisterPrefab(prefab, SpawnHandler, UnspawnHandler);
            ClearPool();
        }

        /// <summary>On the server, a reward from the pool at a random place in the (active) scene, spawned to its clients.</summary>
        internal static void SpawnReward(Scene scene)
        {
            if (!NetworkServer.active) return;
            var position = new Vector3(UnityEngine.Random.Range(-19, 20), 1, UnityEngine.Random.Range(-19, 20));
            NetworkServer.Spawn(Get(position, Quaternion.identity));
        }
    }
}
