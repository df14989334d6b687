/*
 * On server start, seeds a fixed random generator and spawns spawnAmount networked copies of
 * spawnPrefab over the active terrain. GetStartPosition picks a registered start position lying
 * left of a cutoff x, and SpawnAll takes that position's x and y with a random z.
 */
using System;
using UnityEngine;

namespace Mirror.Examples.BenchmarkIdle
{
    public class BenchmarkIdleNetworkManager : NetworkManager
    {
        public int spawnAmount = 10;
        public float interleave = 1f;
        public GameObject spawnPrefab;

        [Tooltip("Spawn location based on terrain width")]
        public float spawnPositionRatio = 0.8f;

        System.Random random;

        void SpawnAll()
        {
            Debug.Log($"Spawning {spawnAmount} objects");

            TerrainCollider terrainCollider = Terrain.activeTerrain.GetComponent<TerrainCollider>();

            for (int ii = 0; ii < spawnAmount; ii++)
            {
                // A null start position uses the prefab's own position; each copy gets a random
                // depth across the terrain and no parent.
                Transform start = GetStartPosition();
                if (start == null) start = spawnPrefab.transform;
                Vector3 position = start.position;
                // NextDouble lies in [0,1), so z stays within the collider bounds; with min.z 0,
                // size.z 200 and 0.25, z is 50.
                position.z = terrainCollider.bounds.min.z + (float)random.NextDouble() * terrainCollider.bounds.size.z;
                GameObject go = Instantiate(spawnPrefab, position, start.rotation);
                NetworkServer.Spawn(go);
                Debug.Log($"Spawned [{ii + 1}/{spawnAmount}] {go.name}");
            }

            Debug.Log("SpawnAll complete. Setting dirty objects to force immediate update for benchmarking");
        }

        // Spawn at a start position on the left side of terrain
        public override Transform GetStartPosition()
        {
            TerrainCollider terrainCollider = Terrain.activeTerrain.GetComponent<TerrainCollider>();
            Vector3 terrainOrigin = Terrain.activeTerrain.transform.position;
            Transform start = base.GetStartPosition();
            // Cutoff x comes from the base start position, else terrain origin plus
            // spawnPositionRatio of width: width 100, ratio 0.8, origin 0 gives 80.
            Vector3 leftBase = start?.position ?? terrainOrigin + new Vector3(terrainCollider.bounds.size.x * spawnPositionRatio, 0, 0);
            // Drops null entries so the loop can read each position.
            startPositions.RemoveAll(t => t == null);
            foreach (Transform t in startPositions)
            {
                // Strictly less, so a start position at the cutoff is skipped.
                if (t.position.x < leftBase.x)
                    return t;
            }
            return null;
        }

        public override void OnStartServer()
        {
            // Seed 0 repeats the same depths on every server start.
            random = new System.Random(0);
            SpawnAll();
        }
    }
}
