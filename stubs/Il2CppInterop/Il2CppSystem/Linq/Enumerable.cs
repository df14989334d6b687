// Stand-in for the game's native runtime and its interop library: the wrapped base library
// (Il2CppSystem, native mscorlib), written from the callers in 001-004 (001 only names it in an
// alias).
using System;

namespace Il2CppSystem.Linq
{
    public class Enumerable : Object
    {
        public Enumerable(IntPtr pointer) : base(pointer)
        {
        }
    }
}
