// ServerMatchOperation: the match operations the server sends, a plain enum that ServerMatchMessage
// (Types.cs) carries and the generated reader reads by value.

namespace Mirror.Examples.MultipleMatch
{
    /// <summary>What the server tells a client about matches.</summary>
    public enum ServerMatchOperation : byte { None, List, Created, Cancelled, Joined, Departed, UpdateRoom, Started }
}
