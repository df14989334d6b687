/*
 * Pools client copies of one networked prefab. Start registers spawn and unspawn handlers, so
 * Mirror takes objects from the pool and hands them back instead of creating and destroying them;
 * pooled objects stay inactive until Get reactivates them.
 */
using UnityEngine;

namespace Mirror.Examples
{
    // A simple and efficient pool that spawns the prefab when the pool is exhausted.
    public class PrefabPool : MonoBehaviour
    {
        public static PrefabPool singleton;

        public GameObject prefab;
        /// <summary>
        /// Passed to the Pool constructor as its second argument when the pool is built.
        /// </summary>
        public int currentCount;

        private Pool<GameObject> pool;

        void Start()
        {
            NetworkClient.RegisterPrefab(prefab, SpawnHandler, UnspawnHandler);
            InitializePool();
        }

        GameObject SpawnHandler(SpawnMessage msg) => Get(msg.position, msg.rotation);

        void UnspawnHandler(GameObject spawned) => Return(spawned);

        void OnDestroy() => NetworkClient.UnregisterPrefab(prefab);

        void InitializePool()
        {
            // Without an assigned prefab no pool is built, and Get and Return depend on it.
            if (prefab != null)
                pool = new Pool<GameObject>(CreateNew, currentCount);
        }

        // instantiate a new copy
        GameObject CreateNew() => Instantiate(prefab);

        public GameObject Get(Vector3 position, Quaternion rotation)
        {
            GameObject result = pool.Get();
            // The pose is set before SetActive, so the object first appears at the spawn position.
            result.transform.position = position;
            result.transform.rotation = rotation;
            result.SetActive(true);
            return result;
        }

        // return a copy to the pool
        public void Return(GameObject spawned)
        {
            // Deactivating before returning keeps idle copies hidden while they wait in the pool.
            spawned.SetActive(false);
            pool.Return(spawned);
        }
    }
}
