/*
 * Extends Mirror's NetworkManager; its per-frame Update method has an empty body.
 */
using Mirror;

public class MeinNetzwerkManager : NetworkManager
{
    void Update() {
    }
}
