/*
 * Creates and numbers a DomiPlayer2 for each connecting client on the server, and on server start
 * hooks a scene button to a handler that only writes a log message.
 */
using UnityEngine;
using UnityEngine.UI;


namespace Mirror.Examples.LANVALOR2
{
    public class DomiNetManager2 : NetworkManager
    {
        int clientIndex = 0;
        public Button ButtonExample;

        public override void OnServerAddPlayer(NetworkConnection conn)
        {
            GameObject player = Instantiate(playerPrefab);
            DomiPlayer2 domiPlayer = player.GetComponent<DomiPlayer2>();

            // The number comes from a counter that only increments, giving 0, 1, 2 in join order.
            // The values are set before AddPlayerForConnection, so they travel with the initial
            // state.
            domiPlayer.NetworkplayerNumber = clientIndex;
            domiPlayer.Networkplayerdata = "lalalla";
            domiPlayer.Networkrandomnumber = Random.Range(100, 1000);

            clientIndex++;
            NetworkServer.AddPlayerForConnection(conn, player);
        }

        public override void OnStartServer()
        {
            base.OnStartServer();
            // This only runs when a server starts, so a client-only instance never registers the
            // listener. ButtonExample must be assigned, or this throws.
            ButtonExample.onClick.AddListener(TaskOnClickButtonExample1);
        }
        void TaskOnClickButtonExample1()
        {
            Debug.Log("buttonexample");
        }




    }
}
