/*
 * Server-side interest management that groups each connected player's position into a 3D grid of
 * cells, each cell visRange/2 units on a side. Every rebuildInterval seconds, Update clears the
 * grid and fills it again from the players' current positions, then calls RebuildAll. This leads
 * to OnRebuildObservers, which reads the filled grid around the owning player's cell.
 * OnCheckObserver instead uses the exact distance between the two players.
 */
using System;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using UnityEngine;

namespace Mirror
{
    public class SpatialHashing3DInterestManagement : InterestManagement
    {
        [UnityEngine.Tooltip("The maximum range that objects will be visible at.")]
        public int visRange;

        [Tooltip("Rebuild every 'interval' seconds.")]
        public float rebuildInterval = 1;

        [NonSerialized] double lastRebuildTime;

        [HideInInspector] public bool showSlider;

        public Grid3D<NetworkConnectionToClient> grid = new Grid3D<NetworkConnectionToClient>();
        /// <summary>
        /// Integer division: a visRange of 30 gives cells 15 units wide.
        /// </summary>
        public int resolution => visRange/2;
        /// <summary>
        /// Flooring keeps negative coordinates apart from zero: with resolution 15, x=31 maps to
        /// cell 2 and x=-1 maps to cell -1.
        /// </summary>
        Vector3Int ProjectToGrid(Vector3 position) => new Vector3Int(Mathf.FloorToInt(position.x / resolution), Mathf.FloorToInt(position.y / resolution), Mathf.FloorToInt(position.z / resolution));

        /// <summary>Called whenever Mirror needs to determine if a player can see another player.</summary>
        // networkIdentity parameter is the object that is being watched. newObserver is the
        // player that is being checked.
        public override bool OnCheckObserver(NetworkIdentity identity, NetworkConnectionToClient newObserver)
        {
            // Distance is measured to the owning player's object, not to the watched object's own
            // transform, so an owned object is seen wherever its owner is seen.
            if(identity != null && newObserver != null && newObserver.identity != null && identity.connectionToClient != null && identity.connectionToClient.identity != null)
                return Vector3.Distance(newObserver.identity.transform.position, identity.connectionToClient.identity.transform.position) < visRange;
            return false;
        }


        public override void OnRebuildObservers(NetworkIdentity identity, Il2CppSystem.Collections.Generic.HashSet<NetworkConnectionToClient> newObservers)
        {
            // FOR NON-NPCs SUCH AS BUILDINGS AND PLACED EQUIPMENT ETC.
            // OR ANYTHING THAT DOESN'T MOVE
            if(identity == null || identity.connectionToClient == null)
                return;

            // add own connection
            newObservers.Add(identity.connectionToClient);

            // pass it through early, saves calculations
            if(visRange == -1) {
                grid.AddRange(newObservers);
                return;
            }

            // An owner without a player object is observed only by itself.
            if(identity.connectionToClient.identity == null)
                return;

            // One enumerator is filled by GetAt for each cell, then disposed before the next cell.
            Il2CppSystem.Collections.Generic.List<NetworkConnectionToClient>.Enumerator it = default;
            foreach ((int, int, int) area in Utils.Generic3DBounds(ProjectToGrid(identity.connectionToClient.identity.transform.position), 0)) {
                grid.GetAt(area, ref it);
                while (it.MoveNext()) newObservers.Add(it.Current);
                it.Dispose();
            }
        }

        public override void ResetState()
        {
            grid.Clear();
        }
        public void Update()
        {
            if(NetworkServer.active && NetworkTime.localTime >= lastRebuildTime + rebuildInterval)
            {
                // do rebuild
                grid.Clear();
                // The grid is refilled before RebuildAll so that OnRebuildObservers sees current
                // positions.
                foreach (NetworkConnectionToClient conn in NetworkServer.connections.Values) {
                    if(conn.identity != null)
                        grid.Add(ProjectToGrid(conn.identity.transform.position), conn);
                }
                RebuildAll();

                grid.changed = false;

                // save last rebuild time
                lastRebuildTime = NetworkTime.localTime;
            }
        }
    }
}
