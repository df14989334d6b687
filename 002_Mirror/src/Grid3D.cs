/*
 * Wraps a native IL2CPP generic value type so managed code can reach its two reference fields and
 * its clear method. The static constructor resolves the closed native class for the given T,
 * initialises it, and caches field and method handles. The property accessors and ClearNonAlloc
 * all read those cached handles. Fields are reached by adding a runtime-reported offset to the
 * object's native address. Writes go through the garbage collector's write barrier.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Common.XrefScans;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Mirror;
using Il2CppSystem.Collections.Generic;

namespace Mirror;

public sealed class Grid3D<T> : Il2CppSystem.ValueType
{
    /// <summary>
    /// Calls the native method with no arguments through il2cpp_runtime_invoke. The boxed object is
    /// unboxed first, so the method receives a pointer to the struct data rather than to the object
    /// header.
    /// </summary>
    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 946154, RefRangeEnd = 946155, XrefRangeStart = 946140, XrefRangeEnd = 946154, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void ClearNonAlloc()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // A null argument array is passed because the native method takes no parameters.
        nint* intPtr = null;
        IntPtr intPtr2 = default;
        IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ClearNonAlloc_Public_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)intPtr, ref intPtr2);
        // A non-zero exception pointer from the native call is rethrown here as a managed
        // exception.
        Il2CppException.RaiseExceptionIfNecessary(intPtr2);
    }



    /// <summary>
    /// Wraps an existing native object at the given address without allocating anything.
    /// </summary>
    public Grid3D(nint pointer) : base(pointer) { }

    /// <summary>
    /// Allocates a new native instance of the resolved class, but no native constructor method is
    /// invoked here.
    /// </summary>
    public Grid3D() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Grid3D<T>>.NativeClassPtr)) { }

    public unsafe Dictionary<UnityEngine.Vector3Int, HashSet<T>> grid
    {
        get
        {
            // The field's address is the native object pointer plus the offset the runtime reports
            // for the cached field handle.
            nint intPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_grid));
            nint num = *(nint*)intPtr;
            Dictionary<UnityEngine.Vector3Int, HashSet<T>> result;
            // A zero native pointer becomes null. Otherwise the pool supplies a managed wrapper
            // for that pointer.
            if (num != IntPtr.Zero)
            {
                result = Il2CppObjectPool.Get<Dictionary<UnityEngine.Vector3Int, HashSet<T>>>(num);
            }
            else
            {
                result = null;
            }
            return result;
        }
        set
        {
            nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stores through the GC write barrier so the collector tracks the new reference. A
            // null value is stored as a zero pointer.
            IL2CPP.il2cpp_gc_wbarrier_set_field(num, (nint)((byte*)num + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_grid)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Uses the same offset, null and write-barrier pattern as grid, applied to the
    /// neighbourOffsets field.
    /// </summary>
    public unsafe Il2CppStructArray<UnityEngine.Vector3Int> neighbourOffsets
    {
        get
        {
            nint intPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_neighbourOffsets));
            nint num = *(nint*)intPtr;
            Il2CppStructArray<UnityEngine.Vector3Int> result;
            if (num != IntPtr.Zero)
            {
                result = Il2CppObjectPool.Get<Il2CppStructArray<UnityEngine.Vector3Int>>(num);
            }
            else
            {
                result = null;
            }
            return result;
        }
        set
        {
            nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(num, (nint)((byte*)num + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_neighbourOffsets)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Runs once per closed T. The open native class is closed over T's native class pointer, so
    /// T's class must already be registered in its pointer store.
    /// </summary>
    static Grid3D()
    {
        Il2CppClassPointerStore<Grid3D<T>>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Mirror.Components.dll", "Mirror", "Grid3D`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
        // Native static initialisation runs before any field or method lookup uses the class.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Grid3D<T>>.NativeClassPtr);
        // Field handles are looked up by name on the closed class and shared by all instances for
        // this T.
        NativeFieldInfoPtr_grid = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Grid3D<T>>.NativeClassPtr, "grid");
        NativeFieldInfoPtr_neighbourOffsets = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Grid3D<T>>.NativeClassPtr, "neighbourOffsets");
        // Method handles are resolved by metadata token against the same closed class pointer.
        NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Grid3D<T>>.NativeClassPtr, 100663384);
        NativeMethodInfoPtr_Add_Public_Void_Vector3Int_T_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Grid3D<T>>.NativeClassPtr, 100663385);
        NativeMethodInfoPtr_GetAt_Private_Void_Vector3Int_HashSet_1_T_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Grid3D<T>>.NativeClassPtr, 100663386);
        NativeMethodInfoPtr_GetWithNeighbours_Public_Void_Vector3Int_HashSet_1_T_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Grid3D<T>>.NativeClassPtr, 100663387);
        NativeMethodInfoPtr_ClearNonAlloc_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Grid3D<T>>.NativeClassPtr, 100663388);
    }

    private static readonly IntPtr NativeFieldInfoPtr_grid;

    private static readonly IntPtr NativeFieldInfoPtr_neighbourOffsets;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr_Add_Public_Void_Vector3Int_T_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetAt_Private_Void_Vector3Int_HashSet_1_T_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetWithNeighbours_Public_Void_Vector3Int_HashSet_1_T_0;

    private static readonly IntPtr NativeMethodInfoPtr_ClearNonAlloc_Public_Void_0;
}
