using UnityEngine;
using UnityEngine.SceneManagement;

namespace Mirror.Examples.TankTheftAuto
{
    /// <summary>
    /// Network manager for the tank example.
    /// </summary>
    public class TankTheftAutoNetMan : NetworkManager
    {
        /// <summary>
        /// Server handling of a client disconnect.
        /// </summary>
        /// <remarks>
        /// On the server, OnServerDisconnect is called when a client disconnects.
        /// </remarks>
        /// <param name="conn">Connection from client.</param>
        public override void OnServerDisconnect(NetworkConnectionToClient conn)
        {
            // call base functionality first
            base.OnServerDisconnect(conn);
        }

    }
}
