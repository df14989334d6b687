/*
 * Wraps a native IL2CPP RespawnPortal object and its nested iterator type so that managed code can
 * read and write their fields and call their methods. Each static constructor runs first and fills
 * the static handle fields: a class pointer, then field handles looked up by name and method
 * handles looked up by token. Every property adds a field's offset to the native object's address
 * and reads or writes memory there. Every method passes its handle and the object's address to
 * il2cpp_runtime_invoke and turns a returned native exception into a managed one. The handles are
 * shared by all instances, and nothing works until they are set.
 */
using System;
using System.Collections;
using Il2CppInterop.Runtime;
using Mirror;
using UnityEngine;
namespace Mirror.Examples.TopDownShooter
{
    /// <summary>
    /// Holds no managed state of its own. Each instance is bound to one native object through the
    /// pointer passed to its base, and every member reaches that object through the static handles
    /// below.
    /// </summary>
    public class RespawnPortal : MonoBehaviour
    {
        /// <summary>
        /// Native field handle for rotationSpeed, set once in the static constructor. The property
        /// converts it to a byte offset on every access.
        /// </summary>
        private static readonly global::System.IntPtr NativeFieldInfoPtr_rotationSpeed;
        
        /// <summary>
        /// Native field handle for shrinkDuration, resolved by name in the static constructor.
        /// </summary>
        private static readonly global::System.IntPtr NativeFieldInfoPtr_shrinkDuration;
        
        /// <summary>
        /// Native field handle for soundEffect. It is an object reference, so writes through it go
        /// through a GC write barrier.
        /// </summary>
        private static readonly global::System.IntPtr NativeFieldInfoPtr_soundEffect;
        
        /// <summary>
        /// Native field handle for originalScale, a Vector3 stored inline in the native object.
        /// </summary>
        private static readonly global::System.IntPtr NativeFieldInfoPtr_originalScale;
        
        /// <summary>
        /// Native field handle for shrinkTimer, resolved by name alongside the other four field
        /// handles.
        /// </summary>
        private static readonly global::System.IntPtr NativeFieldInfoPtr_shrinkTimer;
        
        /// <summary>
        /// Native method handle for Awake, resolved by token rather than by name. It stays zero
        /// until the static constructor runs.
        /// </summary>
        private static readonly global::System.IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;
        
        private static readonly global::System.IntPtr NativeMethodInfoPtr_OnEnable_Private_Void_0;
        
        /// <summary>
        /// Native method handle used by StartEffect, whose native return value is an enumerator
        /// object.
        /// </summary>
        private static readonly global::System.IntPtr NativeMethodInfoPtr_StartEffect_Private_IEnumerator_0;
        
        /// <summary>
        /// Native method handle for the parameterless constructor, called after the native object
        /// has been allocated.
        /// </summary>
        private static readonly global::System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        /// <summary>
        /// Reads and writes the float in place: object address plus il2cpp_field_get_offset of the
        /// handle. The offset is looked up again on every access rather than cached, and nothing is
        /// copied into managed memory.
        /// </summary>
        public unsafe float rotationSpeed { get => *(float*) (global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(RespawnPortal.NativeFieldInfoPtr_rotationSpeed)); set => *(float*) (global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(RespawnPortal.NativeFieldInfoPtr_rotationSpeed)) = value; }

        /// <summary>
        /// Same offset arithmetic as rotationSpeed, applied to the shrinkDuration handle. A value
        /// written here is visible at once to native code that reads the field.
        /// </summary>
        public unsafe float shrinkDuration { get => *(float*) (global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(RespawnPortal.NativeFieldInfoPtr_shrinkDuration)); set => *(float*) (global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(RespawnPortal.NativeFieldInfoPtr_shrinkDuration)) = value; }

        /// <summary>
        /// The getter turns a zero pointer into null and otherwise returns the wrapper from
        /// Il2CppObjectPool. The setter stores the pointer with il2cpp_gc_wbarrier_set_field
        /// instead of a raw write, so the native garbage collector sees the new reference. A plain
        /// pointer store would skip that barrier.
        /// </summary>
        public unsafe global::UnityEngine.AudioSource soundEffect { get { var intPtr = *(global::System.IntPtr*) (global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(RespawnPortal.NativeFieldInfoPtr_soundEffect)); return intPtr == global::System.IntPtr.Zero ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::UnityEngine.AudioSource>(intPtr); } set { var thisPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this); global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int) global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(RespawnPortal.NativeFieldInfoPtr_soundEffect), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value)); } }

        /// <summary>
        /// Vector3 is a value type held inline, so the whole struct is copied out on read and
        /// overwritten on write. A barrier is not needed because no object reference is stored.
        /// </summary>
        public unsafe UnityEngine.Vector3 originalScale { get => *(UnityEngine.Vector3*) (global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(RespawnPortal.NativeFieldInfoPtr_originalScale)); set => *(UnityEngine.Vector3*) (global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(RespawnPortal.NativeFieldInfoPtr_originalScale)) = value; }

        /// <summary>
        /// Float field at the shrinkTimer offset, read and written directly like the other float
        /// properties.
        /// </summary>
        public unsafe float shrinkTimer { get => *(float*) (global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(RespawnPortal.NativeFieldInfoPtr_shrinkTimer)); set => *(float*) (global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(RespawnPortal.NativeFieldInfoPtr_shrinkTimer)) = value; }

        /// <summary>
        /// Runs before any member of this class is used. Every handle above is zero until it
        /// finishes, and the property offsets and invoke calls all depend on those handles.
        /// </summary>
        static RespawnPortal()
        {
            // Must come first, because each field and method lookup below passes this class
            // pointer. If the lookup fails, every following lookup is made against that failed
            // result.
            global::Il2CppInterop.Runtime.Il2CppClassPointerStore<RespawnPortal>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.TopDownShooter", "RespawnPortal");
            // Runs the native class initializer before any field or method handle is resolved, so
            // native static state exists before instances are touched.
            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<RespawnPortal>.NativeClassPtr);
            // Field handles are found by their native names. A name that differs from the native
            // field gives a handle the property accessors cannot use.
            RespawnPortal.NativeFieldInfoPtr_rotationSpeed = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<RespawnPortal>.NativeClassPtr, "rotationSpeed");
            RespawnPortal.NativeFieldInfoPtr_shrinkDuration = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<RespawnPortal>.NativeClassPtr, "shrinkDuration");
            RespawnPortal.NativeFieldInfoPtr_soundEffect = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<RespawnPortal>.NativeClassPtr, "soundEffect");
            RespawnPortal.NativeFieldInfoPtr_originalScale = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<RespawnPortal>.NativeClassPtr, "originalScale");
            RespawnPortal.NativeFieldInfoPtr_shrinkTimer = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<RespawnPortal>.NativeClassPtr, "shrinkTimer");
            // Method handles are found by the token passed here, so the four lookups depend only
            // on these numbers and not on the C# method names.
            RespawnPortal.NativeMethodInfoPtr_Awake_Private_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<RespawnPortal>.NativeClassPtr, 100663823);
            RespawnPortal.NativeMethodInfoPtr_OnEnable_Private_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<RespawnPortal>.NativeClassPtr, 100663824);
            RespawnPortal.NativeMethodInfoPtr_StartEffect_Private_IEnumerator_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<RespawnPortal>.NativeClassPtr, 100663825);
            RespawnPortal.NativeMethodInfoPtr__ctor_Public_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<RespawnPortal>.NativeClassPtr, 100663826);

        }

        [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 878684, XrefRangeEnd = 878686, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void Awake()
        {
            // The first address lookup's result is discarded. The same call is made again as an
            // argument on the next invoke line.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ___ret_value;
            IntPtr* ___args = null;
            // Awake takes no arguments, so the argument array is null. Any native exception
            // pointer is written to ___ret_value rather than thrown.
            var ___obj_ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) ___args, out ___ret_value);
            // Converts a nonzero exception pointer from the invoke into a managed exception. On
            // success, Awake returns nothing and the boxed result in ___obj_ptr is ignored.
            Il2CppException.RaiseExceptionIfNecessary(___ret_value);
            return;
        }

        [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 878686, XrefRangeEnd = 878695, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void OnEnable()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ___ret_value;
            IntPtr* ___args = null;
            // Same invoke pattern as Awake, using the OnEnable handle. The native result is
            // discarded and only the exception pointer is checked.
            var ___obj_ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnEnable_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) ___args, out ___ret_value);
            Il2CppException.RaiseExceptionIfNecessary(___ret_value);
            return;
        }

        [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 878695, XrefRangeEnd = 878700, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe global::Il2CppSystem.Collections.IEnumerator StartEffect()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ___ret_value;
            IntPtr* ___args = null;
            // The native method returns an object pointer in ___obj_ptr, and the exception pointer
            // comes back separately in ___ret_value.
            var ___obj_ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_StartEffect_Private_IEnumerator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) ___args, out ___ret_value);
            Il2CppException.RaiseExceptionIfNecessary(___ret_value);
            // A zero pointer maps to null. Otherwise the pooled wrapper is typed as Il2CppSystem
            // IEnumerator, not as the nested class below.
            return ___obj_ptr == IntPtr.Zero ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppSystem.Collections.IEnumerator>(___obj_ptr);
        }

        /// <summary>
        /// Allocates a fresh native object with il2cpp_object_new and binds it through the pointer
        /// constructor. Only then does the body run the native constructor on it. That order
        /// matters because the invoke needs the object's address.
        /// </summary>
        [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 878700, XrefRangeEnd = 878701, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe RespawnPortal() : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<RespawnPortal>.NativeClassPtr))
        {
            IntPtr ___ret_value;
            IntPtr* ___args = null;
            // Invokes the native parameterless constructor on the object just allocated. A native
            // exception surfaces on the next line, after allocation has already happened.
            var ___obj_ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) ___args, out ___ret_value);
            Il2CppException.RaiseExceptionIfNecessary(___ret_value);
            return;
        }

        // Constructor to be used by il2cpp
        public RespawnPortal(IntPtr pointer) : base(pointer) { }

        // Nested Type: _StartEffect_d__7
        [global::Il2CppInterop.Common.Attributes.ObfuscatedName("Mirror.Examples.TopDownShooter.RespawnPortal+<StartEffect>d__7")]
        public sealed class _StartEffect_d__7 : global::Il2CppSystem.Object
        {
            /// <summary>
            /// Handle for the native field named "&lt;&gt;1__state". Its angle brackets are not
            /// valid in a C# name, so the property uses underscores.
            /// </summary>
            private static readonly global::System.IntPtr NativeFieldInfoPtr___1__state;
            
            /// <summary>
            /// Handle for the native "&lt;&gt;2__current" field, an object reference written
            /// through a GC barrier.
            /// </summary>
            private static readonly global::System.IntPtr NativeFieldInfoPtr___2__current;

            /// <summary>
            /// Handle for the native "&lt;&gt;4__this" field, which holds a reference to a
            /// RespawnPortal.
            /// </summary>
            private static readonly global::System.IntPtr NativeFieldInfoPtr___4__this;

            /// <summary>
            /// Method handle for the native constructor taking one Int32. No wrapper method in this
            /// class calls it.
            /// </summary>
            private static readonly global::System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;
            
            private static readonly global::System.IntPtr NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0;
            
            /// <summary>
            /// Handle for MoveNext. The native call returns a boxed bool that the wrapper unboxes.
            /// </summary>
            private static readonly global::System.IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;
            
            /// <summary>
            /// Handles for the generic and non-generic Current getters are resolved separately and
            /// called separately.
            /// </summary>
            private static readonly global::System.IntPtr NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0;
            
            private static readonly global::System.IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0;
            
            private static readonly global::System.IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;

            /// <summary>
            /// Reads and writes the int state field in place, at the object address plus the field
            /// offset.
            /// </summary>
            public unsafe int __1__state { get => *(int*) (global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(RespawnPortal._StartEffect_d__7.NativeFieldInfoPtr___1__state)); set => *(int*) (global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(RespawnPortal._StartEffect_d__7.NativeFieldInfoPtr___1__state)) = value; }

            /// <summary>
            /// Object field with the same null mapping and write-barrier store as soundEffect.
            /// Typed as Il2CppSystem.Object, so callers cast the pooled wrapper themselves.
            /// </summary>
            public unsafe global::Il2CppSystem.Object __2__current { get { var intPtr = *(global::System.IntPtr*) (global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(RespawnPortal._StartEffect_d__7.NativeFieldInfoPtr___2__current)); return intPtr == global::System.IntPtr.Zero ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppSystem.Object>(intPtr); } set { var thisPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this); global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int) global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(RespawnPortal._StartEffect_d__7.NativeFieldInfoPtr___2__current), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value)); } }

            /// <summary>
            /// Returns the pooled RespawnPortal wrapper for the referenced object, or null when the
            /// stored pointer is zero. Writes use the GC write barrier.
            /// </summary>
            public unsafe RespawnPortal __4__this { get { var intPtr = *(global::System.IntPtr*) (global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(RespawnPortal._StartEffect_d__7.NativeFieldInfoPtr___4__this)); return intPtr == global::System.IntPtr.Zero ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<RespawnPortal>(intPtr); } set { var thisPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this); global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int) global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(RespawnPortal._StartEffect_d__7.NativeFieldInfoPtr___4__this), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value)); } }

            /// <summary>
            /// Resolves this nested type through its parent's class pointer. It depends on
            /// RespawnPortal's static constructor having set that pointer.
            /// </summary>
            static _StartEffect_d__7()
            {
                // Looks up the nested type by its native name under the parent class. A zero
                // parent pointer makes this lookup fail.
                global::Il2CppInterop.Runtime.Il2CppClassPointerStore<RespawnPortal._StartEffect_d__7>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<RespawnPortal>.NativeClassPtr, "<StartEffect>d__7");
                // Initializes the nested class natively before its field and method handles are
                // resolved.
                global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<RespawnPortal._StartEffect_d__7>.NativeClassPtr);
                // Field names are passed with their native angle brackets, not the underscore
                // forms used by the properties.
                RespawnPortal._StartEffect_d__7.NativeFieldInfoPtr___1__state = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<RespawnPortal._StartEffect_d__7>.NativeClassPtr, "<>1__state");
                RespawnPortal._StartEffect_d__7.NativeFieldInfoPtr___2__current = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<RespawnPortal._StartEffect_d__7>.NativeClassPtr, "<>2__current");
                RespawnPortal._StartEffect_d__7.NativeFieldInfoPtr___4__this = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<RespawnPortal._StartEffect_d__7>.NativeClassPtr, "<>4__this");
                // Method handles are resolved by token. All six tokens in this block come directly
                // after the four used by the parent class.
                RespawnPortal._StartEffect_d__7.NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<RespawnPortal._StartEffect_d__7>.NativeClassPtr, 100663827);
                RespawnPortal._StartEffect_d__7.NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<RespawnPortal._StartEffect_d__7>.NativeClassPtr, 100663828);
                RespawnPortal._StartEffect_d__7.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<RespawnPortal._StartEffect_d__7>.NativeClassPtr, 100663829);
                RespawnPortal._StartEffect_d__7.NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<RespawnPortal._StartEffect_d__7>.NativeClassPtr, 100663830);
                RespawnPortal._StartEffect_d__7.NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<RespawnPortal._StartEffect_d__7>.NativeClassPtr, 100663831);
                RespawnPortal._StartEffect_d__7.NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<RespawnPortal._StartEffect_d__7>.NativeClassPtr, 100663832);
            }

            [global::Il2CppInterop.Common.Attributes.CallerCount(9823)]
            [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 4308, RefRangeEnd = 14131, XrefRangeStart = 4308, XrefRangeEnd = 14131, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public unsafe void System_IDisposable_Dispose()
            {
                // As in the parent methods, this first address lookup is only repeated in the
                // invoke below, and its value is unused.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr ___ret_value;
                IntPtr* ___args = null;
                // Dispose takes no arguments and returns nothing, so only the exception pointer is
                // checked.
                var ___obj_ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) ___args, out ___ret_value);
                Il2CppException.RaiseExceptionIfNecessary(___ret_value);
                return;
            }

            [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
            [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 878662, XrefRangeEnd = 878679, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public unsafe bool MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr ___ret_value;
                IntPtr* ___args = null;
                // The native call returns a boxed bool as an object pointer. Any native exception
                // is raised before that pointer is used.
                var ___obj_ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) ___args, out ___ret_value);
                Il2CppException.RaiseExceptionIfNecessary(___ret_value);
                // Unboxes the returned object and dereferences it as a bool. This step assumes the
                // invoke returned a non-null box, which it does once no exception was raised
                // above.
                return *(bool*) IL2CPP.il2cpp_object_unbox(___obj_ptr);
            }

            /// <summary>
            /// Exposes the generic IEnumerator&lt;object&gt; Current getter under a flattened name,
            /// because the native method is an explicit interface implementation.
            /// </summary>
            public unsafe Il2CppSystem.Object System_Collections_Generic_IEnumerator_System_Object__Current
            {
                [global::Il2CppInterop.Common.Attributes.CallerCount(14)]
                [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 4277, RefRangeEnd = 4291, XrefRangeStart = 4277, XrefRangeEnd = 4291, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
                get
                {
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IntPtr ___ret_value;
                    IntPtr* ___args = null;
                    // Calls the generic Current getter's native method, distinct from the
                    // non-generic one below, though both return an object pointer.
                    var ___obj_ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) ___args, out ___ret_value);
                    Il2CppException.RaiseExceptionIfNecessary(___ret_value);
                    // A zero result maps to null. Any other pointer returns a pooled
                    // Il2CppSystem.Object wrapper that the caller must cast.
                    return ___obj_ptr == IntPtr.Zero ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Object>(___obj_ptr);
                }
            }

            [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
            [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 878679, XrefRangeEnd = 878684, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public unsafe void System_Collections_IEnumerator_Reset()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr ___ret_value;
                IntPtr* ___args = null;
                // Invokes the native Reset with no arguments. Whatever the native method raises
                // comes back through ___ret_value and is rethrown here.
                var ___obj_ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) ___args, out ___ret_value);
                Il2CppException.RaiseExceptionIfNecessary(___ret_value);
                return;
            }

            /// <summary>
            /// Non-generic IEnumerator Current, reached through its own method handle rather than
            /// by sharing the generic getter.
            /// </summary>
            public unsafe Il2CppSystem.Object System_Collections_IEnumerator_Current
            {
                [global::Il2CppInterop.Common.Attributes.CallerCount(14)]
                [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 4277, RefRangeEnd = 4291, XrefRangeStart = 4277, XrefRangeEnd = 4291, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
                get
                {
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IntPtr ___ret_value;
                    IntPtr* ___args = null;
                    // Invokes the non-generic Current getter's native method, using a different
                    // handle from the generic property above.
                    var ___obj_ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) ___args, out ___ret_value);
                    Il2CppException.RaiseExceptionIfNecessary(___ret_value);
                    // Same null and pool mapping as the generic Current getter. A zero pointer
                    // gives null, so a null result cannot tell an empty current value from a
                    // missing one.
                    return ___obj_ptr == IntPtr.Zero ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Object>(___obj_ptr);
                }
            }

            // Constructor to be used by il2cpp
            public _StartEffect_d__7(IntPtr pointer) : base(pointer) { }
        }
    }
}
