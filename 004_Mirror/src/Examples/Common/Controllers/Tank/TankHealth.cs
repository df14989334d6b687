/*
 * Exposes a native IL2CPP TankHealth component, a Mirror NetworkBehaviour, to managed code by
 * holding only its native pointer and reaching every field and method through the Il2CppInterop
 * runtime API. The static constructor resolves the native class once and caches field and method
 * handles, and every accessor and wrapper below depends on those handles. Field properties add the
 * runtime field offset to the object's address and read or write memory in place. Reference fields
 * go through a GC write barrier and are turned into managed proxies when read. Method wrappers
 * pass the native object to il2cpp_runtime_invoke and rethrow any native exception as a managed
 * one.
 */
using Il2CppInterop.Runtime;

namespace Mirror.Examples.Common.Controllers.Tank;

/// <summary>
/// Keeps no managed data of its own beyond the native pointer held by the base wrapper; every value
/// read or written here lives in the native object.
/// </summary>
public class TankHealth : NetworkBehaviour
{
    /// <summary>
    /// Runs once, before the type is first used, so every handle below is set before any accessor
    /// or constructor reads it. Fields are looked up by name and methods by metadata token, so
    /// these strings and tokens must match the native assembly.
    /// </summary>
    static TankHealth()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<TankHealth>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.Common.Controllers.Tank", "TankHealth");
        // Runs the native class's own static initialization before its fields and methods are
        // queried or used.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<TankHealth>.NativeClassPtr);
        NativeFieldInfoPtr_healthBar = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<TankHealth>.NativeClassPtr, "healthBar");
        NativeFieldInfoPtr_maxHealth = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<TankHealth>.NativeClassPtr, "maxHealth");
        NativeFieldInfoPtr_health = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<TankHealth>.NativeClassPtr, "health");
        NativeFieldInfoPtr_respawn = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<TankHealth>.NativeClassPtr, "respawn");
        NativeFieldInfoPtr_respawnTime = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<TankHealth>.NativeClassPtr, "respawnTime");
        NativeFieldInfoPtr__Mirror_SyncVarHookDelegate_health = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<TankHealth>.NativeClassPtr, "_Mirror_SyncVarHookDelegate_health");
        // Methods are resolved by token; each handle's name records its visibility, return type
        // and parameter types.
        NativeMethodInfoPtr_OnHealthChanged_Private_Void_Byte_Byte_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<TankHealth>.NativeClassPtr, 100663482);
        NativeMethodInfoPtr_OnValidate_Protected_Virtual_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<TankHealth>.NativeClassPtr, 100663483);
        NativeMethodInfoPtr_Reset_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<TankHealth>.NativeClassPtr, 100663484);
        NativeMethodInfoPtr_OnStartServer_Public_Virtual_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<TankHealth>.NativeClassPtr, 100663485);
        NativeMethodInfoPtr_TakeDamage_Public_Void_Byte_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<TankHealth>.NativeClassPtr, 100663486);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<TankHealth>.NativeClassPtr, 100663487);
        NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<TankHealth>.NativeClassPtr, 100663488);
        NativeMethodInfoPtr_get_Networkhealth_Public_get_Byte_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<TankHealth>.NativeClassPtr, 100663489);
        NativeMethodInfoPtr_set_Networkhealth_Public_set_Void_Byte_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<TankHealth>.NativeClassPtr, 100663490);
        NativeMethodInfoPtr_SerializeSyncVars_Public_Virtual_Void_NetworkWriter_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<TankHealth>.NativeClassPtr, 100663491);
        NativeMethodInfoPtr_DeserializeSyncVars_Public_Virtual_Void_NetworkReader_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<TankHealth>.NativeClassPtr, 100663492);
    }

    /// <summary>
    /// Wraps an existing native object without allocating anything or running a native constructor;
    /// the pointer must refer to a TankHealth instance.
    /// </summary>
    public TankHealth(System.IntPtr pointer) : base(pointer) { }
    
    /// <summary>
    /// Converts between the raw native reference and a managed TextMesh proxy: a zero pointer reads
    /// as null, and assigning null writes zero, which is how the reference is cleared.
    /// </summary>
    public UnityEngine.TextMesh healthBar
    {
        get
        {
            var v = healthBar_ptr;
            return v == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<UnityEngine.TextMesh>(v);
        }
        set => healthBar_ptr = value == null ? System.IntPtr.Zero : value.Pointer;
    }
    
    /// <summary>
    /// Raw native reference held in the healthBar field; the public property above is its only
    /// reader and writer.
    /// </summary>
    System.IntPtr healthBar_ptr
    {
        get
        {
            unsafe
            {
                // Throws early if this wrapper has no native object, before any pointer arithmetic
                // takes place.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The field address is the object's base address plus the runtime offset of
                // healthBar; for an object at address A with offset 24, the reference is read from
                // A + 24.
                var ptr = (System.IntPtr*)(void*)((System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_healthBar)));
                return *ptr;
            }
        }
        set
        {
            unsafe
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var ptr = (System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_healthBar));
                // References are stored through the write barrier so the IL2CPP garbage collector
                // sees the new reference; a plain pointer store could leave the collector unaware
                // of it.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(this.Pointer, ptr, value);
            }
        }
    }
    
    /// <summary>
    /// Read and written as a single byte in place, so values run from 0 to 255 and no native code
    /// runs on access.
    /// </summary>
    public byte maxHealth
    {
        get
        {
            unsafe
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var ptr = (byte*)((System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_maxHealth)));
                return *ptr;
            }
        }
        set
        {
            unsafe
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var ptr = (byte*)((System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_maxHealth)));
                *ptr = value;
            }
        }
    }
    /// <summary>
    /// Raw storage of the health byte; setting it here writes memory directly and does not call the
    /// native Networkhealth setter.
    /// </summary>
    public byte health
    {
        get
        {
            unsafe
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var ptr = (byte*)((System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_health)));
                return *ptr;
            }
        }
        set
        {
            unsafe
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var ptr = (byte*)((System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_health)));
                *ptr = value;
            }
        }
    }
    
    /// <summary>
    /// Reads health through the native getter method rather than the field offset; only a getter is
    /// exposed on this property.
    /// </summary>
    public byte Networkhealth
    {
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        get
        {
            unsafe
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr exc = default(System.IntPtr);
                void** param = null;
                // The getter takes no arguments, so the parameter array is null; the value comes
                // back as a boxed object.
                var ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Networkhealth_Public_get_Byte_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                // Unboxing yields a pointer to the boxed object's byte payload, which is
                // dereferenced to return the value.
                return *(byte*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ret);
            }
        }
    }
    
    /// <summary>
    /// Native bool read and written as one byte at its field offset.
    /// </summary>
    public bool respawn
    {
        get
        {
            unsafe
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var ptr = (bool*)((System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_respawn)));
                return *ptr;
            }
        }
        set
        {
            unsafe
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var ptr = (bool*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_respawn));
                *ptr = value;
            }
        }
    }
    
    /// <summary>
    /// Stored as one byte, so the largest value it can hold is 255.
    /// </summary>
    public byte respawnTime
    {
        get
        {
            unsafe
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var ptr = (byte*)((System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_respawnTime)));
                return *ptr;
            }
        }
        set
        {
            unsafe
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var ptr = (byte*)((System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_respawnTime)));
                *ptr = value;
            }
        }
    }
    
    /// <summary>
    /// Action with two byte arguments, held in a native field and wrapped as a managed proxy on
    /// read; assigning null clears it to a zero pointer.
    /// </summary>
    public Il2CppSystem.Action<byte, byte> _Mirror_SyncVarHookDelegate_health
    {
        get
        {
            var v = _Mirror_SyncVarHookDelegate_health_ptr;
            return v == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Action<byte, byte>>(v);
        }
        set => _Mirror_SyncVarHookDelegate_health_ptr = value == null ? System.IntPtr.Zero : value.Pointer;
    }
    
    System.IntPtr _Mirror_SyncVarHookDelegate_health_ptr
    {
        get
        {
            unsafe
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var ptr = (System.IntPtr*)(void*)((System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Mirror_SyncVarHookDelegate_health)));
                return *ptr;
            }
        }
        set
        {
            unsafe
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var ptr = (System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Mirror_SyncVarHookDelegate_health));
                // Delegate references go through the same write barrier as healthBar so the
                // collector tracks them.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(this.Pointer, ptr, value);
            }
        }
    }
    /// <summary>
    /// Field handles, set once by the static constructor; the offset is fetched from the handle on
    /// every access rather than being stored.
    /// </summary>
    private static readonly System.IntPtr NativeFieldInfoPtr_healthBar;

    private static readonly System.IntPtr NativeFieldInfoPtr_maxHealth;

    private static readonly System.IntPtr NativeFieldInfoPtr_health;

    private static readonly System.IntPtr NativeFieldInfoPtr_respawn;

    private static readonly System.IntPtr NativeFieldInfoPtr_respawnTime;

    private static readonly System.IntPtr NativeFieldInfoPtr__Mirror_SyncVarHookDelegate_health;

    /// <summary>
    /// Method handles, also set once by the static constructor; the wrappers below invoke them
    /// against this object's native pointer.
    /// </summary>
    private static readonly System.IntPtr NativeMethodInfoPtr_OnHealthChanged_Private_Void_Byte_Byte_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_OnValidate_Protected_Virtual_Void_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_Reset_Public_Void_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_OnStartServer_Public_Virtual_Void_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_TakeDamage_Public_Void_Byte_0;

    private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_get_Networkhealth_Public_get_Byte_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_set_Networkhealth_Public_set_Void_Byte_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_SerializeSyncVars_Public_Virtual_Void_NetworkWriter_Boolean_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_DeserializeSyncVars_Public_Virtual_Void_NetworkReader_Boolean_0;
    
    /// <summary>
    /// Looks up the override for this object's actual native class before invoking, so a native
    /// subclass's OnValidate runs in place of this class's own; the call takes no arguments.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0), Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 876023, XrefRangeEnd = 876040, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    protected override unsafe void OnValidate()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        System.IntPtr exc = default(System.IntPtr);
        void** param = null;
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnValidate_Protected_Virtual_Void_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
        // Turns a native exception reported through exc into a managed throw; when exc stays zero,
        // nothing happens.
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Not virtual, so the cached handle is invoked directly, without the per-object override
    /// lookup that OnValidate uses.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0), Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 876040, XrefRangeEnd = 876052, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void Reset()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        System.IntPtr exc = default(System.IntPtr);
        void** param = null;
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Reset_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Virtual, so dispatch goes through the object's native class as in OnValidate; nothing in
    /// this wrapper decides when it is called.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0), Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 876052, XrefRangeEnd = 876053, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public override unsafe void OnStartServer()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        System.IntPtr exc = default(System.IntPtr);
        void** param = null;
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnStartServer_Public_Virtual_Void_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Allocates a fresh native TankHealth through the chained pointer constructor and then runs
    /// the native parameterless constructor on it; the allocation must come first so the
    /// constructor has an object to act on.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0), Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 876069, XrefRangeEnd = 876077, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe TankHealth() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<TankHealth>.NativeClassPtr))
    {
        System.IntPtr exc = default(System.IntPtr);
        void** param = null;
        // If the native constructor throws, the exception surfaces here after the native object
        // has already been allocated.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Virtual call with override lookup like OnValidate, returning a boxed bool.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(12), Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 21631, RefRangeEnd = 21643, XrefRangeStart = 21631, XrefRangeEnd = 21643, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public override unsafe bool Weaved()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        System.IntPtr exc = default(System.IntPtr);
        void** param = null;
        var ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        // Unboxes the result and reads it as a one-byte bool, the same way Networkhealth reads its
        // byte.
        return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ret);
    }
}
