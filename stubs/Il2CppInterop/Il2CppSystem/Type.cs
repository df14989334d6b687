// Stand-in for the game's native runtime and its interop library: the wrapped base library
// (Il2CppSystem, native mscorlib), written from the callers in 001-004: how 002's generic wrappers
// close a native generic class over its arguments.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.StandIn;

namespace Il2CppSystem
{
    /// <summary>A native System.Type object; it holds its type handle in its first field slot.</summary>
    public class Type : Object
    {
        public Type(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>The type object of a type handle (from <c>il2cpp_class_get_type</c>).</summary>
        public static Type internal_from_handle(IntPtr handle)
        {
            IntPtr klass = IL2CPP.il2cpp_class_from_type(handle);
            return Il2CppObjectPool.Get<Type>(NativeRuntime.GetTypeObject(klass, Il2CppClassPointerStore<Type>.NativeClassPtr));
        }

        /// <summary>The generic instance of this generic definition over the argument types.</summary>
        public unsafe Type MakeGenericType(Il2CppReferenceArray<Type> typeArguments)
        {
            IntPtr native = IL2CPP.Il2CppObjectBaseToPtrNotNull(typeArguments);
            var arguments = new IntPtr[Il2CppArrayBase<Type>.LengthOf(native)];
            IntPtr* elements = Il2CppArrayBase<Type>.ReferencesOf(native);
            for (int i = 0; i < arguments.Length; i++)
            {
                arguments[i] = IL2CPP.il2cpp_class_from_type(HandleOf(elements[i]));
            }
            IntPtr instance = NativeRuntime.GetGenericInstance(IL2CPP.il2cpp_class_from_type(HandleOf(Pointer)), arguments);
            return internal_from_handle(IL2CPP.il2cpp_class_get_type(instance));
        }

        public unsafe RuntimeTypeHandle TypeHandle
        {
            get
            {
                IntPtr boxed = IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<RuntimeTypeHandle>.NativeClassPtr);
                *(IntPtr*)IL2CPP.il2cpp_object_unbox(boxed) = HandleOf(Pointer);
                return new RuntimeTypeHandle(boxed);
            }
        }

        private static unsafe IntPtr HandleOf(IntPtr typeObject) => *(IntPtr*)IL2CPP.il2cpp_object_unbox(typeObject);
    }

    /// <summary>A boxed type handle.</summary>
    public sealed class RuntimeTypeHandle : ValueType
    {
        public RuntimeTypeHandle(IntPtr pointer) : base(pointer)
        {
        }

        public unsafe IntPtr value => *(IntPtr*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this));
    }
}
