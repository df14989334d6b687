/*
 * Wraps a native IL2CPP PhysicsCollision component so that managed code can call it. The static
 * constructor finds the native class, runs its class initializer and caches handles to its fields
 * and methods. Each method then forwards to the native implementation through
 * il2cpp_runtime_invoke with one of those handles, and rethrows any native exception as a managed
 * one. The force and rigidbody3D properties read and write the native object's memory directly, at
 * offsets taken from the cached field handles. Every member depends on pointers set by the static
 * constructor, so that constructor has to finish first.
 */
using UnityEngine;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using System;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine.AI;

namespace Mirror.Examples.MultipleAdditiveScenes
{
    /// <summary>
    /// Each instance wraps a pointer to a native object: the IntPtr constructor adopts an existing
    /// one, and the parameterless constructor allocates a new one.
    /// </summary>
    public class PhysicsCollision : NetworkBehaviour
    {
        /// <summary>
        /// Native method handles are resolved once, by metadata token, in the static constructor
        /// and are reused by every call.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_OnValidate_Protected_Virtual_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_Start_Private_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_OnCollisionStay_Private_Void_Collision_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        /// <summary>
        /// Field handles are used only to look up the field's byte offset inside the native object
        /// on each property access.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_force;
        private static readonly IntPtr NativeFieldInfoPtr_rigidbody3D;
        private static readonly IntPtr NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0;
        static PhysicsCollision()
        {
            // Stores the native class pointer in the per-type store, where il2cpp_object_new and
            // the lookups below read it.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<PhysicsCollision>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.MultipleAdditiveScenes", "PhysicsCollision");
            // Runs the native class's static initialization before any field or method handle is
            // used.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<PhysicsCollision>.NativeClassPtr);
            NativeFieldInfoPtr_force = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<PhysicsCollision>.NativeClassPtr, "force");
            NativeFieldInfoPtr_rigidbody3D = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<PhysicsCollision>.NativeClassPtr, "rigidbody3D");
            NativeMethodInfoPtr_OnValidate_Protected_Virtual_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<PhysicsCollision>.NativeClassPtr, 100664312);
            NativeMethodInfoPtr_Start_Private_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<PhysicsCollision>.NativeClassPtr, 100664313);
            NativeMethodInfoPtr_OnCollisionStay_Private_Void_Collision_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<PhysicsCollision>.NativeClassPtr, 100664314);
            NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<PhysicsCollision>.NativeClassPtr, 100664315);
            NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<PhysicsCollision>.NativeClassPtr, 100664316);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 884128, XrefRangeEnd = 884137, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        protected override unsafe void OnValidate()
        {
            // The result is discarded; the call throws early if this wrapper has no native object.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // OnValidate takes no arguments, so a null argument array is passed.
            IntPtr* intPtr = null;
            // The virtual method lookup resolves the override on the object's actual native class,
            // so a native subclass's override runs instead of this class's slot.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnValidate_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out IntPtr exc);
            // A non-zero exc means the native code threw, and the exception is raised here as a
            // managed one.
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 884137, XrefRangeEnd = 884140, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void Start()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* intPtr = null;
            // Start is invoked through the cached handle directly, with no virtual lookup, unlike
            // OnValidate and Weaved.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Start_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out IntPtr exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 884140, XrefRangeEnd = 884167, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void OnCollisionStay(UnityEngine.Collision other)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // A one-slot argument array holds the Collision's native pointer, converted without
            // the not-null check that is applied to this.
            IntPtr* intPtr = stackalloc IntPtr[1];
            *intPtr = IL2CPP.Il2CppObjectBaseToPtr(other);
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnCollisionStay_Private_Void_Collision_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out IntPtr exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 884167, XrefRangeEnd = 884168, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe PhysicsCollision() : this(IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<PhysicsCollision>.NativeClassPtr))
        {
            IntPtr* intPtr = null;
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out IntPtr exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(12)]
        [CachedScanResults(RefRangeStart = 21631, RefRangeEnd = 21643, XrefRangeStart = 21631, XrefRangeEnd = 21643, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public override unsafe bool Weaved()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* intPtr = null;
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out IntPtr exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The native call returns a boxed boolean; unboxing gives a pointer to its value,
            // which is read as a bool.
            return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
        }

        /// <summary>
        /// Adopts an existing native object pointer without allocating or running any native
        /// constructor.
        /// </summary>
        public PhysicsCollision(IntPtr pointer) : base(pointer)
        {
        }

        public unsafe float force
        {
            get
            {
                // The offset is added to the object's base address; with an offset of 0x20, the
                // getter reads the 4 bytes at address+0x20 as a float.
                IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_force));
                return *(float*)(void*)intPtr;
            }
            set
            {
                *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_force)) = value;
            }
        }

        public unsafe UnityEngine.Rigidbody rigidbody3D
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_rigidbody3D));
                // The field holds a raw native reference: zero becomes null, and any other value
                // is returned as a managed wrapper from the object pool.
                IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
                return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<UnityEngine.Rigidbody>(intPtr2);
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through the GC write barrier rather than a raw write, so that the
                // native garbage collector records the new reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_rigidbody3D)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
