using UnityEngine;

namespace Mirror.Examples.TankTheftAuto
{
    [AddComponentMenu("")]
    public class AuthorityNetworkManager : NetworkManager
    {
        /// <summary>
        /// Only the connection's own player object is destroyed here.
        /// </summary>
        public override void OnServerDisconnect(NetworkConnectionToClient conn)
        {
            // When a client disconnects abnormally, it's NetworkIdentity objects
            // cannot be despawned by the normal OnServerDisconnect in NetworkServer.
            // The host player does not have an authority context so cannot be despawned
            // by the local authority.

            if (conn.identity != null)
                Destroy(conn.identity.gameObject);

            // The object is destroyed before the base call runs its own disconnect handling.
            base.OnServerDisconnect(conn);
        }
    }
}
