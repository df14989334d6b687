/*
 * Holds a networked chat panel's UI references plus static name state shared by every ChatUI
 * instance.
 */
using Il2CppSystem.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Mirror.Examples.Chat
{
    public class ChatUI : NetworkBehaviour
    {
        public Text chatHistory;
        public Scrollbar scrollbar;
        public InputField chatMessage;
        public Button sendButton;
        public static string localPlayerName;
        /// <summary>
        /// Keyed by client connection and declared without an initializer, so it must be assigned
        /// before use.
        /// </summary>
        public static Dictionary<NetworkConnectionToClient, string> connNames;
    }
}
