/*
 * Wraps a native IL2CPP value type that holds a connection id, a byte payload, a time and a
 * channel id, so managed code can read and write it in place. The static constructor resolves the
 * native class, runs its class initializer and caches a field info handle for each field. Each
 * property accessor then adds that field's offset to the wrapped object's address and reads or
 * writes memory directly. The byte array is a reference, so its getter maps a native pointer back
 * to a managed wrapper and its setter stores through the GC write barrier.
 */
using Il2CppInterop.Runtime;

namespace Mirror
{
    public sealed class QueuedMessage : Il2CppSystem.ValueType
    {
        /// <summary>
        /// Field info handles are set once by the static constructor, and every accessor resolves
        /// its field offset from one of them on each call.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_connectionId;

        private static readonly nint NativeFieldInfoPtr_bytes;

        private static readonly nint NativeFieldInfoPtr_time;

        private static readonly nint NativeFieldInfoPtr_channelId;

        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Int32_Il2CppStructArray_1_Byte_Double_Int32_0;

        //
        // Summary:
        //     Il2CppType: System.Int32
        public unsafe int connectionId
        {
            get
            {
                nint num = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_connectionId));
                return *(int*)num;
            }
            set
            {
                *(int*)((nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_connectionId))) = value;
            }
        }

        //
        // Summary:
        //     Il2CppType: byte[]
        public unsafe Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte> bytes
        {
            get
            {
                nint num = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_bytes));
                nint num2 = *(nint*)num;
                Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte> result;
                // A zero native pointer means the array field is empty, so the getter returns null
                // instead of asking the pool to wrap address zero.
                if (num2 == 0)
                {
                    result = null;
                }
                else
                {
                    // The object pool hands back a managed array wrapper for this native address.
                    result = Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte>>(num2);
                }
                return result;
            }
            set
            {
                nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The write barrier lets the native garbage collector see the new array reference,
                // which a plain pointer store would hide from it.
                IL2CPP.il2cpp_gc_wbarrier_set_field(num, (nint)((byte*)num + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_bytes)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        //
        // Summary:
        //     Il2CppType: System.Double
        public unsafe double time
        {
            get
            {
                nint num = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_time));
                // The eight bytes at the field's offset are read as a double.
                return *(double*)num;
            }
            set
            {
                *(double*)((nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_time))) = value;
            }
        }

        //
        // Summary:
        //     Il2CppType: System.Int32
        public unsafe int channelId
        {
            get
            {
                nint num = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_channelId));
                return *(int*)num;
            }
            set
            {
                *(int*)((nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_channelId))) = value;
            }
        }

        static QueuedMessage()
        {
            // The class is found by assembly, namespace and type name, and it must be resolved
            // before any field or method lookup below can use it.
            Il2CppClassPointerStore<QueuedMessage>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Transports.dll", "Mirror", "QueuedMessage");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<QueuedMessage>.NativeClassPtr);
            NativeFieldInfoPtr_connectionId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<QueuedMessage>.NativeClassPtr, "connectionId");
            NativeFieldInfoPtr_bytes = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<QueuedMessage>.NativeClassPtr, "bytes");
            NativeFieldInfoPtr_time = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<QueuedMessage>.NativeClassPtr, "time");
            NativeFieldInfoPtr_channelId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<QueuedMessage>.NativeClassPtr, "channelId");
            // The constructor's method info is looked up by metadata token rather than by name.
            NativeMethodInfoPtr__ctor_Public_Void_Int32_Il2CppStructArray_1_Byte_Double_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<QueuedMessage>.NativeClassPtr, 100663388);
        }

        /// <summary>
        /// Wraps a native object that already exists at the given address.
        /// </summary>
        public QueuedMessage(nint pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Allocates a new native instance of the resolved class and wraps it.
        /// </summary>
        public QueuedMessage() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<QueuedMessage>.NativeClassPtr))
        {
        }
    }
}
