// 004's own classes that nothing in the tree defines: the player's chat link and the chat window.
using System.Collections.Generic;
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

    /// <summary>The chat window: the lines shown.</summary>
    public class ChatWindow : MonoBehaviour
    {
        public static ChatWindow singleton;
        public readonly List<string> messages = new();

        void Awake() => singleton = this;
        void OnDestroy() { if (singleton == this) singleton = null; }
    }
}
