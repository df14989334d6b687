// Stand-in for the game's native runtime and its interop library (Il2CppInterop), written from
// the callers in 001-004.
using System;
using System.Collections.Generic;
using System.Reflection;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime.Runtime
{
    /// <summary>The managed wrapper of each native object, so one native object has one wrapper while it lives.</summary>
    public static class Il2CppObjectPool
    {
        private static readonly object Gate = new object();
        private static readonly Dictionary<IntPtr, WeakReference<Il2CppObjectBase>> Wrappers = new();

        /// <summary>
        /// The wrapper already made for the pointer when it is a <typeparamref name="T"/>; else a
        /// new <typeparamref name="T"/>(IntPtr), which is then the one returned for the pointer.
        /// Zero gives null.
        /// </summary>
        public static T Get<T>(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return default;
            }
            lock (Gate)
            {
                if (Wrappers.TryGetValue(ptr, out WeakReference<Il2CppObjectBase> weak) && weak.TryGetTarget(out Il2CppObjectBase known) && known is T same)
                {
                    return same;
                }
            }
            ConstructorInfo ctor = typeof(T).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(IntPtr) }, null);
            if (ctor == null || typeof(T).IsAbstract)
            {
                throw new InvalidOperationException(typeof(T) + " has no (IntPtr) constructor to wrap a native object with.");
            }
            T made = (T)ctor.Invoke(new object[] { ptr });
            if (made is Il2CppObjectBase wrapper)
            {
                lock (Gate)
                {
                    Wrappers[ptr] = new WeakReference<Il2CppObjectBase>(wrapper);
                }
            }
            return made;
        }

        /// <summary>Called by each new wrapper: the first live wrapper of a pointer is the one kept.</summary>
        internal static void Register(Il2CppObjectBase wrapper)
        {
            lock (Gate)
            {
                if (!Wrappers.TryGetValue(wrapper.Pointer, out WeakReference<Il2CppObjectBase> weak) || !weak.TryGetTarget(out _))
                {
                    Wrappers[wrapper.Pointer] = new WeakReference<Il2CppObjectBase>(wrapper);
                }
            }
        }
    }
}
