// ChatController: the player's link to the chat, through which ChatNetworkManager tells every
// client that a player has left.
using UnityEngine;

namespace Mirror.Examples.Chat
{
    /// <summary>On the player: its name in the chat (the synced Player.playerName) and the message call that reaches every client.</summary>
    public class ChatController : NetworkBehaviour
    {
        public string hostname => TryGetComponent(out Player player) ? player.playerName : null;

        /// <summary>Called on the server; runs RpcAddMessage's body on every client that sees this player.</summary>
        public void RpcAddMessage(string name, string text, bool isLocal) => CallClientRpc(nameof(AddMessage), name, text, isLocal);

        [ClientRpc]
        void AddMessage(string name, string text, bool isLocal)
        {
            string line = $"{name}: {text}";
            Debug.Log("chat: " + line);
            if (ChatWindow.singleton != null) ChatWindow.singleton.messages.Add(line);
        }
    }
}
