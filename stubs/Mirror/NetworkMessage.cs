// Replacement for the core networking library (Mirror), written from the callers in 001-005; no
// registry serves the library. So far it holds what 003's WorldState.cs needs.

namespace Mirror
{
    /// <summary>Marks a type as a network message; the message types implement it and add nothing.</summary>
    public interface NetworkMessage
    {
    }
}
