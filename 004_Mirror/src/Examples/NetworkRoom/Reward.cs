/*
 * Wraps a native Il2Cpp object of the NetworkRoom Reward class so managed code can read its fields
 * and call its methods. The static constructor looks up the class, its two fields and its six
 * methods once, and every accessor and method afterwards uses those handles together with the
 * wrapped object's pointer. Field access reads and writes memory at the field's offset. Each
 * method call packs its arguments into a pointer array, runs it through il2cpp_runtime_invoke and
 * rethrows any native exception as a managed one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.Runtime;
using Mirror.Examples.Common;
using UnityEngine;
namespace Mirror.Examples.NetworkRoom;

public class Reward : NetworkBehaviour
{
    /// <summary>
    /// Handles into the native runtime, set once by the static constructor and read by every
    /// accessor and method below.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_randomColor;
    private static readonly nint NativeFieldInfoPtr_available;
    private static readonly nint NativeMethodInfoPtr_OnValidate;
    private static readonly nint NativeMethodInfoPtr_Reset;
    private static readonly nint NativeMethodInfoPtr_OnStartServer;
    private static readonly nint NativeMethodInfoPtr_OnTriggerEnter;
    private static readonly nint NativeMethodInfoPtr_Constructor;
    private static readonly nint NativeMethodInfoPtr_Weaved;

    /// <summary>
    /// Class initialisation runs before any lookup so the native class's static state is ready.
    /// Fields are then found by name and methods by metadata token.
    /// </summary>
    static Reward()
    {
        Il2CppClassPointerStore<Reward>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.NetworkRoom", "Reward");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Reward>.NativeClassPtr);
        nint classPtr = Il2CppClassPointerStore<Reward>.NativeClassPtr;
        NativeFieldInfoPtr_randomColor = IL2CPP.GetIl2CppField(classPtr, "randomColor");
        NativeFieldInfoPtr_available = IL2CPP.GetIl2CppField(classPtr, "available");
        NativeMethodInfoPtr_OnValidate = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663957);
        NativeMethodInfoPtr_Reset = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663958);
        NativeMethodInfoPtr_OnStartServer = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663959);
        NativeMethodInfoPtr_OnTriggerEnter = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663960);
        NativeMethodInfoPtr_Constructor = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663961);
        NativeMethodInfoPtr_Weaved = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663962);
    }

    public unsafe RandomColor randomColor
    {
        get
        {
            // The field holds a raw object pointer. Zero means null; otherwise the pool returns a
            // managed wrapper for that native object.
            nint fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_randomColor);
            nint objectPtr = *(nint*)fieldAddress;
            return objectPtr == 0 ? null : Il2CppObjectPool.Get<RandomColor>(objectPtr);
        }
        set
        {
            nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // A reference field is written through the GC write barrier so the native collector
            // records the new reference, rather than by a plain store.
            IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_randomColor), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe bool available
    {
        get
        {
            // The bool is stored inline in the object, so it is read and written directly at the
            // field offset, with no barrier and no wrapping.
            nint fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_available);
            return *(bool*)fieldAddress;
        }
        set
        {
            nint fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_available);
            *(bool*)fieldAddress = value;
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 879975, XrefRangeEnd = 879990, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    protected override unsafe void OnValidate()
    {
        // Checks that the wrapper still points at a native object before the method is looked up.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exception;
        nint* arguments = null;
        // Resolves the override for the object's actual runtime class, so a subclass's OnValidate
        // runs instead of this class's.
        nint method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnValidate);
        // Failure comes back through exception rather than a throw. RaiseExceptionIfNecessary
        // turns a non-zero value into a managed exception.
        IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 879990, XrefRangeEnd = 880000, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Reset()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exception;
        nint* arguments = null;
        // Called through its handle directly, with no virtual lookup and no arguments, so an
        // override would not be picked up here.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Reset, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(0)]
    public override unsafe void OnStartServer()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exception;
        nint* arguments = null;
        // Dispatched virtually like OnValidate, so a subclass's server start-up logic is the one
        // that runs.
        nint method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnStartServer);
        IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 880000, XrefRangeEnd = 880040, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void OnTriggerEnter(UnityEngine.Collider other)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exception;
        // One stack slot carries the collider's native pointer as the method's single argument.
        nint* arguments = stackalloc nint[1];
        arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(other);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnTriggerEnter, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe Reward()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Reward>.NativeClassPtr))
    {
        // The chained constructor has already allocated the native object and bound this wrapper
        // to it. This call then runs the native constructor on that object.
        nint exception;
        nint* arguments = null;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Constructor, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(12)]
    [CachedScanResults(RefRangeStart = 21631, RefRangeEnd = 21643, XrefRangeStart = 21631, XrefRangeEnd = 21643, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe bool Weaved()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exception;
        nint* arguments = null;
        // Dispatched virtually, so each subclass answers with its own result.
        nint method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Weaved);
        nint result = IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // The runtime returns the bool boxed, so the result object is unboxed and its value read.
        return *(bool*)IL2CPP.il2cpp_object_unbox(result);
    }

    /// <summary>
    /// Wraps an existing native object without running the native constructor. The parameterless
    /// constructor chains here after allocating a new one.
    /// </summary>
    public Reward(nint pointer)
        : base(pointer)
    {
    }
}
