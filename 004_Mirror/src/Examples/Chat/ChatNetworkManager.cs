using UnityEngine;

namespace Mirror.Examples.Chat
{
    public class ChatNetworkManager : NetworkManager
    {
        public void SetHostname(string hostname)
        {
            // use the submitted host name as the address to connect to
            networkAddress = hostname;
        }

        public override void OnServerDisconnect(NetworkConnectionToClient conn)
        {
            // tell the remaining clients that this player has left
            ChatController chatController = conn.identity != null ? conn.identity.GetComponent<ChatController>() : null;
            // Skipped when the connection has no player or the player has no ChatController.
            if (chatController)
                chatController.RpcAddMessage(chatController.hostname, "has left", false);

            // Must stay after the RPC, since the base call destroys the player object whose
            // ChatController sends it.
            base.OnServerDisconnect(conn);
        }

        public override void OnClientDisconnect()
        {
            ChatWindow.singleton.messages.Clear();
            base.OnClientDisconnect();
        }
    }
}
