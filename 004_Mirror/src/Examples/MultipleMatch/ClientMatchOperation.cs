// ClientMatchOperation: the match operations a client asks for, a plain enum the generated reader
// reads by value.

namespace Mirror.Examples.MultipleMatch
{
    /// <summary>What a client asks of the server about matches.</summary>
    public enum ClientMatchOperation : byte { None, List, Create, Cancel, Join, Leave, Ready, Start }
}
