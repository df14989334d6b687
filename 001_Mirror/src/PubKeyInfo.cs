/*
 * Exposes the three fields of a native IL2CPP value type to managed code by reading and writing
 * memory at field offsets looked up once. The static constructor resolves the class and field
 * handles, and each accessor adds a field's offset to the object's native pointer. Reference
 * fields are written through the GC write barrier, while the segment field is boxed on every read.
 */
using System;
using Org.BouncyCastle.Crypto;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Runtime;

public sealed class PubKeyInfo : Il2CppSystem.ValueType
{
    private static readonly IntPtr NativeFieldInfoPtr_Fingerprint;
    private static readonly IntPtr NativeFieldInfoPtr_Serialized;
    private static readonly IntPtr NativeFieldInfoPtr_Key;

    /// <summary>
    /// This runs before any member is used, so the field handles are set before an accessor needs
    /// them.
    /// </summary>
    static PubKeyInfo()
    {
        Il2CppClassPointerStore<PubKeyInfo>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Transports.dll", "", "PubKeyInfo");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PubKeyInfo>.NativeClassPtr);
        NativeFieldInfoPtr_Fingerprint = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PubKeyInfo>.NativeClassPtr, "Fingerprint");
        NativeFieldInfoPtr_Serialized = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PubKeyInfo>.NativeClassPtr, "Serialized");
        NativeFieldInfoPtr_Key = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PubKeyInfo>.NativeClassPtr, "Key");
    }

    public PubKeyInfo(IntPtr pointer) : base(pointer)
    {
    }

    public PubKeyInfo() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PubKeyInfo>.NativeClassPtr))
    {
    }

    /// <summary>
    /// The NotNull conversion rejects a wrapper without a native object before the offset is added.
    /// </summary>
    private unsafe IntPtr FieldAddress(IntPtr fieldInfo)
    {
        return (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(fieldInfo));
    }

    public unsafe string Fingerprint
    {
        get
        {
            // The field holds a pointer to a native string, which is dereferenced and then
            // converted.
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)FieldAddress(NativeFieldInfoPtr_Fingerprint));
        }
        set
        {
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The write barrier lets the garbage collector see the new reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(self, FieldAddress(NativeFieldInfoPtr_Fingerprint), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public unsafe Il2CppSystem.ArraySegment<byte> Serialized
    {
        get
        {
            // Boxing copies the struct into a new object, so changes to the returned segment never
            // reach this field.
            IntPtr boxed = IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.ArraySegment<byte>>.NativeClassPtr, FieldAddress(NativeFieldInfoPtr_Serialized));
            return new Il2CppSystem.ArraySegment<byte>(boxed);
        }
    }

    public unsafe AsymmetricKeyParameter Key
    {
        get
        {
            IntPtr keyPtr = *(IntPtr*)FieldAddress(NativeFieldInfoPtr_Key);
            // A zero pointer yields null rather than a wrapper around address zero.
            return keyPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<AsymmetricKeyParameter>(keyPtr);
        }
        set
        {
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(self, FieldAddress(NativeFieldInfoPtr_Key), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}
