// Replacement for the core networking library (Mirror): what 001_Mirror alone uses of it.
namespace Mirror
{
    /// <summary>Why a transport failed; 001 uses it only as a type argument (the events' nullable error field).</summary>
    public enum TransportError
    {
        Unexpected,
    }
}
