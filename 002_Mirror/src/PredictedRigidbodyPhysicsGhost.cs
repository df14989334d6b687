/*
 * Lets managed code create and use a native MonoBehaviour component that holds one Transform
 * reference. The static constructor resolves the native class, its target field and its
 * parameterless constructor before any instance exists. The public constructor allocates the
 * native object and then runs that native constructor on it. The target property reads and writes
 * the field directly in the native object's memory, at the offset the runtime reports.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.InteropTypes.Fields;
using Il2CppSystem.Collections.Generic;

namespace Mirror;

public class PredictedRigidbodyPhysicsGhost : UnityEngine.MonoBehaviour
{
    private static readonly IntPtr NativeFieldInfoPtr_target;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    [CallerCount(30)]
    [CachedScanResults(MetadataInitTokenRva = 0, MetadataInitFlagRva = 0, RefRangeStart = 237914, RefRangeEnd = 237944, XrefRangeStart = 237914, XrefRangeEnd = 237944)]
    public unsafe PredictedRigidbodyPhysicsGhost() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PredictedRigidbodyPhysicsGhost>.NativeClassPtr))
    {
        // Out slot for a native exception pointer, checked right after the call.
        IntPtr stackPtr = default;
        // The native constructor takes no arguments, so a null argument array is passed.
        IntPtr* stackptr_0 = null;
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)stackptr_0, ref stackPtr);
        Il2CppException.RaiseExceptionIfNecessary(stackPtr);
    }

    static PredictedRigidbodyPhysicsGhost()
    {
        // The class pointer must be stored and the class initialized first, because the field and
        // constructor lookups below take it as input.
        Il2CppClassPointerStore<PredictedRigidbodyPhysicsGhost>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Components.dll", "Mirror", "PredictedRigidbodyPhysicsGhost");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PredictedRigidbodyPhysicsGhost>.NativeClassPtr);
        NativeFieldInfoPtr_target = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PredictedRigidbodyPhysicsGhost>.NativeClassPtr, "target");
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PredictedRigidbodyPhysicsGhost>.NativeClassPtr, 100663846);
    }

    /// <summary>
    /// Wraps an existing native object; the public constructor also passes through here after
    /// allocating a fresh one.
    /// </summary>
    public PredictedRigidbodyPhysicsGhost(IntPtr pointer) : base(pointer) { }

    public unsafe Transform target
    {
        get
        {
            // The field's address is the object's base pointer plus the runtime-reported byte
            // offset of target.
            IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_target));
            IntPtr intPtr2 = *(IntPtr*)intPtr;

            Transform transform;

            // A zero pointer in the field means no Transform is assigned, so null is returned
            // instead of a wrapper.
            if (intPtr2 != IntPtr.Zero)
                transform = Il2CppObjectPool.Get<Transform>(intPtr2);
            else
                transform = null;

            return transform;
        }
        set
        {
            IntPtr src = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stores through the runtime's write-barrier call rather than a plain pointer write,
            // so the garbage collector learns of the new reference this object holds.
            IL2CPP.il2cpp_gc_wbarrier_set_field(src, (IntPtr)((byte*)src + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_target)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}
