/*
 * Mirrors a native rigid-body snapshot struct (a timestamp plus position, rotation, velocity and
 * angular velocity, each with a matching delta) so managed code can read it directly in native
 * memory. The struct has no logic of its own. Its instance fields copy the native byte layout, and
 * its static fields hold native handles for that type's fields and methods. The static constructor
 * fills every handle in order: class pointer first, then runtime class initialisation, then field
 * lookups by name, then method lookups by token.
 */
using System.Runtime.InteropServices;
using UnityEngine;

namespace Mirror;

/// <summary>
/// Explicit layout pins each field to the byte offset it has in the native struct, so a copied or
/// pointed-to block of memory lines up field for field. Reordering fields or changing an offset
/// would misread every value after it.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public struct RigidbodyState
{
    /// <summary>
    /// An 8-byte double fills bytes 0–7, which is why the first vector starts at offset 8.
    /// </summary>
    [FieldOffset(0)]
    public double _timestamp_k__BackingField;

    /// <summary>
    /// A Vector3 is three 4-byte floats, 12 bytes in all. This one covers bytes 8–19, so the next
    /// field starts at 8 + 12 = 20.
    /// </summary>
    [FieldOffset(8)]
    public Vector3 _positionDelta_k__BackingField;

    /// <summary>
    /// This field covers bytes 20–31, so the following quaternion starts at 32.
    /// </summary>
    [FieldOffset(20)]
    public Vector3 _position_k__BackingField;

    /// <summary>
    /// A Quaternion is four 4-byte floats, 16 bytes in all. It covers bytes 32–47, so the next
    /// quaternion starts at 48 and ends at 63.
    /// </summary>
    [FieldOffset(32)]
    public Quaternion _rotationDelta_k__BackingField;

    [FieldOffset(48)]
    public Quaternion _rotation_k__BackingField;

    /// <summary>
    /// The remaining Vector3 fields step by 12 bytes each: 64, 76, 88, 100.
    /// </summary>
    [FieldOffset(64)]
    public Vector3 _velocityDelta_k__BackingField;

    [FieldOffset(76)]
    public Vector3 _velocity_k__BackingField;

    [FieldOffset(88)]
    public Vector3 _angularVelocityDelta_k__BackingField;

    /// <summary>
    /// This field is the last one and covers bytes 100–111, so the native struct spans 112 bytes
    /// with no gaps or overlaps between fields.
    /// </summary>
    [FieldOffset(100)]
    public Vector3 _angularVelocity_k__BackingField;

    /// <summary>
    /// Native field handles, one per backing field above, in the same order. Being static readonly,
    /// they can only be assigned in the static constructor below.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr__timestamp_k__BackingField;

    private static readonly nint NativeFieldInfoPtr__positionDelta_k__BackingField;

    private static readonly nint NativeFieldInfoPtr__position_k__BackingField;

    private static readonly nint NativeFieldInfoPtr__rotationDelta_k__BackingField;

    private static readonly nint NativeFieldInfoPtr__rotation_k__BackingField;

    private static readonly nint NativeFieldInfoPtr__velocityDelta_k__BackingField;

    private static readonly nint NativeFieldInfoPtr__velocity_k__BackingField;

    private static readonly nint NativeFieldInfoPtr__angularVelocityDelta_k__BackingField;

    private static readonly nint NativeFieldInfoPtr__angularVelocity_k__BackingField;

    /// <summary>
    /// Native method handles for the property accessors, in getter/setter pairs. Each one is
    /// resolved by metadata token in the static constructor, not by name.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_get_timestamp_Public_Virtual_Final_New_get_Double_0;

    private static readonly nint NativeMethodInfoPtr_set_timestamp_Private_set_Void_Double_0;

    private static readonly nint NativeMethodInfoPtr_get_positionDelta_Public_Virtual_Final_New_get_Vector3_0;

    private static readonly nint NativeMethodInfoPtr_set_positionDelta_Public_Virtual_Final_New_set_Void_Vector3_0;

    private static readonly nint NativeMethodInfoPtr_get_position_Public_Virtual_Final_New_get_Vector3_0;

    private static readonly nint NativeMethodInfoPtr_set_position_Public_Virtual_Final_New_set_Void_Vector3_0;

    private static readonly nint NativeMethodInfoPtr_get_rotationDelta_Public_Virtual_Final_New_get_Quaternion_0;

    private static readonly nint NativeMethodInfoPtr_set_rotationDelta_Public_Virtual_Final_New_set_Void_Quaternion_0;

    private static readonly nint NativeMethodInfoPtr_get_rotation_Public_Virtual_Final_New_get_Quaternion_0;

    private static readonly nint NativeMethodInfoPtr_set_rotation_Public_Virtual_Final_New_set_Void_Quaternion_0;

    private static readonly nint NativeMethodInfoPtr_get_velocityDelta_Public_Virtual_Final_New_get_Vector3_0;

    private static readonly nint NativeMethodInfoPtr_set_velocityDelta_Public_Virtual_Final_New_set_Void_Vector3_0;

    private static readonly nint NativeMethodInfoPtr_get_velocity_Public_Virtual_Final_New_get_Vector3_0;

    private static readonly nint NativeMethodInfoPtr_set_velocity_Public_Virtual_Final_New_set_Void_Vector3_0;

    private static readonly nint NativeMethodInfoPtr_get_angularVelocityDelta_Public_Virtual_Final_New_get_Vector3_0;

    private static readonly nint NativeMethodInfoPtr_set_angularVelocityDelta_Public_Virtual_Final_New_set_Void_Vector3_0;

    private static readonly nint NativeMethodInfoPtr_get_angularVelocity_Public_Virtual_Final_New_get_Vector3_0;

    private static readonly nint NativeMethodInfoPtr_set_angularVelocity_Public_Virtual_Final_New_set_Void_Vector3_0;

    /// <summary>
    /// Handle for the native constructor that takes the timestamp followed by the eight vector and
    /// quaternion values.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Double_Vector3_Vector3_Quaternion_Quaternion_Vector3_Vector3_Vector3_Vector3_0;

    /// <summary>
    /// Handle for the native static Interpolate method; it is stored here alongside the accessor
    /// handles.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_Interpolate_Public_Static_RigidbodyState_RigidbodyState_RigidbodyState_Single_0;

    /// <summary>
    /// Runs once, before the first access to a static member of this struct or the first explicit
    /// constructor call. Creating the struct with default(RigidbodyState) does not trigger it.
    /// </summary>
    static RigidbodyState()
    {
        // Resolves the native class from its assembly file name, namespace and type name, then
        // stores it in the shared per-type pointer store. Every lookup below reads NativeClassPtr,
        // so this assignment must come first.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Mirror.Components.dll", "Mirror", "RigidbodyState");
        // Forces the native side to run its own static initialisation for the class before any of
        // its fields or methods are touched through the handles.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr);
        // Field lookups use the native backing-field names, with the angle brackets and
        // k__BackingField suffix that C# gives auto-property storage. A name that doesn't match
        // exactly would not resolve to this field.
        RigidbodyState.NativeFieldInfoPtr__timestamp_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, "<timestamp>k__BackingField");
        RigidbodyState.NativeFieldInfoPtr__positionDelta_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, "<positionDelta>k__BackingField");
        RigidbodyState.NativeFieldInfoPtr__position_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, "<position>k__BackingField");
        RigidbodyState.NativeFieldInfoPtr__rotationDelta_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, "<rotationDelta>k__BackingField");
        RigidbodyState.NativeFieldInfoPtr__rotation_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, "<rotation>k__BackingField");
        RigidbodyState.NativeFieldInfoPtr__velocityDelta_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, "<velocityDelta>k__BackingField");
        RigidbodyState.NativeFieldInfoPtr__velocity_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, "<velocity>k__BackingField");
        RigidbodyState.NativeFieldInfoPtr__angularVelocityDelta_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, "<angularVelocityDelta>k__BackingField");
        RigidbodyState.NativeFieldInfoPtr__angularVelocity_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, "<angularVelocity>k__BackingField");
        // Method handles come from consecutive tokens that follow the getter/setter order of the
        // declarations above. Swapping two tokens would silently point an accessor handle at the
        // wrong native method.
        RigidbodyState.NativeMethodInfoPtr_get_timestamp_Public_Virtual_Final_New_get_Double_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, 100663864);
        RigidbodyState.NativeMethodInfoPtr_set_timestamp_Private_set_Void_Double_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, 100663865);
        RigidbodyState.NativeMethodInfoPtr_get_positionDelta_Public_Virtual_Final_New_get_Vector3_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, 100663866);
        RigidbodyState.NativeMethodInfoPtr_set_positionDelta_Public_Virtual_Final_New_set_Void_Vector3_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, 100663867);
        RigidbodyState.NativeMethodInfoPtr_get_position_Public_Virtual_Final_New_get_Vector3_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, 100663868);
        RigidbodyState.NativeMethodInfoPtr_set_position_Public_Virtual_Final_New_set_Void_Vector3_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, 100663869);
        RigidbodyState.NativeMethodInfoPtr_get_rotationDelta_Public_Virtual_Final_New_get_Quaternion_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, 100663870);
        RigidbodyState.NativeMethodInfoPtr_set_rotationDelta_Public_Virtual_Final_New_set_Void_Quaternion_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, 100663871);
        RigidbodyState.NativeMethodInfoPtr_get_rotation_Public_Virtual_Final_New_get_Quaternion_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, 100663872);
        RigidbodyState.NativeMethodInfoPtr_set_rotation_Public_Virtual_Final_New_set_Void_Quaternion_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, 100663873);
        RigidbodyState.NativeMethodInfoPtr_get_velocityDelta_Public_Virtual_Final_New_get_Vector3_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, 100663874);
        RigidbodyState.NativeMethodInfoPtr_set_velocityDelta_Public_Virtual_Final_New_set_Void_Vector3_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, 100663875);
        RigidbodyState.NativeMethodInfoPtr_get_velocity_Public_Virtual_Final_New_get_Vector3_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, 100663876);
        RigidbodyState.NativeMethodInfoPtr_set_velocity_Public_Virtual_Final_New_set_Void_Vector3_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, 100663877);
        RigidbodyState.NativeMethodInfoPtr_get_angularVelocityDelta_Public_Virtual_Final_New_get_Vector3_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, 100663878);
        RigidbodyState.NativeMethodInfoPtr_set_angularVelocityDelta_Public_Virtual_Final_New_set_Void_Vector3_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, 100663879);
        RigidbodyState.NativeMethodInfoPtr_get_angularVelocity_Public_Virtual_Final_New_get_Vector3_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, 100663880);
        RigidbodyState.NativeMethodInfoPtr_set_angularVelocity_Public_Virtual_Final_New_set_Void_Vector3_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, 100663881);
        // The constructor's token directly follows the last accessor pair.
        RigidbodyState.NativeMethodInfoPtr__ctor_Public_Void_Double_Vector3_Vector3_Quaternion_Quaternion_Vector3_Vector3_Vector3_Vector3_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, 100663882);
        // The final lookup resolves Interpolate with the next token after the constructor.
        RigidbodyState.NativeMethodInfoPtr_Interpolate_Public_Static_RigidbodyState_RigidbodyState_RigidbodyState_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<RigidbodyState>.NativeClassPtr, 100663883);
    }
}
