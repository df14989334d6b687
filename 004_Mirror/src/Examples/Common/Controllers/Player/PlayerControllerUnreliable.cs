/*
 * Lets managed code create a native IL2CPP object of the Mirror.Examples class
 * PlayerControllerUnreliable and call its Weaved method. The static constructor resolves the
 * native class and both method handles once. The constructor and Weaved then pass this object's
 * native pointer and a handle to il2cpp_runtime_invoke, and rethrow any native exception as a
 * managed one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Mirror.Examples.Common.Controllers.Player
{
    public class PlayerControllerUnreliable : PlayerControllerBase
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe PlayerControllerUnreliable() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PlayerControllerUnreliable>.NativeClassPtr))
        {
            // The native constructor takes no arguments, so no argument array is passed.
            void** args = null;
            IntPtr exception;
            IL2CPP.il2cpp_runtime_invoke(PlayerControllerUnreliable.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
        
        [CallerCount(12)]
        [CachedScanResults(RefRangeStart = 21631, RefRangeEnd = 21643, XrefRangeStart = 21631, XrefRangeEnd = 21643, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public override unsafe bool Weaved()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            void** intPtr4 = null;
            IntPtr intPtr1;
            // Looks up Weaved through the object's runtime class, so an override in a subclass
            // runs instead of this class's version.
            IntPtr returnMethod = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), PlayerControllerUnreliable.NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), intPtr4, out intPtr1);
            Il2CppException.RaiseExceptionIfNecessary(intPtr1);
            // The native call returns a boxed bool, and unboxing gives a pointer to its value.
            return *(bool*) IL2CPP.il2cpp_object_unbox(returnMethod);
        }

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0;
        
        /// <summary>
        /// Wraps an existing native object without running any native constructor.
        /// </summary>
        public PlayerControllerUnreliable(IntPtr pointer) : base(pointer)
        {
        }

        static PlayerControllerUnreliable()
        {
            Il2CppClassPointerStore<PlayerControllerUnreliable>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.Common.Controllers.Player", "PlayerControllerUnreliable");
            // Runs the native static initializer before the method handles below are looked up.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PlayerControllerUnreliable>.NativeClassPtr);
            PlayerControllerUnreliable.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerControllerUnreliable>.NativeClassPtr, 100663595);
            PlayerControllerUnreliable.NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerControllerUnreliable>.NativeClassPtr, 100663596);
        }
    }
}
