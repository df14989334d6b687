using System.Collections.Generic;
using UnityEngine;

namespace Mirror
{
    /// <summary>
    /// Maintains a server-wide 2D spatial hash of spawned identities, keyed by
    /// their spawn position (CurrentNode.SpawnCenter), so observer selection
    /// can look up nearby identities in O(cells + same-cell occupancy) instead
    /// of O(total registered).
    /// </summary>
    public static class ServerSpatialAoiGrid
    {
        public const float CellSize = 128f;
        public const float InvCellSize = 1f / CellSize;

        public static Dictionary<Vector2Int, HashSet<NetworkIdentity>> cells =
            new Dictionary<Vector2Int, HashSet<NetworkIdentity>>();
        public static Dictionary<uint, Vector2Int> cellByNetId =
            new Dictionary<uint, Vector2Int>();

        // Scratch collections are preallocated once and reused so the
        // per-frame builder loop does not GC-allocate List/HashSet per call.
        public static List<NetworkIdentity> nearbyScratch = new List<NetworkIdentity>(512);
        public static List<NetworkIdentity> staleScratch = new List<NetworkIdentity>(64);

        static Vector2Int ToCell(UnityEngine.Vector3 position)
        {
            // Round, not floor, so cells are centred on multiples of CellSize: x = 63 maps to cell
            // 0, x = 64 maps to cell 1, x = -64 maps to cell -1.
            int x = (int) UnityEngine.Mathf.Round(position.x * InvCellSize);
            int z = (int) UnityEngine.Mathf.Round(position.z * InvCellSize);
            return new Vector2Int(x, z);
        }

        static HashSet<NetworkIdentity> GetOrCreateCellSet(Vector2Int cell)
        {
            if (!cells.TryGetValue(cell, out var set))
            {
                set = new HashSet<NetworkIdentity>();
                cells[cell] = set;
            }
            return set;
        }

        public static void Register(NetworkIdentity ni)
        {
            if (ni == null) return;
            uint netId = ni.netId;
            Vector2Int cell = ToCell(ni.CurrentNode.SpawnCenter);
            GetOrCreateCellSet(cell).Add(ni);
            // Registering again without Unregister leaves the identity in its previous cell set,
            // because only the netId mapping is overwritten.
            cellByNetId[netId] = cell;
        }

        public static void Unregister(NetworkIdentity ni)
        {
            if (ReferenceEquals(ni, null)) return;
            uint netId = ni.netId;
            // Lookup is by netId; if a pooled identity's netId has changed since Register, the
            // entry under the old id stays behind.
            if (!cellByNetId.TryGetValue(netId, out var cell)) return;
            cellByNetId.Remove(netId);
            if (cells.TryGetValue(cell, out var set))
            {
                set.Remove(ni);
                if (set.Count == 0)
                    cells.Remove(cell);
            }
        }

        // Removes from the old cell and adds to the new one ONLY when the
        // computed cell actually differs, to avoid dictionary work when the
        // position stays within the same cell.
        public static void UpdateCell(NetworkIdentity ni)
        {
            if (ni == null) return;
            uint netId = ni.netId;

            Vector2Int next = ToCell(ni.CurrentNode.SpawnCenter);
            // Unregistered identities fall through and are inserted, so UpdateCell also acts as
            // Register.
            if (cellByNetId.TryGetValue(netId, out var prev) && prev == next)
                return;

            if (cellByNetId.TryGetValue(netId, out var oldCell) &&
                cells.TryGetValue(oldCell, out var oldSet))
            {
                oldSet.Remove(ni);
                if (oldSet.Count == 0)
                    cells.Remove(oldCell);
            }
            GetOrCreateCellSet(next).Add(ni);
            cellByNetId[netId] = next;
        }

        // Ring of cells sufficient to cover `distance` meters of euclidean
        // radius. Worst-case candidates in a square of radius R cells
        // is (2R+1)^2, which is what we iterate.
        public static List<NetworkIdentity> GetNearby(UnityEngine.Vector3 worldCenter, float distance)
        {
            float cellRadius = UnityEngine.Mathf.Max(0.001f, distance);
            // Distance 200 gives ceil(200/128) = 2, a 5x5 block of 25 cells. Zero or negative
            // distances are clamped to 0.001, so at least the 3x3 block around the centre is
            // scanned.
            int ringRadius = UnityEngine.Mathf.CeilToInt(cellRadius * InvCellSize);

            if (nearbyScratch == null) nearbyScratch = new List<NetworkIdentity>(512);
            nearbyScratch.Clear();
            if (staleScratch == null) staleScratch = new List<NetworkIdentity>(64);
            staleScratch.Clear();

            Vector2Int center = ToCell(worldCenter);
            for (int dx = -ringRadius; dx <= ringRadius; ++dx)
            {
                for (int dz = -ringRadius; dz <= ringRadius; ++dz)
                {
                    Vector2Int cell = center + new Vector2Int(dx, dz);
                    if (!cells.TryGetValue(cell, out var set)) continue;
                    foreach (var candidate in set)
                    {
                        if (candidate == null)
                        {
                            // Destroyed identities are collected and pruned after the loop,
                            // because removing from a set while enumerating it would throw.
                            staleScratch.Add(candidate);
                            continue;
                        }
                        if (!candidate.isSpawned) continue;
                        if (candidate.netId == 0) continue;
                        // An identity still flagged as spawned but missing from
                        // NetworkServer.spawned is treated as stale and pruned.
                        if (!NetworkServer.spawned.ContainsKey(candidate.netId))
                        {
                            staleScratch.Add(candidate);
                            continue;
                        }
                        nearbyScratch.Add(candidate);
                    }
                }
            }

            // Pruning here keeps the spatial index from holding onto
            // destroyed or pooled identities.
            foreach (var stale in staleScratch) Unregister(stale);

            // The returned list is shared scratch, cleared by the next GetNearby or Clear call;
            // callers must copy it if they keep it past that.
            return nearbyScratch;
        }

        public static void Clear()
        {
            cells.Clear();
            cellByNetId.Clear();
            nearbyScratch.Clear();
            staleScratch.Clear();
        }

        static void ResetStatics()
        {
            cells.Clear();
            cellByNetId.Clear();
            nearbyScratch.Clear();
            staleScratch.Clear();
        }
    }
}
