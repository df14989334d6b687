/*
 * Holds the shared reward-spawning state and resets it through ClearPool; the handlers turn spawn
 * messages into pooled objects and route unspawned ones back for recycling.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;

namespace Mirror.Examples.MultipleAdditiveScenes
{
    public static partial class Spawner
    {
        public static GameObject prefab;
        public static byte poolSize;
        public static Pool<GameObject> pool;
        public static ushort counter;

        public static void ClearPool()
        {
            counter = 0;
            pool = new Pool<GameObject>(CreateNew, GameObject.Destroy, 0);
        }

        [Client]
        static GameObject SpawnHandler(SpawnMessage msg) => Get(msg.position, msg.rotation);

        /// <summary>
        /// RecycleReward first awaits a delayed replacement spawn in the reward's scene, then
        /// deactivates and recycles this object.
        /// </summary>
        [Client]
        static void UnspawnHandler(GameObject spawned) => RecycleReward(spawned);
    }
}
