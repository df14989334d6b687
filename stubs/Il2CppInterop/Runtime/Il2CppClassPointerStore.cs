// Stand-in for the game's native runtime and its interop library (Il2CppInterop), written from
// the callers in 001-004.
using System;
using System.Runtime.CompilerServices;

namespace Il2CppInterop.Runtime
{
    /// <summary>
    /// The native class handle of each managed wrapper type. First use runs T's static constructor,
    /// which is where a wrapper stores its handle (generic wrappers read their arguments' handles
    /// from here). A type that stores none gets one by its managed name: Il2CppSystem.X and the
    /// System types stand for native System.X in mscorlib.dll, a generic type for the generic
    /// instance over its arguments' handles, any other type for a class of its own name.
    /// </summary>
    public static class Il2CppClassPointerStore<T>
    {
        private static IntPtr nativeClassPtr;

        static Il2CppClassPointerStore()
        {
            RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
        }

        public static IntPtr NativeClassPtr
        {
            get
            {
                if (nativeClassPtr == IntPtr.Zero)
                {
                    NativeClassPtr = ManagedClasses.ClassFor(typeof(T));
                }
                return nativeClassPtr;
            }
            set
            {
                nativeClassPtr = value;
            }
        }
    }
}
