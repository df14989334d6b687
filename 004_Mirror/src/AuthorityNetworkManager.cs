using System.Linq;
using Mirror;

public class AuthorityNetworkManager : NetworkManager
{
    new public static AuthorityNetworkManager singleton => (AuthorityNetworkManager)NetworkManager.singleton;

    /// <summary>
    /// Authority is stripped from a copied list, so removals don't change the set being walked; the
    /// base call then handles the player.
    /// </summary>
    public override void OnServerDisconnect(NetworkConnectionToClient conn)
    {
        // remove client authority from all objects that the client owns.
        foreach (NetworkIdentity identity in conn.owned.ToArray())
        {
            // skip player.
            if (identity != conn.identity)
                identity.RemoveClientAuthority();
        }

        base.OnServerDisconnect(conn);
    }
}
