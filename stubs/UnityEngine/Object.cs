// Stand-in for the game engine (UnityEngine), written from the callers in 001-005; the engine is a
// host this machine lacks. So far it holds what 003's interop fragments need: the namespace they
// import, rooted in the engine's base object.
using System;

namespace UnityEngine
{
    /// <summary>The base of every engine object; like the game's, it wraps a native object.</summary>
    public class Object : Il2CppSystem.Object
    {
        public Object(IntPtr pointer) : base(pointer)
        {
        }

        public Object()
        {
        }
    }
}
