// Stand-in for the game's native runtime and its interop library (Il2CppInterop), written from
// the callers in 001-004.
using System;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime.InteropTypes
{
    /// <summary>The base of every managed wrapper: it holds the pointer of its native object.</summary>
    public abstract class Il2CppObjectBase
    {
        private IntPtr pointer;

        protected Il2CppObjectBase(IntPtr pointer)
        {
            Attach(pointer);
        }

        /// <summary>For Il2CppSystem.Object(), which allocates its native object once the managed type is known.</summary>
        private protected Il2CppObjectBase()
        {
        }

        /// <summary>The native object's address.</summary>
        public IntPtr Pointer => pointer;

        private protected void Attach(IntPtr native)
        {
            pointer = native;
            if (native != IntPtr.Zero)
            {
                Il2CppObjectPool.Register(this);
            }
        }
    }
}
