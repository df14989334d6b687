// Stand-in for the interop library's entry points into the game's native runtime (IL2CPP), written
// from the callers in 001-004. Each call goes to the runtime stand-in (StandIn/NativeRuntime.cs).
using System;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.StandIn;

namespace Il2CppInterop.Runtime
{
    /// <summary>
    /// Holds the <c>out</c> form of <c>il2cpp_runtime_invoke</c>. The parts call it both with
    /// <c>out exc</c> and with <c>ref exc</c>; one class cannot declare both (they differ only by
    /// ref/out), but a derived class may, so <see cref="IL2CPP"/> carries the <c>ref</c> form and
    /// inherits this one.
    /// </summary>
    public abstract class Il2CppRuntimeCalls
    {
        private protected Il2CppRuntimeCalls()
        {
        }

        /// <summary>
        /// Runs a native method: here the call is recorded (see <see cref="NativeRuntime.Invocations"/>),
        /// nothing runs, the result is zero and no exception is reported.
        /// </summary>
        public static unsafe IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc)
        {
            exc = IntPtr.Zero;
            return NativeRuntime.Invoke(method, obj, param);
        }
    }

    /// <summary>The native runtime's API as the wrappers call it.</summary>
    public sealed class IL2CPP : Il2CppRuntimeCalls
    {
        private IL2CPP()
        {
        }

        /// <summary>The same as the <c>out</c> form; the exception pointer is set to zero.</summary>
        public static unsafe IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
        {
            exc = IntPtr.Zero;
            return NativeRuntime.Invoke(method, obj, param);
        }

        /// <summary>The class with that name in that native assembly; the same handle each time.</summary>
        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) =>
            NativeRuntime.GetClass(assemblyName, namespaze, className);

        /// <summary>The class nested in <paramref name="enclosingType"/> under that name.</summary>
        public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName) =>
            NativeRuntime.GetNestedClass(enclosingType, nestedTypeName);

        /// <summary>The field of the class with that name; each field of a class has its own offset.</summary>
        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) => NativeRuntime.GetField(clazz, fieldName);

        /// <summary>The method of the class with that metadata token.</summary>
        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) => NativeRuntime.GetMethodByToken(clazz, token);

        /// <summary>The method of the class with that name, return type and argument types (type names as text).</summary>
        public static IntPtr GetIl2CppMethod(IntPtr clazz, bool isGeneric, string methodName, string returnTypeName, params string[] argTypes) =>
            NativeRuntime.GetMethodByName(clazz, methodName, returnTypeName, argTypes);

        public static void il2cpp_runtime_class_init(IntPtr klass) => NativeRuntime.InitClass(klass);

        /// <summary>New zeroed memory of an object of the class.</summary>
        public static IntPtr il2cpp_object_new(IntPtr klass) => NativeRuntime.NewObject(klass);

        /// <summary>
        /// The method a virtual call on the object reaches. The stand-in keeps no vtables: it is the
        /// method itself.
        /// </summary>
        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => method;

        public static uint il2cpp_field_get_offset(IntPtr field) => NativeRuntime.GetFieldOffset(field);

        public static unsafe void il2cpp_field_static_get_value(IntPtr field, void* value) =>
            NativeRuntime.GetStaticValue(field, value);

        public static unsafe void il2cpp_field_static_set_value(IntPtr field, void* value) =>
            NativeRuntime.SetStaticValue(field, value);

        /// <summary>Stores an object pointer into a field of another object.</summary>
        public static unsafe void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj)
        {
            *(IntPtr*)targetAddress = gcObj;
        }

        /// <summary>A new object of the class holding a copy of the value at <paramref name="data"/>.</summary>
        public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data) => NativeRuntime.Box(klass, data);

        /// <summary>The address of the value in a boxed object; for zero, a zeroed block.</summary>
        public static IntPtr il2cpp_object_unbox(IntPtr obj) => NativeRuntime.Unbox(obj);

        public static IntPtr il2cpp_class_get_type(IntPtr klass) => NativeRuntime.GetTypeHandle(klass);

        public static IntPtr il2cpp_class_from_type(IntPtr type) => NativeRuntime.GetClassFromTypeHandle(type);

        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
        {
            if (obj == null)
            {
                throw new NullReferenceException("The object passed to native code is null.");
            }
            IntPtr pointer = obj.Pointer;
            if (pointer == IntPtr.Zero)
            {
                throw new NullReferenceException("The object passed to native code has no native object.");
            }
            return pointer;
        }

        /// <summary>A new native string: the header, the length (int) at 16, then the UTF-16 characters.</summary>
        public static unsafe IntPtr ManagedStringToIl2Cpp(string str)
        {
            if (str == null)
            {
                return IntPtr.Zero;
            }
            IntPtr native = NativeRuntime.AllocateBytes(Il2CppClassPointerStore<string>.NativeClassPtr, StringCharsOffset + 2 * (str.Length + 1));
            *(int*)((byte*)native + NativeRuntime.HeaderSize) = str.Length;
            fixed (char* chars = str)
            {
                Buffer.MemoryCopy(chars, (byte*)native + StringCharsOffset, 2 * str.Length, 2 * str.Length);
            }
            return native;
        }

        public static unsafe string Il2CppStringToManaged(IntPtr il2CppString)
        {
            if (il2CppString == IntPtr.Zero)
            {
                return null;
            }
            int length = *(int*)((byte*)il2CppString + NativeRuntime.HeaderSize);
            return new string((char*)((byte*)il2CppString + StringCharsOffset), 0, length);
        }

        private const int StringCharsOffset = NativeRuntime.HeaderSize + sizeof(int);
    }
}
