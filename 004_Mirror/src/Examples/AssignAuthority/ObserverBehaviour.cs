/*
 * Exposes a managed handle over a native IL2CPP runtime object of class ObserverBehaviour, reading
 * and writing its fields and calling its methods through raw pointers. The static constructor
 * resolves the class pointer and then each field and method handle once, before any instance is
 * used, and every accessor below depends on those handles. Field access adds the runtime-reported
 * field offset to the object's address. Method calls go through il2cpp_runtime_invoke and rethrow
 * any native exception as a managed one, and boxed results such as Boolean and Color are unboxed
 * by pointer.
 */
#pragma warning disable CS0618

using System;
using System.Diagnostics.CodeAnalysis;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using UnityEngine.Rendering;

namespace Mirror.Examples.AssignAuthority;

/// <summary>
/// The managed object holds only the native pointer, so Color and the reference fields are read
/// from and written to native memory on every access rather than cached here.
/// </summary>
public class ObserverBehaviour : NetworkBehaviour
{
    /// <summary>
    /// These handles are filled in by the static constructor; field handles give an offset at
    /// access time and method handles are passed to the runtime to invoke.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_Color;
    
    private static readonly IntPtr NativeFieldInfoPtr__Mirror_SyncVarHookDelegate_Color;
    
    private static readonly IntPtr NativeFieldInfoPtr_MeshRenderer;
    
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_DeserializeSyncVars_Public_Virtual_Void_NetworkReader_Boolean_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_OnColorChanged_Private_Void_Color_Color_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_SerializeSyncVars_Public_Virtual_Void_NetworkWriter_Boolean_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_get_NetworkColor_Public_get_Color_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_set_NetworkColor_Public_set_Void_Color_0;

	/// <summary>
	/// Allocates a new native object of this class, binds this wrapper to it through the pointer
	/// constructor, then runs the native parameterless constructor on that object.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 888970, XrefRangeEnd = 888978, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe ObserverBehaviour() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<global::Mirror.Examples.AssignAuthority.ObserverBehaviour>.NativeClassPtr))
	{
		IntPtr intPtr;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
		// If the native constructor reported an exception, it is thrown here, so construction
		// fails instead of returning normally.
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}
    
    static ObserverBehaviour()
    {
        Il2CppClassPointerStore<global::Mirror.Examples.AssignAuthority.ObserverBehaviour>.NativeClassPtr = IL2CPP.GetIl2CppClass(@"Mirror.Examples.dll", @"Mirror.Examples.AssignAuthority", @"ObserverBehaviour");
        // Runs the native class initializer; it must follow the class lookup above because it
        // takes that class pointer.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ObserverBehaviour>.NativeClassPtr);
        NativeFieldInfoPtr_Color = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<global::Mirror.Examples.AssignAuthority.ObserverBehaviour>.NativeClassPtr, @"Color");
        NativeFieldInfoPtr_MeshRenderer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<global::Mirror.Examples.AssignAuthority.ObserverBehaviour>.NativeClassPtr, @"MeshRenderer");
        NativeFieldInfoPtr__Mirror_SyncVarHookDelegate_Color = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<global::Mirror.Examples.AssignAuthority.ObserverBehaviour>.NativeClassPtr, @"_Mirror_SyncVarHookDelegate_Color");
        // Unlike the fields above, which are looked up by name, methods are looked up by metadata
        // token on the class.
        NativeMethodInfoPtr_OnColorChanged_Private_Void_Color_Color_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::Mirror.Examples.AssignAuthority.ObserverBehaviour>.NativeClassPtr, 100664825);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::Mirror.Examples.AssignAuthority.ObserverBehaviour>.NativeClassPtr, 100664826);
        NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::Mirror.Examples.AssignAuthority.ObserverBehaviour>.NativeClassPtr, 100664827);
        NativeMethodInfoPtr_get_NetworkColor_Public_get_Color_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::Mirror.Examples.AssignAuthority.ObserverBehaviour>.NativeClassPtr, 100664828);
        NativeMethodInfoPtr_set_NetworkColor_Public_set_Void_Color_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::Mirror.Examples.AssignAuthority.ObserverBehaviour>.NativeClassPtr, 100664829);
        NativeMethodInfoPtr_SerializeSyncVars_Public_Virtual_Void_NetworkWriter_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::Mirror.Examples.AssignAuthority.ObserverBehaviour>.NativeClassPtr, 100664830);
        NativeMethodInfoPtr_DeserializeSyncVars_Public_Virtual_Void_NetworkReader_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::Mirror.Examples.AssignAuthority.ObserverBehaviour>.NativeClassPtr, 100664831);
    }
    
    /// <summary>
    /// Binds this wrapper to an existing native object pointer without allocating or running any
    /// native constructor.
    /// </summary>
    public ObserverBehaviour(IntPtr pointer) : base(pointer)
    {
    }
    
    [CallerCount(12)]
    [CachedScanResults(RefRangeStart = 21631, RefRangeEnd = 21643, XrefRangeStart = 21631, XrefRangeEnd = 21643, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe override Boolean Weaved()
    {
        // Resolves the override for the object's actual runtime class before invoking, so a
        // subclass's Weaved runs instead of this class's.
        IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The runtime returns the Boolean boxed; unboxing yields a pointer to its payload, which
        // is read directly.
        return *(Boolean*)(IL2CPP.il2cpp_object_unbox(ptr));
    }
    
    public unsafe Color NetworkColor
    {
        [CallerCount(0)]
        get
        {
            // Unlike Weaved, this invokes the method handle directly, with no virtual lookup.
            IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_NetworkColor_Public_get_Color_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return *(Color*)(IL2CPP.il2cpp_object_unbox(ptr));
        }
    }
    
    public unsafe Color Color
    {
        get
        {
            // Reads the Color struct in place at object address plus field offset; no runtime call
            // is made, so there is no native exception to check.
            return *(Color*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Color));
        }
        set
        {
            *(Color*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Color)) = value;
        }
    }
    
    public unsafe MeshRenderer MeshRenderer
    {
        get
        {
            // The field holds an object reference read as a raw pointer; zero becomes null, any
            // other value is wrapped through the object pool.
            IntPtr ptr = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_MeshRenderer));
            return (ptr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<MeshRenderer>(ptr);
        }
        set
        {
            IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ptr;
            // A null value clears the field by storing a zero pointer.
            if (value == null)
            {
                ptr = IntPtr.Zero;
            }
			else
			{
				ptr = value.Pointer;
			}
            // Writes through the GC write barrier instead of a plain pointer store so the
            // runtime's collector records the new reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_MeshRenderer), ptr);
        }
    }
    
    /// <summary>
    /// Same read and write pattern as MeshRenderer, applied to a delegate field taking two Color
    /// arguments.
    /// </summary>
    public unsafe Il2CppSystem.Action<Color, Color> _Mirror_SyncVarHookDelegate_Color
    {
        get
        {
            IntPtr ptr = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Mirror_SyncVarHookDelegate_Color));
            return (ptr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Action<Color, Color>>(ptr);
        }
        set
        {
            IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ptr;
            if (value == null)
            {
                ptr = IntPtr.Zero;
            }
			else
			{
				ptr = value.Pointer;
			}
            // As with MeshRenderer, the delegate pointer goes through the write barrier so the
            // collector sees the stored reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Mirror_SyncVarHookDelegate_Color), ptr);
        }
    }
}
