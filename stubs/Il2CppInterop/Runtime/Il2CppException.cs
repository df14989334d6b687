// Stand-in for the game's native runtime and its interop library (Il2CppInterop), written from
// the callers in 001-004.
using System;
using Il2CppInterop.Runtime.StandIn;

namespace Il2CppInterop.Runtime
{
    /// <summary>A native exception, turned into a managed one.</summary>
    public class Il2CppException : Exception
    {
        public Il2CppException(IntPtr exception)
            : base("Native exception of class " + NativeRuntime.DescribeClass(NativeRuntime.ClassOf(exception)))
        {
            NativeException = exception;
        }

        /// <summary>The native exception object.</summary>
        public IntPtr NativeException { get; }

        /// <summary>Throws when native code reported an exception; zero (no exception) does nothing.</summary>
        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
            {
                throw new Il2CppException(returnedException);
            }
        }
    }
}
