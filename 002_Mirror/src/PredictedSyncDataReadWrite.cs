/*
 * Gives managed code a NetworkReader extension that runs the native static reader for the
 * sync-data struct and copies the result back as a managed value. The static constructor resolves
 * the class and both method handles by name and signature before any call is made.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Mirror;

public static class PredictedSyncDataReadWrite
{
    [CallerCount(0)]
    [CachedScanResults(MetadataInitTokenRva = 0, MetadataInitFlagRva = 0, RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 951716, XrefRangeEnd = 951719)]
    public static unsafe PredictedSyncData ReadPredictedSyncData(this NetworkReader reader)
    {
        IntPtr stackPtr = default;
        // One argument slot, holding the reader's native pointer, covers the single parameter.
        IntPtr* intPtr = stackalloc IntPtr[1];
        *intPtr = IL2CPP.Il2CppObjectBaseToPtr(reader);
        // IntPtr.Zero is passed as the instance because the native method is static; the struct
        // comes back boxed.
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ReadPredictedSyncData_Public_Static_PredictedSyncData_NetworkReader_0, IntPtr.Zero, (void**)intPtr, ref stackPtr);
        Il2CppException.RaiseExceptionIfNecessary(stackPtr);
        // Unboxing yields a pointer to the raw value bytes, which are copied out in one step; this
        // relies on the struct's explicit offsets matching the native layout.
        return *(PredictedSyncData*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
    }

    static PredictedSyncDataReadWrite()
    {
        // No tokens in the tree for these two: the methods are looked up by name and signature.
        IntPtr klass = IL2CPP.GetIl2CppClass("Mirror.Components.dll", "Mirror", "PredictedSyncDataReadWrite");
        // Runs the native class initializer before the method handles are resolved from the class.
        IL2CPP.il2cpp_runtime_class_init(klass);
        NativeMethodInfoPtr_WritePredictedSyncData_Public_Static_Void_NetworkWriter_PredictedSyncData_0 = IL2CPP.GetIl2CppMethod(klass, false, "WritePredictedSyncData", "System.Void", "Mirror.NetworkWriter", "Mirror.PredictedSyncData");
        NativeMethodInfoPtr_ReadPredictedSyncData_Public_Static_PredictedSyncData_NetworkReader_0 = IL2CPP.GetIl2CppMethod(klass, false, "ReadPredictedSyncData", "Mirror.PredictedSyncData", "Mirror.NetworkReader");
    }

    private static readonly IntPtr NativeMethodInfoPtr_WritePredictedSyncData_Public_Static_Void_NetworkWriter_PredictedSyncData_0;

    private static readonly IntPtr NativeMethodInfoPtr_ReadPredictedSyncData_Public_Static_PredictedSyncData_NetworkReader_0;
}
