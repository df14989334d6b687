/*
 * Creates the player object for each connecting client on the server, sets its three synchronized
 * values, then hands it to that connection.
 */
using UnityEngine;

namespace Mirror.Examples.LANVALOR
{
    public class DomiNetManager : NetworkManager
    {
        int clientIndex = 0;

        public override void OnServerAddPlayer(NetworkConnection conn)
        {
            GameObject player = Instantiate(playerPrefab);
            DomiPlayer domiPlayer = player.GetComponent<DomiPlayer>();

            // clientIndex only grows in this class, so numbers are 0, 1, 2 in join order and are
            // not reused. Setting the values before AddPlayerForConnection puts them in the
            // player's first state.
            domiPlayer.NetworkplayerNumber = clientIndex;
            domiPlayer.Networkplayerdata = "lalalla";
            // Unity's integer Range excludes its upper bound, so this yields 100 to 999.
            domiPlayer.Networkrandomnumber = Random.Range(100, 1000);
            clientIndex++;

            NetworkServer.AddPlayerForConnection(conn, player);
        }
    }
}
