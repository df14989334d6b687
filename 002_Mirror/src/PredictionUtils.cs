/*
 * Exposes a native static helper class to managed code. Each method handle is resolved once, in
 * the static constructor, from the class pointer by metadata token. CopyRelativeTransform packs
 * its three object arguments into a stack-allocated native argument array. It then invokes the
 * native method without an instance, turns any native exception into a managed one and wraps the
 * returned object pointer.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.InteropTypes.Fields;
using Il2CppSystem.Collections.Generic;

namespace Mirror;

/// <summary>
/// Abstract, so it cannot be created with new; managed instances come only from wrapping a native
/// pointer through the IntPtr constructor.
/// </summary>
public abstract class PredictionUtils : Il2CppSystem.Object
{
    /// <summary>
    /// Each handle is filled once by the static constructor and is read-only afterwards; a wrapper
    /// hands its handle to il2cpp_runtime_invoke to call the native method.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_MoveRigidbody_Public_Static_Void_GameObject_GameObject_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_CopyRelativeTransform_Public_Static_GameObject_GameObject_Transform_GameObject_0;

    private static readonly IntPtr NativeMethodInfoPtr_MoveBoxColliders_Public_Static_Void_GameObject_GameObject_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_MoveSphereColliders_Public_Static_Void_GameObject_GameObject_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_MoveCapsuleColliders_Public_Static_Void_GameObject_GameObject_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_MoveMeshColliders_Public_Static_Void_GameObject_GameObject_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_MoveAllColliders_Public_Static_Void_GameObject_GameObject_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_MoveCharacterJoints_Public_Static_Void_GameObject_GameObject_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_MoveConfigurableJoints_Public_Static_Void_GameObject_GameObject_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_MoveFixedJoints_Public_Static_Void_GameObject_GameObject_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_MoveHingeJoints_Public_Static_Void_GameObject_GameObject_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_MoveSpringJoints_Public_Static_Void_GameObject_GameObject_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_MoveAllJoints_Public_Static_Void_GameObject_GameObject_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_MovePhysicsComponents_Public_Static_Void_GameObject_GameObject_Boolean_0;

    /// <summary>
    /// Arguments and result cross as raw object pointers; the native GameObject result comes back
    /// as a managed wrapper, or as null when the pointer is zero.
    /// </summary>
    [CallerCount(10)]
    [CachedScanResults(MetadataInitTokenRva = 0, MetadataInitFlagRva = 0, RefRangeStart = 951787, RefRangeEnd = 951797, XrefRangeStart = 951762, XrefRangeEnd = 951787)]
    public static unsafe GameObject CopyRelativeTransform(GameObject source, Transform sourceChild, GameObject destination)
    {
        IntPtr stackPtr = default;
        // Three pointer-sized slots, one per parameter, are filled in declaration order. In a
        // 64-bit process sizeof(IntPtr) is 8, so sourceChild sits at byte 8 and destination at
        // byte 16. Changing the order would pass objects to the wrong parameters.
        IntPtr* intPtr = stackalloc IntPtr[3];
        *intPtr = IL2CPP.Il2CppObjectBaseToPtr(source);
        *(IntPtr*)((ulong)(nint)intPtr + (ulong)sizeof(IntPtr)) = IL2CPP.Il2CppObjectBaseToPtr(sourceChild);
        *(IntPtr*)((ulong)(nint)intPtr + 2 * (ulong)sizeof(IntPtr)) = IL2CPP.Il2CppObjectBaseToPtr(destination);
        // The array is the argument list, and IntPtr.Zero is the instance because the method is
        // static.
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CopyRelativeTransform_Public_Static_GameObject_GameObject_Transform_GameObject_0, IntPtr.Zero, (void**)intPtr, ref stackPtr);
        // Throws in managed code if the native call reported an exception, so the result below is
        // read only after a successful call.
        Il2CppException.RaiseExceptionIfNecessary(stackPtr);
        GameObject gameObject;

        // A zero result means the native method returned no object.
        if (intPtr2 != IntPtr.Zero)
            gameObject = Il2CppObjectPool.Get<GameObject>(intPtr2);
        else
            gameObject = null;

        return gameObject;
    }

    /// <summary>
    /// Runs once before first use of the type; every handle below depends on the class pointer
    /// being set first.
    /// </summary>
    static PredictionUtils()
    {
        Il2CppClassPointerStore<PredictionUtils>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Components.dll", "Mirror", "PredictionUtils");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PredictionUtils>.NativeClassPtr);
        // Handles are looked up by metadata token against this class, so each token must belong to
        // the matching method of the native class.
        NativeMethodInfoPtr_MoveRigidbody_Public_Static_Void_GameObject_GameObject_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PredictionUtils>.NativeClassPtr, 100663850);
        NativeMethodInfoPtr_CopyRelativeTransform_Public_Static_GameObject_GameObject_Transform_GameObject_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PredictionUtils>.NativeClassPtr, 100663851);
        NativeMethodInfoPtr_MoveBoxColliders_Public_Static_Void_GameObject_GameObject_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PredictionUtils>.NativeClassPtr, 100663852);
        NativeMethodInfoPtr_MoveSphereColliders_Public_Static_Void_GameObject_GameObject_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PredictionUtils>.NativeClassPtr, 100663853);
        NativeMethodInfoPtr_MoveCapsuleColliders_Public_Static_Void_GameObject_GameObject_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PredictionUtils>.NativeClassPtr, 100663854);
        NativeMethodInfoPtr_MoveMeshColliders_Public_Static_Void_GameObject_GameObject_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PredictionUtils>.NativeClassPtr, 100663855);
        NativeMethodInfoPtr_MoveAllColliders_Public_Static_Void_GameObject_GameObject_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PredictionUtils>.NativeClassPtr, 100663856);
        NativeMethodInfoPtr_MoveCharacterJoints_Public_Static_Void_GameObject_GameObject_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PredictionUtils>.NativeClassPtr, 100663857);
        NativeMethodInfoPtr_MoveConfigurableJoints_Public_Static_Void_GameObject_GameObject_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PredictionUtils>.NativeClassPtr, 100663858);
        NativeMethodInfoPtr_MoveFixedJoints_Public_Static_Void_GameObject_GameObject_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PredictionUtils>.NativeClassPtr, 100663859);
        NativeMethodInfoPtr_MoveHingeJoints_Public_Static_Void_GameObject_GameObject_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PredictionUtils>.NativeClassPtr, 100663860);
        NativeMethodInfoPtr_MoveSpringJoints_Public_Static_Void_GameObject_GameObject_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PredictionUtils>.NativeClassPtr, 100663861);
        NativeMethodInfoPtr_MoveAllJoints_Public_Static_Void_GameObject_GameObject_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PredictionUtils>.NativeClassPtr, 100663862);
        NativeMethodInfoPtr_MovePhysicsComponents_Public_Static_Void_GameObject_GameObject_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PredictionUtils>.NativeClassPtr, 100663863);
    }

    /// <summary>
    /// Wraps an existing native object pointer without creating a new native object.
    /// </summary>
    public PredictionUtils(IntPtr pointer) : base(pointer) { }
}
