/*
 * Binds a managed type to its native IL2CPP counterpart and forwards calls to it. Static setup
 * finds the native class and two method handles by token, and these shared handles serve every
 * instance. Creating an instance with no arguments allocates a native object, wraps it, then
 * invokes the native constructor. Weaved runs the native virtual method and returns its boxed bool
 * result, and a native exception from either call surfaces as a managed exception.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Mirror.Examples.Common.Controllers.Player;

public class PlayerControllerReliable : PlayerControllerBase
{
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0;

    static PlayerControllerReliable()
    {
        Il2CppClassPointerStore<PlayerControllerReliable>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.Common.Controllers.Player", "PlayerControllerReliable");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PlayerControllerReliable>.NativeClassPtr);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerControllerReliable>.NativeClassPtr, 100663591);
        NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerControllerReliable>.NativeClassPtr, 100663592);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe PlayerControllerReliable()
        : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PlayerControllerReliable>.NativeClassPtr))
    {
        // Order matters here: the chained constructor has already bound this wrapper to the new
        // native object, so that object is the one the native constructor initializes.
        IntPtr intPtr;
        IntPtr* intPtr2 = null;
        IntPtr value = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    [CallerCount(12)]
    [CachedScanResults(RefRangeStart = 21631, RefRangeEnd = 21643, XrefRangeStart = 21631, XrefRangeEnd = 21643, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe bool Weaved()
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        IntPtr* intPtr2 = null;
        IntPtr ptr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
        // This check comes before unboxing, so a native failure throws before any attempt to read
        // a result that was never produced.
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        return *(bool*)(void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ptr);
    }

    /// <summary>
    /// Wraps an existing native object without running its native constructor; the parameterless
    /// constructor relies on this to bind the fresh allocation first.
    /// </summary>
    public PlayerControllerReliable(IntPtr pointer)
        : base(pointer)
    {
    }
}
