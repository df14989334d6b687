/*
 * Exposes a native IL2CPP object of the Mirror class DistanceInterestManagementCustomRange to
 * managed code as a NetworkBehaviour proxy. The static constructor resolves the native class, its
 * visRange field and two methods once, and the parameterless constructor, Weaved and the visRange
 * accessors use those cached handles. Method calls go through il2cpp_runtime_invoke and rethrow
 * any native exception, while visRange reads and writes a float directly at its field offset in
 * native memory.
 */
#region Statements

using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Mirror;

#endregion

namespace Mirror
{
    public class DistanceInterestManagementCustomRange : NetworkBehaviour
    {
        /// <summary>
        /// Native field handle whose byte offset is looked up on every visRange access.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_visRange;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0;

[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 944006, XrefRangeEnd = 944007, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
[CallerCount(0)]
public unsafe DistanceInterestManagementCustomRange(): this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DistanceInterestManagementCustomRange>.NativeClassPtr))
{
    // Receives any exception raised by the native constructor; zero means it succeeded.
    IntPtr intPtr = IntPtr.Zero;
    IL2CPP.il2cpp_runtime_invoke(DistanceInterestManagementCustomRange.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
    Il2CppException.RaiseExceptionIfNecessary(intPtr);
}

[CachedScanResults(RefRangeStart = 21631, RefRangeEnd = 21643, XrefRangeStart = 21631, XrefRangeEnd = 21643, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
[CallerCount(12)]
public override unsafe bool Weaved()
{
    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
    IntPtr intPtr = IntPtr.Zero;
    // Resolves the override for the object's runtime class first, so a native subclass's Weaved
    // runs instead of this class's.
    IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), DistanceInterestManagementCustomRange.NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
    Il2CppException.RaiseExceptionIfNecessary(intPtr);
    // The native bool comes back boxed, and unboxing yields a pointer to its value.
    return *(bool*)IL2CPP.il2cpp_object_unbox(result);
}

        /// <summary>
        /// Wraps an already existing native object without running the native constructor.
        /// </summary>
        public DistanceInterestManagementCustomRange(IntPtr pointer) : base(pointer)
        {
        }

public unsafe float visRange
{
 
    get
    {
        // The float is read in place from the native object's memory, so each read sees the
        // current native value.
        IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(DistanceInterestManagementCustomRange.NativeFieldInfoPtr_visRange));
        return *(float*)fieldPtr;
    }
    set
    {
        *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(DistanceInterestManagementCustomRange.NativeFieldInfoPtr_visRange)) = value;
    }
}

        static DistanceInterestManagementCustomRange()
        {
            // The class must be found and initialized before its field and methods can be looked
            // up below.
            Il2CppClassPointerStore<DistanceInterestManagementCustomRange>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Components.dll", "Mirror", "DistanceInterestManagementCustomRange");
		    IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DistanceInterestManagementCustomRange>.NativeClassPtr);
		    DistanceInterestManagementCustomRange.NativeFieldInfoPtr_visRange = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DistanceInterestManagementCustomRange>.NativeClassPtr, "visRange");
		    DistanceInterestManagementCustomRange.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DistanceInterestManagementCustomRange>.NativeClassPtr, 100663314);
		    DistanceInterestManagementCustomRange.NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DistanceInterestManagementCustomRange>.NativeClassPtr, 100663315);
        }
    }
}
