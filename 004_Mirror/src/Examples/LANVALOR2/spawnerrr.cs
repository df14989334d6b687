/*
 * When the server starts, this creates one instance of a networked prefab at the origin under
 * PlayersPanel, then spawns it to clients.
 */
using UnityEngine;

namespace Mirror.Examples.LANVALOR2
{
    public class spawnerrr : NetworkBehaviour
    {
        public NetworkIdentity botonPrefab;



        public override void OnStartServer()
        {
            // With bound 1, the body runs once (i = 0). Raising the bound spawns more copies, all
            // at the same position.
            for (int i = 0; i < 1; ++i)
            {
                SpawnPrize();
            }
        }

        public void SpawnPrize()
        {
            Vector3 pos = Vector3.zero;

            GameObject gameObject = Instantiate(botonPrefab.gameObject, pos, Quaternion.identity);
            // Needs a scene object named PlayersPanel on the server, or this throws.
            gameObject.transform.SetParent(GameObject.Find("PlayersPanel").transform);
            NetworkServer.Spawn(gameObject);
        }
        void MirrorProcessed() { }
    }


}
