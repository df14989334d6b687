// Stand-in for the game's native runtime and its interop library (Il2CppInterop), written from
// the callers in 001-004.
// Native arrays: the header, a bounds word, the length (a pointer-sized word) at 24, then the
// elements from 32 (an object pointer each for reference and string arrays).
using System;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.StandIn;

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    /// <summary>The base of the native array wrappers.</summary>
    public abstract class Il2CppArrayBase<T> : Il2CppObjectBase
    {
        internal const int LengthOffset = NativeRuntime.HeaderSize + 8;
        internal const int ElementsOffset = NativeRuntime.HeaderSize + 16;

        protected Il2CppArrayBase(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>A new native array of <paramref name="length"/> elements of <paramref name="elementSize"/> bytes.</summary>
        internal static unsafe IntPtr AllocateArray(IntPtr arrayClass, long length, int elementSize)
        {
            IntPtr native = NativeRuntime.AllocateBytes(arrayClass, checked(ElementsOffset + (int)length * elementSize));
            *(long*)((byte*)native + LengthOffset) = length;
            return native;
        }

        internal static unsafe long LengthOf(IntPtr array) => *(long*)((byte*)array + LengthOffset);

        internal static unsafe IntPtr* ReferencesOf(IntPtr array) => (IntPtr*)((byte*)array + ElementsOffset);
    }

    /// <summary>A native array of values.</summary>
    public class Il2CppStructArray<T> : Il2CppArrayBase<T>
    {
        public Il2CppStructArray(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>A native array of object references.</summary>
    public class Il2CppReferenceArray<T> : Il2CppArrayBase<T> where T : Il2CppObjectBase
    {
        public Il2CppReferenceArray(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>A new native array holding the items' native objects.</summary>
        public unsafe Il2CppReferenceArray(T[] items) : base(AllocateArray(Il2CppClassPointerStore<Il2CppReferenceArray<T>>.NativeClassPtr, items.Length, IntPtr.Size))
        {
            IntPtr* elements = ReferencesOf(Pointer);
            for (int i = 0; i < items.Length; i++)
            {
                elements[i] = IL2CPP.Il2CppObjectBaseToPtr(items[i]);
            }
        }
    }

    /// <summary>A native array of strings.</summary>
    public class Il2CppStringArray : Il2CppArrayBase<string>
    {
        public Il2CppStringArray(IntPtr pointer) : base(pointer)
        {
        }
    }
}
