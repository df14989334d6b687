/*
 * Provides a managed proxy for a native IL2CPP PlayerForce behaviour. The static constructor
 * resolves the native class, the force field handle and the method handles once. Each member then
 * either reads or writes native memory, or calls il2cpp_runtime_invoke through those handles.
 * After each invoke, any native exception is rethrown as a managed one by
 * RaiseExceptionIfNecessary. The static constructor runs before any member, so the handles are
 * always set when used.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using System;
using Mirror;

namespace Mirror.Examples.PredictionBenchmark;

public class PlayerForce : NetworkBehaviour
{
    /// <summary>
    /// Handle for the native force field; its offset is looked up again on every property access
    /// rather than cached.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_force;
    
    /// <summary>
    /// Each method handle below is resolved by metadata token in the static constructor and passed
    /// straight to il2cpp_runtime_invoke.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_Update_Private_Void_0;
    
    private static readonly nint NativeMethodInfoPtr_CmdApplyForce_Private_Void_NetworkIdentity_Vector3_0;
    
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    
    private static readonly nint NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0;
    
    private static readonly nint NativeMethodInfoPtr_UserCode_CmdApplyForce__NetworkIdentity__Vector3_Protected_Void_NetworkIdentity_Vector3_0;
    
    private static readonly nint NativeMethodInfoPtr_InvokeUserCode_CmdApplyForce__NetworkIdentity__Vector3_Protected_Static_Void_NetworkBehaviour_NetworkReader_NetworkConnectionToClient_0;
    
    public float force
    {
        get
        {
            unsafe
            {
                // Adds the field offset to the object's native base address and reads four bytes
                // there as a float.
                return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerForce.NativeFieldInfoPtr_force));
            }
        }
        // Writes straight into native object memory, so native code sees the new value at once
        // with no extra copy.
        set
        {
            unsafe
            {
                *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerForce.NativeFieldInfoPtr_force)) = value;
            }
        }
    }
    
    static unsafe PlayerForce()
    {
        // The class lookup must come first, because every field and method lookup below takes this
        // class pointer.
        Il2CppClassPointerStore<PlayerForce>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.PredictionBenchmark", "PlayerForce");
        PlayerForce.NativeFieldInfoPtr_force = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerForce>.NativeClassPtr, "force");
        PlayerForce.NativeMethodInfoPtr_Update_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerForce>.NativeClassPtr, 100664682);
        PlayerForce.NativeMethodInfoPtr_CmdApplyForce_Private_Void_NetworkIdentity_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerForce>.NativeClassPtr, 100664683);
        PlayerForce.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerForce>.NativeClassPtr, 100664684);
        PlayerForce.NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerForce>.NativeClassPtr, 100664685);
        PlayerForce.NativeMethodInfoPtr_UserCode_CmdApplyForce__NetworkIdentity__Vector3_Protected_Void_NetworkIdentity_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerForce>.NativeClassPtr, 100664686);
        PlayerForce.NativeMethodInfoPtr_InvokeUserCode_CmdApplyForce__NetworkIdentity__Vector3_Protected_Static_Void_NetworkBehaviour_NetworkReader_NetworkConnectionToClient_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerForce>.NativeClassPtr, 100664687);
    }
    
    /// <summary>
    /// Wraps an already existing native object without running any native constructor on it.
    /// </summary>
    public PlayerForce(nint pointer) : base(pointer)
    {
        
    }
    
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 887765, XrefRangeEnd = 887792, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void Update()
    {
        // Update takes no arguments, so a null argument array is passed.
        nint* ptr = null;
        nint intPtr;
        // intPtr receives the native exception object, or zero when the call completed normally.
        IL2CPP.il2cpp_runtime_invoke(PlayerForce.NativeMethodInfoPtr_Update_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }
    
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 887797, XrefRangeEnd = 887798, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe PlayerForce() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PlayerForce>.NativeClassPtr))
    {
        // The chained constructor has already allocated the native object with il2cpp_object_new;
        // this call runs the native constructor body on it.
        nint* ptr = null;
        nint intPtr;
        IL2CPP.il2cpp_runtime_invoke(PlayerForce.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }
    
    [CallerCount(12)]
    [CachedScanResults(RefRangeStart = 21631, RefRangeEnd = 21643, XrefRangeStart = 21631, XrefRangeEnd = 21643, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public override unsafe bool Weaved()
    {
        nint* ptr = null;
        nint intPtr;
        // Looks up the override for the object's actual native class through
        // il2cpp_object_get_virtual_method, so a subclass's Weaved runs instead of this class's.
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), PlayerForce.NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        // The native invoke returns the bool boxed, so it is unboxed and dereferenced to get the
        // value.
        return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr2);
    }
    
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 887816, XrefRangeEnd = 887830, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe static void InvokeUserCode_CmdApplyForce__NetworkIdentity__Vector3(NetworkBehaviour obj, NetworkReader reader, NetworkConnectionToClient senderConnection)
    {
        // Three pointer slots in the native parameter order: behaviour, reader, then sender
        // connection.
        nint* ptr = stackalloc nint[3];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(obj);
        ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(reader);
        ptr[2] = IL2CPP.Il2CppObjectBaseToPtr(senderConnection);
        nint intPtr;
        // The method is static, so zero is passed as the instance pointer.
        IL2CPP.il2cpp_runtime_invoke(PlayerForce.NativeMethodInfoPtr_InvokeUserCode_CmdApplyForce__NetworkIdentity__Vector3_Protected_Static_Void_NetworkBehaviour_NetworkReader_NetworkConnectionToClient_0, 0, (void**)ptr, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }
}
