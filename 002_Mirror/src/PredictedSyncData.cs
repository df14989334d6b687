/*
 * Mirrors a native value type that bundles a time delta with a body's position, rotation, velocity
 * and angular velocity, so it can be copied straight out of native memory. Its static constructor
 * resolves the native class, then each field handle by name and a constructor by token.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using UnityEngine;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.InteropTypes.Fields;
using Il2CppInterop.Runtime.Runtime;

namespace Mirror;

/// <summary>
/// Offsets must match the native struct byte for byte, because the read helper reinterprets unboxed
/// native memory as this type. The float takes bytes 0 to 3, position 4 to 15 (three floats),
/// rotation 16 to 31 (four floats), velocity 32 to 43 and angularVelocity 44 to 55, which is 56
/// bytes in all.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public struct PredictedSyncData
{
    private static readonly IntPtr NativeFieldInfoPtr_deltaTime;

    private static readonly IntPtr NativeFieldInfoPtr_position;

    private static readonly IntPtr NativeFieldInfoPtr_rotation;

    private static readonly IntPtr NativeFieldInfoPtr_velocity;

    private static readonly IntPtr NativeFieldInfoPtr_angularVelocity;

    [FieldOffset(0)]
    public float deltaTime;

    [FieldOffset(4)]
    public Vector3 position;

    [FieldOffset(16)]
    public Quaternion rotation;

    [FieldOffset(32)]
    public Vector3 velocity;

    [FieldOffset(44)]
    public Vector3 angularVelocity;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Single_Vector3_Quaternion_Vector3_Vector3_0;

    /// <summary>
    /// The class pointer is stored and initialized before the lookups that depend on it.
    /// </summary>
    static PredictedSyncData()
    {
        Il2CppClassPointerStore<PredictedSyncData>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Components.dll", "Mirror", "PredictedSyncData");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PredictedSyncData>.NativeClassPtr);
        NativeFieldInfoPtr_deltaTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PredictedSyncData>.NativeClassPtr, "deltaTime");
        NativeFieldInfoPtr_position = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PredictedSyncData>.NativeClassPtr, "position");
        NativeFieldInfoPtr_rotation = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PredictedSyncData>.NativeClassPtr, "rotation");
        NativeFieldInfoPtr_velocity = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PredictedSyncData>.NativeClassPtr, "velocity");
        NativeFieldInfoPtr_angularVelocity = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PredictedSyncData>.NativeClassPtr, "angularVelocity");
        NativeMethodInfoPtr__ctor_Public_Void_Single_Vector3_Quaternion_Vector3_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PredictedSyncData>.NativeClassPtr, 100663847);
    }
}
