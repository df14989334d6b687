/*
 * Wraps a native IL2CPP PlayerControllerRBUnreliable object, a subclass of PlayerControllerRBBase,
 * whose four methods all forward into the native runtime. The static constructor resolves the
 * class and the method handles by metadata token. OnValidate, Reset and Weaved are overrides that
 * find the implementation on the object's actual runtime class before invoking it, while the
 * constructor calls the native constructor directly. Each call checks the exception pointer from
 * the runtime and rethrows on the managed side.
 */
using System;
using UnityEngine;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;

namespace Mirror.Examples.Common.Controllers.Player
{
    public class PlayerControllerRBUnreliable : PlayerControllerRBBase
    {
        private static readonly IntPtr NativeMethodInfoPtr_OnValidate_Protected_Virtual_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_Reset_Public_Virtual_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0;

        /// <summary>
        /// Looks up the implementation for this object's runtime class with
        /// il2cpp_object_get_virtual_method, so a native subclass's override runs instead of the
        /// stored handle's own body. The discarded NotNull call makes a null wrapper throw first.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 877054, XrefRangeEnd = 877059, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        protected override unsafe void OnValidate()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnValidate_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out IntPtr intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Reset uses the same virtual lookup and exception check as OnValidate.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 877059, XrefRangeEnd = 877063, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public override unsafe void Reset()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Reset_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out IntPtr intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Creates a fresh native object, wraps it through the pointer constructor, and runs the
        /// native parameterless constructor on it without any virtual lookup.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe PlayerControllerRBUnreliable() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PlayerControllerRBUnreliable>.NativeClassPtr))
        {
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out IntPtr intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Dispatches virtually like the other overrides. The runtime hands back the bool result
        /// boxed as a native object rather than as a raw value.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(12)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 21631, RefRangeEnd = 21643, XrefRangeStart = 21631, XrefRangeEnd = 21643, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public override unsafe bool Weaved()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out nint intPtr2);
            Il2CppException.RaiseExceptionIfNecessary(intPtr2);
            // Unboxing yields a pointer to the boxed value inside the native object, which is then
            // read as a bool.
            return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
        }

        /// <summary>
        /// Wraps an existing native object without running its native constructor.
        /// </summary>
        public PlayerControllerRBUnreliable(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Resolves the class by assembly, namespace and name, runs its native class
        /// initialization, then fetches the four method handles by token. The class pointer must be
        /// set first, since each lookup uses it.
        /// </summary>
        static PlayerControllerRBUnreliable()
        {
            Il2CppInterop.Runtime.Il2CppClassPointerStore<PlayerControllerRBUnreliable>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.Common.Controllers.Player", "PlayerControllerRBUnreliable");
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<PlayerControllerRBUnreliable>.NativeClassPtr);
            NativeMethodInfoPtr_OnValidate_Protected_Virtual_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<PlayerControllerRBUnreliable>.NativeClassPtr, 100663650);
            NativeMethodInfoPtr_Reset_Public_Virtual_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<PlayerControllerRBUnreliable>.NativeClassPtr, 100663651);
            NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<PlayerControllerRBUnreliable>.NativeClassPtr, 100663652);
            NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<PlayerControllerRBUnreliable>.NativeClassPtr, 100663653);
        }
    }
}
