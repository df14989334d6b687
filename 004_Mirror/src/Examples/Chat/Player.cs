using UnityEngine;

namespace Mirror.Examples.Chat
{
    public class Player : NetworkBehaviour
    {
        [SyncVar]
        [SerializeField]
        public string playerName;

        /// <summary>
        /// This is invoked for NetworkBehaviour objects when they become active on the server.
        /// <para>This could be triggered by NetworkServer.Listen() for objects in the scene, or by NetworkServer.Spawn() for objects that are dynamically created.</para>
        /// </summary>
        public override void OnStartServer()
        {
            // Keeps the server's copy alive across scene loads so the synced name persists.
            DontDestroyOnLoad(gameObject);
        }

        /// <summary>
        /// This is invoked on the client that owns this object once it has been set up as the local player.
        /// </summary>
        public override void OnStartLocalPlayer()
        {
            // netId is only unique per network session, so this name tags the local player's
            // object for inspection but does not carry over between connections.
            gameObject.name = "LocalPlayer " + netId;
        }
    }
}
