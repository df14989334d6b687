// Stand-in for the game's native runtime and its interop library: the wrapped base library
// (Il2CppSystem, native mscorlib), written from the callers in 001-004. Each type is a wrapper of a
// native object; its class handle comes from Il2CppClassPointerStore, which names it System.X in
// mscorlib.dll.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem
{
    /// <summary>The root of the wrapped types.</summary>
    public class Object : Il2CppObjectBase
    {
        public Object(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>A new native object of this wrapper's own class (its Il2CppClassPointerStore handle).</summary>
        public Object()
        {
            Attach(IL2CPP.il2cpp_object_new(ManagedClasses.StoredClassOf(GetType())));
        }
    }

    /// <summary>A boxed native value: the value lies after the object header.</summary>
    public class ValueType : Object
    {
        public ValueType(IntPtr pointer) : base(pointer)
        {
        }

        public ValueType()
        {
        }
    }

    public class Attribute : Object
    {
        public Attribute(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Random : Object
    {
        public Random(IntPtr pointer) : base(pointer)
        {
        }
    }

    public sealed class ArraySegment<T> : ValueType
    {
        public ArraySegment(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>No <c>struct</c> constraint: the wrapped value types are classes here.</summary>
    public sealed class Nullable<T> : ValueType
    {
        public Nullable(IntPtr pointer) : base(pointer)
        {
        }
    }

    public sealed class ValueTuple<T1, T2> : ValueType
    {
        public ValueTuple(IntPtr pointer) : base(pointer)
        {
        }
    }

    public sealed class Action : Object
    {
        public Action(IntPtr pointer) : base(pointer)
        {
        }
    }

    public sealed class Action<T> : Object
    {
        public Action(IntPtr pointer) : base(pointer)
        {
        }
    }

    public sealed class Action<T1, T2> : Object
    {
        public Action(IntPtr pointer) : base(pointer)
        {
        }
    }
}
