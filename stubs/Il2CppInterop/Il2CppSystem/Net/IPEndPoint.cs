// Stand-in for the game's native runtime and its interop library: the wrapped base library
// (Il2CppSystem, native mscorlib), written from the callers in 001-004.
using System;

namespace Il2CppSystem.Net
{
    public class IPEndPoint : Object
    {
        public IPEndPoint(IntPtr pointer) : base(pointer)
        {
        }
    }
}
