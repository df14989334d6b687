// ClientMatchMessage: a client's match request, a wrapped native value that the generated reader
// and writer use.
using System;

namespace Mirror.Examples.MultipleMatch
{
    /// <summary>A client's match request: a wrapped native value.</summary>
    public class ClientMatchMessage : Il2CppSystem.ValueType
    {
        public ClientMatchMessage(IntPtr pointer) : base(pointer) { }
        public ClientMatchMessage() { }
    }
}
