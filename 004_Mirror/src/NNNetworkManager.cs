/*
 * Subclasses Mirror's NetworkManager without adding or overriding anything, so it behaves exactly
 * like the base class.
 */
using Mirror;

public class NNNetworkManager : NetworkManager
{
}
