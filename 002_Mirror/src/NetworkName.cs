/*
 * Wraps the native NetworkName component from Mirror.Components.dll as a NetworkBehaviour
 * subclass. The static constructor finds and initializes the native class, then caches four method
 * handles by metadata token: serialize, deserialize, the constructor and Weaved. The constructor
 * and Weaved each pass a cached handle, the native object pointer and a null argument array to
 * il2cpp_runtime_invoke. Any exception reported through the out slot is then raised as a managed
 * exception.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using System;
using Il2CppInterop.Runtime.Runtime;

namespace Mirror
{
    public class NetworkName : NetworkBehaviour
    {
        /// <summary>
        /// Handle for the native OnSerialize(NetworkWriter, bool) method, resolved from the class
        /// pointer in the static constructor.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr_OnSerialize_Public_Virtual_Void_NetworkWriter_Boolean_0;

        /// <summary>
        /// Handle for the native OnDeserialize(NetworkReader, bool) method, resolved the same way
        /// as the serialize handle.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr_OnDeserialize_Public_Virtual_Void_NetworkReader_Boolean_0;

        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

        private static readonly nint NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0;

        static NetworkName()
        {
            Il2CppClassPointerStore<NetworkName>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Components.dll", "Mirror", "NetworkName");
            // This call must follow the class lookup and precede the handle lookups, so the native
            // static constructor has run before any of these methods can be called.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NetworkName>.NativeClassPtr);
            NetworkName.NativeMethodInfoPtr_OnSerialize_Public_Virtual_Void_NetworkWriter_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkName>.NativeClassPtr, 100663553);
            NetworkName.NativeMethodInfoPtr_OnDeserialize_Public_Virtual_Void_NetworkReader_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkName>.NativeClassPtr, 100663554);
            NetworkName.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkName>.NativeClassPtr, 100663555);
            NetworkName.NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkName>.NativeClassPtr, 100663556);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe NetworkName() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NetworkName>.NativeClassPtr))
        {
            var il2cppException = default(nint);
            void** ptr = null;
            var intPtr = IL2CPP.il2cpp_runtime_invoke(NetworkName.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref il2cppException);
            // The exception slot stays zero unless native code threw, and in that case this call
            // raises it in managed code.
            Il2CppException.RaiseExceptionIfNecessary(il2cppException);
        }

        [CallerCount(12)]
        [CachedScanResults(RefRangeStart = 21631, RefRangeEnd = 21643, XrefRangeStart = 21631, XrefRangeEnd = 21643, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public override unsafe bool Weaved()
        {
            // The returned pointer is discarded here, and the lookup below converts this again
            // with the unchecked conversion.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var il2cppException = default(nint);
            void** ptr = null;
            // Resolving through the object's runtime class means an override in a derived native
            // class is the one that runs.
            var intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NetworkName.NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref il2cppException);
            Il2CppException.RaiseExceptionIfNecessary(il2cppException);
            // The boxed native bool is unboxed and dereferenced to give the managed return value.
            return *(bool*)(IL2CPP.il2cpp_object_unbox(intPtr));
        }

        /// <summary>
        /// Wraps an existing native NetworkName without running its native constructor.
        /// </summary>
        public NetworkName(IntPtr pointer) : base(pointer)
        {
        }
    }
}
