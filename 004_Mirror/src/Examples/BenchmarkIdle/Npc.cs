/*
 * Gives managed code access to an Npc network behaviour whose fields and methods live in the
 * IL2CPP runtime. The static constructor resolves the native class, runs its class initializer and
 * caches one handle per field and method, and everything below depends on those handles being set
 * first. Field properties add the field's runtime offset to the object's native address and read
 * or write memory there. Methods go through il2cpp_runtime_invoke, turn any native exception into
 * a managed one, and unbox value results before returning them.
 */
using System;
using System.Runtime.CompilerServices;
using Mirror;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;

#pragma warning disable CS0109

namespace Mirror.Examples.BenchmarkIdle
{
    public class Npc : NetworkBehaviour
    {
        /// <summary>
        /// Wraps an existing native object at the given address without running its native
        /// constructor; the parameterless constructor below chains to this after allocating a new
        /// native object.
        /// </summary>
        public Npc(System.IntPtr pointer) : base(pointer)
        {
        }

        public unsafe UnityEngine.Renderer rend
        {
            get
            {
                // The field's address is the object's native base address plus the offset the
                // runtime reports for the rend field handle.
                IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_rend));
                // The slot holds a reference to a native object, so it is dereferenced once more
                // to get that object's address.
                IntPtr objectPtr = *(IntPtr*)fieldPtr;
                // A zero reference maps to null; otherwise the object pool supplies a managed
                // Renderer wrapper for that native address.
                return objectPtr == IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<UnityEngine.Renderer>(objectPtr);
            }
            set
            {
                IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Reference fields are stored through the GC write barrier rather than a plain
                // pointer write, so the runtime's collector sees the new reference.
                // Il2CppObjectBaseToPtr, not the NotNull variant, is used so that assigning null
                // clears the field.
                IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (IntPtr)((byte*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_rend)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Value-type fields are read and written in place at base plus offset with no write
        /// barrier, because no object reference is stored.
        /// </summary>
        public unsafe ulong value
        {
            get
            {
                return *(ulong*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_value));
            }
            set
            {
                *(ulong*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_value)) = value;
            }
        }

        public unsafe float sleepingProbability
        {
            get
            {
                return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_sleepingProbability));
            }
            set
            {
                *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_sleepingProbability)) = value;
            }
        }

        public unsafe bool sleeping
        {
            get
            {
                return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_sleeping));
            }
            set
            {
                *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_sleeping)) = value;
            }
        }

        /// <summary>
        /// Color is copied as a whole struct to or from the native field. Changing a component of
        /// the returned value therefore does not reach the object until the struct is assigned
        /// back.
        /// </summary>
        public unsafe UnityEngine.Color activeColor
        {
            get
            {
                return *(UnityEngine.Color*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_activeColor));
            }
            set
            {
                *(UnityEngine.Color*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_activeColor)) = value;
            }
        }

        public unsafe UnityEngine.Color sleepingColor
        {
            get
            {
                return *(UnityEngine.Color*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_sleepingColor));
            }
            set
            {
                *(UnityEngine.Color*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_sleepingColor)) = value;
            }
        }

        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 887932, XrefRangeEnd = 887936, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public override unsafe void OnStartServer()
        {
            IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Finds the override for the object's actual native class before invoking it, so a
            // subclass's OnStartServer runs. The null argument array means no parameters are
            // passed.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnStartServer_Public_Virtual_Void_0), thisPtr, (void**)null, out var ___exception_ptr);
            // A non-zero exception pointer from the native call becomes a managed exception here;
            // without this check a native failure would go unnoticed by the caller.
            Il2CppException.RaiseExceptionIfNecessary(___exception_ptr);
        }

        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 887936, XrefRangeEnd = 887951, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void Update()
        {
            IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Update is invoked through its fixed method handle with no virtual lookup, so this
            // class's own native Update is the one that runs.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Update_Private_Void_0, thisPtr, (void**)null, out var ___exception_ptr);
            Il2CppException.RaiseExceptionIfNecessary(___exception_ptr);
        }

        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 887951, XrefRangeEnd = 887952, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe Npc() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Npc>.NativeClassPtr))
        {
            // The chained constructor has already allocated a fresh native object of this class,
            // and this call runs the native constructor body on it.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out var ___exception_ptr);
            Il2CppException.RaiseExceptionIfNecessary(___exception_ptr);
        }

        static Npc()
        {
            // Resolves the native class by assembly, namespace and type name. Every field and
            // method handle below is looked up against this pointer, so it has to be set first.
            Il2CppClassPointerStore<Npc>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.BenchmarkIdle", "Npc");
            // Runs the native class's static initialization before any field or method is used
            // through these handles.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Npc>.NativeClassPtr);
            // Field handles are looked up by field name, so each string must match the native
            // field's name for the offsets to be correct.
            NativeFieldInfoPtr_rend = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Npc>.NativeClassPtr, "rend");
            NativeFieldInfoPtr_value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Npc>.NativeClassPtr, "value");
            NativeFieldInfoPtr_sleepingProbability = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Npc>.NativeClassPtr, "sleepingProbability");
            NativeFieldInfoPtr_sleeping = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Npc>.NativeClassPtr, "sleeping");
            NativeFieldInfoPtr_activeColor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Npc>.NativeClassPtr, "activeColor");
            NativeFieldInfoPtr_sleepingColor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Npc>.NativeClassPtr, "sleepingColor");
            // Methods are looked up by metadata token rather than by name, so these numbers must
            // match the loaded assembly.
            NativeMethodInfoPtr_OnStartServer_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Npc>.NativeClassPtr, 100664696);
            NativeMethodInfoPtr_Update_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Npc>.NativeClassPtr, 100664697);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Npc>.NativeClassPtr, 100664698);
            NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Npc>.NativeClassPtr, 100664699);
            NativeMethodInfoPtr_get_Networkvalue_Public_get_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Npc>.NativeClassPtr, 100664700);
            NativeMethodInfoPtr_set_Networkvalue_Public_set_Void_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Npc>.NativeClassPtr, 100664701);
            NativeMethodInfoPtr_SerializeSyncVars_Public_Virtual_Void_NetworkWriter_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Npc>.NativeClassPtr, 100664702);
            NativeMethodInfoPtr_DeserializeSyncVars_Public_Virtual_Void_NetworkReader_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Npc>.NativeClassPtr, 100664703);
        }

        [Il2CppInterop.Common.Attributes.CallerCount(12)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 21631, RefRangeEnd = 21643, XrefRangeStart = 21631, XrefRangeEnd = 21643, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public override unsafe bool Weaved()
        {
            IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Uses the same virtual dispatch as OnStartServer; the native call returns the bool
            // result as a boxed object.
            IntPtr ___result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0), thisPtr, (void**)null, out var ___exception_ptr);
            Il2CppException.RaiseExceptionIfNecessary(___exception_ptr);
            // Unboxing yields the address of the bool inside the box, which is then read and
            // returned.
            return *(bool*)IL2CPP.il2cpp_object_unbox(___result);
        }

        /// <summary>
        /// Read-only on this side: reads go through the native getter method instead of the raw
        /// value field, so whatever the native getter does runs on each read.
        /// </summary>
        public unsafe ulong Networkvalue
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            get
            {
                IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr ___result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Networkvalue_Public_get_UInt64_0, thisPtr, (void**)null, out var ___exception_ptr);
                Il2CppException.RaiseExceptionIfNecessary(___exception_ptr);
                return *(ulong*)IL2CPP.il2cpp_object_unbox(___result);
            }
        }

        /// <summary>
        /// Field handles are set once by the static constructor. The properties pass them to
        /// il2cpp_field_get_offset on every access and do not cache the resulting offsets.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_rend;

        private static readonly IntPtr NativeFieldInfoPtr_value;

        private static readonly IntPtr NativeFieldInfoPtr_sleepingProbability;

        private static readonly IntPtr NativeFieldInfoPtr_sleeping;

        private static readonly IntPtr NativeFieldInfoPtr_activeColor;

        private static readonly IntPtr NativeFieldInfoPtr_sleepingColor;

        /// <summary>
        /// Method handles are also set once by the static constructor and are passed to
        /// il2cpp_runtime_invoke, directly or after a virtual lookup.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_OnStartServer_Public_Virtual_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_Update_Private_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_Networkvalue_Public_get_UInt64_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_Networkvalue_Public_set_Void_UInt64_0;

        private static readonly IntPtr NativeMethodInfoPtr_SerializeSyncVars_Public_Virtual_Void_NetworkWriter_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_DeserializeSyncVars_Public_Virtual_Void_NetworkReader_Boolean_0;
    }
}
#pragma warning restore CS0109
