/*
 * Exposes a managed proxy over a native IL2CPP Player object from Mirror's SyncDir example, so
 * managed code can read and write its fields and call its methods. The static constructor resolves
 * the native class once and caches its field and method handles. Each accessor and method then
 * converts the proxy to its native pointer and works through those handles. Fields are read and
 * written in place at the offset the runtime reports. Methods go through il2cpp_runtime_invoke,
 * and any native exception is rethrown as a managed one.
 */
#pragma warning disable CS0108, CS1591, CS8981
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Mirror;
using UnityEngine;

namespace Mirror.Examples.SyncDir;

public class Player : NetworkBehaviour
{
    /// <summary>
    /// Binds the proxy to an existing native object; unlike the parameterless constructor, no
    /// native constructor runs here.
    /// </summary>
    public unsafe Player(System.IntPtr pointer) : base(pointer) { }

    private static readonly System.IntPtr NativeMethodInfoPtr_OnStartLocalPlayer_Public_Virtual_Void_0;
    public unsafe override void OnStartLocalPlayer()
    {
        // Called only for its null check on the proxy's pointer; the result is discarded and the
        // pointer is fetched again below.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        // Looks up the override for the object's actual native class before invoking, so a
        // subclass implementation runs instead of this class's body; the null argument array means
        // the method takes no parameters.
        var ret = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnStartLocalPlayer_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
        // Turns a native exception reported through exc into a managed throw, so failures inside
        // the native method surface to the caller.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    private static readonly System.IntPtr NativeFieldInfoPtr_textMesh;
    public unsafe UnityEngine.TextMesh textMesh
    {
        get
        {
            var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The field's address is the object's base pointer plus the offset the runtime reports
            // for textMesh; that slot holds a pointer to another native object.
            var __mptr = __this + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_textMesh);
            var __mptr_ref = ((System.IntPtr**)__mptr);
            var __mptr_ref_value = *__mptr_ref;
            // A zero slot maps to null; otherwise the pool returns a managed TextMesh wrapper for
            // that native pointer.
            return __mptr_ref_value == (System.IntPtr*)0 ? null : Il2CppObjectPool.Get<UnityEngine.TextMesh>((System.IntPtr)__mptr_ref_value);
        }
        set
        {
            var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __mptr = __this + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_textMesh);
            var __value = IL2CPP.Il2CppObjectBaseToPtr(value);
            // Stores through the GC write barrier instead of a plain store so the native collector
            // sees the new reference; a null value is written as zero.
            IL2CPP.il2cpp_gc_wbarrier_set_field(__this, __mptr, __value);
        }
    }
    
    private static readonly System.IntPtr NativeFieldInfoPtr_localColor;
    public unsafe UnityEngine.Color localColor
    {
        get
        {
            var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __mptr = (__this + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_localColor));
            // Color is a value type stored inline in the object, so the struct is copied straight
            // out of native memory with no wrapper or barrier.
            return *(UnityEngine.Color*)__mptr;
        }
        set
        {
            var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // A plain store is enough here, and for health below, because these values hold no
            // object reference for the collector to track.
            var __mptr = (__this + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_localColor));
            *(UnityEngine.Color*)__mptr = value;
        }
    }
    
    private static readonly System.IntPtr NativeFieldInfoPtr_health;
    public unsafe int health
    {
        get
        {
            var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __mptr = (__this + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_health));
            // Reads the raw field at its offset, which bypasses any native property logic; compare
            // Networkhealth, which calls a native getter instead.
            return *(int*)__mptr;
        }
        set
        {
            var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __mptr = (__this + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_health));
            *(int*)__mptr = value;
        }
    }

    private static readonly System.IntPtr NativeMethodInfoPtr_Update_Private_Void_0;
    public unsafe void Update()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        // Unlike the virtual wrappers, this invokes the cached method handle directly, with no
        // override lookup on the object's class.
        var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Update_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    private static readonly System.IntPtr NativeMethodInfoPtr_OnGUI_Private_Void_0;
    public unsafe void OnGUI()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        // Same direct invocation as Update: no arguments, no return value, and native exceptions
        // are rethrown.
        var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnGUI_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    private static readonly System.IntPtr NativeFieldInfoPtr_list;
    public unsafe SyncList<int> list
    {
        get
        {
            var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __mptr = __this + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_list);
            var __mptr_ref = ((System.IntPtr**)__mptr);
            var __mptr_ref_value = *__mptr_ref;
            // The reference slot is read the same way as textMesh, and the pool wraps a non-zero
            // pointer as a SyncList of ints.
            return __mptr_ref_value == (System.IntPtr*)0 ? null : Il2CppObjectPool.Get<Mirror.SyncList<System.Int32>>((System.IntPtr)__mptr_ref_value);
        }
        set
        {
            var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __mptr = __this + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_list);
            var __value = IL2CPP.Il2CppObjectBaseToPtr(value);
            IL2CPP.il2cpp_gc_wbarrier_set_field(__this, __mptr, __value);
        }
    }

    private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    /// <summary>
    /// Allocates a new native Player with il2cpp_object_new and binds the proxy to it through the
    /// pointer constructor, then runs the native parameterless constructor on that object.
    /// </summary>
    public unsafe Player() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Player>.NativeClassPtr))
    {
        IntPtr exc;
        var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    private static readonly System.IntPtr NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0;
    public unsafe override bool Weaved()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        var ret = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The runtime returns the bool boxed as a native object; unboxing yields a pointer to its
        // payload, which is read as a bool.
        return *(bool*)IL2CPP.il2cpp_object_unbox(ret);
    }
    
    private static readonly System.IntPtr NativeMethodInfoPtr_get_Networkhealth_Public_get_Int32_0;
    public unsafe int Networkhealth
    {
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc;
            var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Networkhealth_Public_get_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The same unboxing pattern yields the int returned by the native getter.
            return *(int*)IL2CPP.il2cpp_object_unbox(ret);
        }
    }

    private static readonly System.IntPtr NativeMethodInfoPtr_set_Networkhealth_Public_set_Void_Int32_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_SerializeSyncVars_Public_Virtual_Void_NetworkWriter_Boolean_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_DeserializeSyncVars_Public_Virtual_Void_NetworkReader_Boolean_0;
    static unsafe Player()
    {
        // Resolves the native class by assembly, namespace and name, then has the runtime run its
        // static initialization before any handle is taken from it.
        Il2CppClassPointerStore<Player>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.SyncDir", "Player");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Player>.NativeClassPtr);
        // Field handles are found by name; their offsets are queried again on every access rather
        // than cached.
        NativeFieldInfoPtr_textMesh = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Player>.NativeClassPtr, "textMesh");
        NativeFieldInfoPtr_localColor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Player>.NativeClassPtr, "localColor");
        NativeFieldInfoPtr_health = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Player>.NativeClassPtr, "health");
        NativeFieldInfoPtr_list = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Player>.NativeClassPtr, "list");
        // Method handles are found by metadata token rather than by name; each wrapper above
        // invokes the handle assigned to it here.
        NativeMethodInfoPtr_OnStartLocalPlayer_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Player>.NativeClassPtr, 100663902);
        NativeMethodInfoPtr_Update_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Player>.NativeClassPtr, 100663903);
        NativeMethodInfoPtr_OnGUI_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Player>.NativeClassPtr, 100663904);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Player>.NativeClassPtr, 100663905);
        NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Player>.NativeClassPtr, 100663906);
        NativeMethodInfoPtr_get_Networkhealth_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Player>.NativeClassPtr, 100663907);
        NativeMethodInfoPtr_set_Networkhealth_Public_set_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Player>.NativeClassPtr, 100663908);
        NativeMethodInfoPtr_SerializeSyncVars_Public_Virtual_Void_NetworkWriter_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Player>.NativeClassPtr, 100663909);
        NativeMethodInfoPtr_DeserializeSyncVars_Public_Virtual_Void_NetworkReader_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Player>.NativeClassPtr, 100663910);
    }
}
