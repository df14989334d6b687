// ChatWindow: the chat window, whose lines ChatController adds and ChatNetworkManager clears when
// the client disconnects.
using System.Collections.Generic;
using UnityEngine;

namespace Mirror.Examples.Chat
{
    /// <summary>The chat window: the lines shown.</summary>
    public class ChatWindow : MonoBehaviour
    {
        public static ChatWindow singleton;
        public readonly List<string> messages = new();

        void Awake() => singleton = this;
        void OnDestroy() { if (singleton == this) singleton = null; }
    }
}
