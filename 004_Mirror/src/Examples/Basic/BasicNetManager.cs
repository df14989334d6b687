using System;
using UnityEngine;
using UnityEngine.UI;

namespace Mirror.Examples.Basic
{
    [AddComponentMenu("")]
    public class BasicNetManager : NetworkManager
    {
        public override void OnServerAddPlayer(NetworkConnectionToClient conn)
        {
            // add player at correct spawn position
            Transform start = GetStartPosition();
            // With no registered start position the prefab spawns at its own stored transform.
            GameObject player = start != null
                ? UnityEngine.Object.Instantiate(playerPrefab, start.position, start.rotation)
                : UnityEngine.Object.Instantiate(playerPrefab);

            // instantiating a "Player" prefab gives it the name "Player(clone)"
            // => appending the connectionId is WAY more useful for debugging!
            player.name = $"{playerPrefab.name} [connId={conn.connectionId}]";
            // The name must be set before AddPlayerForConnection spawns the object.
            NetworkServer.AddPlayerForConnection(conn, player);
        }

        // called on the server when a client disconnects:
        public override void OnServerDisconnect(NetworkConnectionToClient conn)
        {
            // remove the client's player objects from the world
            base.OnServerDisconnect(conn);
            // Logged after the base call has already removed the player objects.
            Debug.Log($"{conn} disconnected from server.");
        }
    }
}
