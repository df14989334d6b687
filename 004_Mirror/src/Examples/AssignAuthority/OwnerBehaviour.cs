/*
 * Exposes a native IL2CPP OwnerBehaviour object from the Mirror examples to managed code through
 * Il2CppInterop. The static constructor resolves the native class, looks up its field handles by
 * name and its method handles by metadata token, and every other member relies on those cached
 * handles. Method wrappers pass no arguments to il2cpp_runtime_invoke, unbox any value result and
 * rethrow a native exception as a managed one. Field properties call no native method: they read
 * or write memory at the object's address plus the field offset the runtime reports.
 */
using System.Runtime.CompilerServices;
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

#nullable enable
namespace Mirror.Examples.AssignAuthority
{
    /// <summary>
    /// Each instance is bound to one native object pointer through its base class, and every member
    /// below acts on that native object rather than on managed state.
    /// </summary>
    public class OwnerBehaviour : NetworkBehaviour
    {
        /// <summary>
        /// Handle for the native int field secretCode; the secretCode property turns it into a byte
        /// offset on each access.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_secretCode;

        /// <summary>
        /// Handle for the native float field NewCodeInterval; the NewCodeInterval property uses it
        /// to find the value inside the object.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_NewCodeInterval;

        /// <summary>
        /// Handle for the native float field newCodeElapsed; the newCodeElapsed property reads and
        /// writes through it.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_newCodeElapsed;

        /// <summary>
        /// Handle for the TextMesh reference field CodeDisplay; because the field holds an object
        /// reference, writes through it go through a GC write barrier.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_CodeDisplay;

        /// <summary>
        /// Handle for the stored Action&lt;int, int&gt; delegate field exposed by the property of
        /// the same name.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__Mirror_SyncVarHookDelegate_secretCode;

        /// <summary>
        /// Method handles are filled in by the static constructor; Awake's handle is passed to the
        /// invoke call unchanged because the method is not virtual.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_OnStartAuthority_Public_Virtual_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_OnStopAuthority_Public_Virtual_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_OnStartServer_Public_Virtual_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_OnStartClient_Public_Virtual_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_Update_Private_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_OnValidate_Protected_Virtual_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_NewCode_Public_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_SetDisplay_Private_Void_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_OnSecretCodeChanged_Private_Void_Int32_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_NetworksecretCode_Public_get_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_NetworksecretCode_Public_set_Void_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_SerializeSyncVars_Public_Virtual_Void_NetworkWriter_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_DeserializeSyncVars_Public_Virtual_Void_NetworkReader_Boolean_0;

        /// <summary>
        /// Runs the native Awake on this object. The null args pointer matches a method that takes
        /// no parameters.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 888990, XrefRangeEnd = 888993, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void Awake()
        {
            // Converts the wrapper to its native pointer, which fails early if the wrapper is not
            // bound to an object.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            void** args = null;
            IntPtr exception;
            // Non-virtual call: the handle is used as is, so this class's Awake body is the one
            // that runs.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(OwnerBehaviour.NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exception);
            // Checks the exception out-value straight after the call, so a native throw surfaces
            // as a managed exception instead of being dropped.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Runs the native OnStartAuthority through virtual dispatch.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 888993, XrefRangeEnd = 888996, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe override void OnStartAuthority()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            void** args = null;
            IntPtr exception;
            // il2cpp_object_get_virtual_method finds the implementation for the object's runtime
            // class, so an override in a native subclass is the one invoked rather than this
            // class's body.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), OwnerBehaviour.NativeMethodInfoPtr_OnStartAuthority_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Runs the native OnStopAuthority, dispatched virtually in the same way as
        /// OnStartAuthority.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe override void OnStopAuthority()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            void** args = null;
            IntPtr exception;
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), OwnerBehaviour.NativeMethodInfoPtr_OnStopAuthority_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Runs the native OnStartServer, dispatched virtually against the object's runtime class.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 888996, XrefRangeEnd = 888997, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe override void OnStartServer()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            void** args = null;
            IntPtr exception;
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), OwnerBehaviour.NativeMethodInfoPtr_OnStartServer_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Runs the native OnStartClient, dispatched virtually against the object's runtime class.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 888997, XrefRangeEnd = 889000, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe override void OnStartClient()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            void** args = null;
            IntPtr exception;
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), OwnerBehaviour.NativeMethodInfoPtr_OnStartClient_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Runs the native Update directly by its handle, without virtual lookup, just as Awake
        /// does.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889000, XrefRangeEnd = 889002, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void Update()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            void** args = null;
            IntPtr exception;
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(OwnerBehaviour.NativeMethodInfoPtr_Update_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Runs the native OnValidate; it is protected but uses the same virtual dispatch as the
        /// other overrides.
        /// </summary>
        [CallerCount(0)]
        protected unsafe override void OnValidate()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            void** args = null;
            IntPtr exception;
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), OwnerBehaviour.NativeMethodInfoPtr_OnValidate_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Invokes the native NewCode non-virtually. It takes no arguments and returns void, so its
        /// effect can be seen only by reading this object's state afterwards, for example through
        /// secretCode.
        /// </summary>
        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 889015, RefRangeEnd = 889017, XrefRangeStart = 889002, XrefRangeEnd = 889015, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void NewCode()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            void** args = null;
            IntPtr exception;
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(OwnerBehaviour.NativeMethodInfoPtr_NewCode_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Creates a new native object. il2cpp_object_new allocates it from the cached class
        /// pointer, the pointer constructor binds this wrapper to it, and only then is the native
        /// parameterless constructor invoked on it.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889024, XrefRangeEnd = 889032, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe OwnerBehaviour()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<OwnerBehaviour>.NativeClassPtr))
        {
            void** args = null;
            IntPtr exception;
            // Runs the native constructor body on the freshly allocated object, which is already
            // bound to this wrapper at this point.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(OwnerBehaviour.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Invokes Weaved through virtual dispatch and returns the bool result that the native
        /// method produces.
        /// </summary>
        [CallerCount(12)]
        [CachedScanResults(RefRangeStart = 21631, RefRangeEnd = 21643, XrefRangeStart = 21631, XrefRangeEnd = 21643, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe override bool Weaved()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            void** args = null;
            IntPtr exception;
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), OwnerBehaviour.NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // The runtime hands back value-type results boxed; il2cpp_object_unbox gives the
            // address of the payload, which is read here as a bool.
            return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
        }

        /// <summary>
        /// Read-only from managed code. The getter calls the native property getter instead of
        /// reading the field, so any logic in that getter applies.
        /// </summary>
        public unsafe int NetworksecretCode
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                void** args = null;
                IntPtr exception;
                IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(OwnerBehaviour.NativeMethodInfoPtr_get_NetworksecretCode_Public_get_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                // Unboxes the returned object and reads its payload as a 4-byte int.
                return *(int*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
            }
        }

        /// <summary>
        /// Binds the wrapper to a native object that already exists, without running any native
        /// constructor; the parameterless constructor chains here right after allocating.
        /// </summary>
        public OwnerBehaviour(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// Raw field access: the address is the object pointer plus the field offset. For example,
        /// an offset of 32 means the 4-byte int at object address + 32 is read or written. No
        /// native method runs on get or set.
        /// </summary>
        public unsafe int secretCode
        {
            get
            {
                // The offset is asked of the runtime on every access rather than stored in a field
                // of this class.
                void* ptr = (void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(OwnerBehaviour.NativeFieldInfoPtr_secretCode));
                return *(int*)ptr;
            }
            set
            {
                void* ptr = (void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(OwnerBehaviour.NativeFieldInfoPtr_secretCode));
                *(int*)ptr = value;
            }
        }

        /// <summary>
        /// Uses the same raw offset access as secretCode, here for a 4-byte float.
        /// </summary>
        public unsafe float NewCodeInterval
        {
            get
            {
                void* ptr = (void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(OwnerBehaviour.NativeFieldInfoPtr_NewCodeInterval));
                return *(float*)ptr;
            }
            set
            {
                void* ptr = (void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(OwnerBehaviour.NativeFieldInfoPtr_NewCodeInterval));
                *(float*)ptr = value;
            }
        }

        /// <summary>
        /// Uses the same raw offset access as NewCodeInterval, here for the float newCodeElapsed.
        /// </summary>
        public unsafe float newCodeElapsed
        {
            get
            {
                void* ptr = (void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(OwnerBehaviour.NativeFieldInfoPtr_newCodeElapsed));
                return *(float*)ptr;
            }
            set
            {
                void* ptr = (void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(OwnerBehaviour.NativeFieldInfoPtr_newCodeElapsed));
                *(float*)ptr = value;
            }
        }

        /// <summary>
        /// Reference field. The getter reads the stored native pointer and maps zero to null;
        /// otherwise it returns a wrapper from Il2CppObjectPool for that pointer.
        /// </summary>
        public unsafe TextMesh? CodeDisplay
        {
            get
            {
                void* ptr = (void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(OwnerBehaviour.NativeFieldInfoPtr_CodeDisplay));
                IntPtr intPtr = *(IntPtr*)ptr;
                return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<TextMesh>(intPtr);
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Stores through il2cpp_gc_wbarrier_set_field rather than a plain write, so the
                // garbage collector records the new reference. Il2CppObjectBaseToPtr turns a null
                // value into a zero pointer, which clears the field.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(OwnerBehaviour.NativeFieldInfoPtr_CodeDisplay), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Delegate-typed reference field, read and written with the same null mapping and write
        /// barrier as CodeDisplay.
        /// </summary>
        public unsafe Il2CppSystem.Action<int, int>? _Mirror_SyncVarHookDelegate_secretCode
        {
            get
            {
                void* ptr = (void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(OwnerBehaviour.NativeFieldInfoPtr__Mirror_SyncVarHookDelegate_secretCode));
                IntPtr intPtr = *(IntPtr*)ptr;
                return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Action<int, int>>(intPtr);
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Write-barrier store as in CodeDisplay; assigning null stores a zero pointer.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(OwnerBehaviour.NativeFieldInfoPtr__Mirror_SyncVarHookDelegate_secretCode), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// The language runs this before any instance is created or any static member is used, so
        /// every handle above is set before a wrapper member needs it. The class pointer comes
        /// first because each field and method lookup takes it as input.
        /// </summary>
        static OwnerBehaviour()
        {
            // Looks up the native class by assembly file, namespace and type name. The
            // parameterless constructor also allocates from this pointer.
            Il2CppClassPointerStore<OwnerBehaviour>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.AssignAuthority", "OwnerBehaviour");
            // Runs the native class initialiser, so native static state is ready before any
            // instance is created or any method is called.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<OwnerBehaviour>.NativeClassPtr);
            // Fields are resolved by their native names, so each string must match the native
            // field exactly for the lookup to find it.
            OwnerBehaviour.NativeFieldInfoPtr_secretCode = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OwnerBehaviour>.NativeClassPtr, "secretCode");
            OwnerBehaviour.NativeFieldInfoPtr_NewCodeInterval = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OwnerBehaviour>.NativeClassPtr, "NewCodeInterval");
            OwnerBehaviour.NativeFieldInfoPtr_newCodeElapsed = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OwnerBehaviour>.NativeClassPtr, "newCodeElapsed");
            OwnerBehaviour.NativeFieldInfoPtr_CodeDisplay = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OwnerBehaviour>.NativeClassPtr, "CodeDisplay");
            OwnerBehaviour.NativeFieldInfoPtr__Mirror_SyncVarHookDelegate_secretCode = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OwnerBehaviour>.NativeClassPtr, "_Mirror_SyncVarHookDelegate_secretCode");
            // Methods are resolved by metadata token within the class rather than by name. Each
            // token pairs with exactly one handle field, and the handle field names record the
            // signature each one expects.
            OwnerBehaviour.NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OwnerBehaviour>.NativeClassPtr, 100664832);
            OwnerBehaviour.NativeMethodInfoPtr_OnStartAuthority_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OwnerBehaviour>.NativeClassPtr, 100664833);
            OwnerBehaviour.NativeMethodInfoPtr_OnStopAuthority_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OwnerBehaviour>.NativeClassPtr, 100664834);
            OwnerBehaviour.NativeMethodInfoPtr_OnStartServer_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OwnerBehaviour>.NativeClassPtr, 100664835);
            OwnerBehaviour.NativeMethodInfoPtr_OnStartClient_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OwnerBehaviour>.NativeClassPtr, 100664836);
            OwnerBehaviour.NativeMethodInfoPtr_Update_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OwnerBehaviour>.NativeClassPtr, 100664837);
            OwnerBehaviour.NativeMethodInfoPtr_OnValidate_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OwnerBehaviour>.NativeClassPtr, 100664838);
            OwnerBehaviour.NativeMethodInfoPtr_NewCode_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OwnerBehaviour>.NativeClassPtr, 100664839);
            OwnerBehaviour.NativeMethodInfoPtr_SetDisplay_Private_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OwnerBehaviour>.NativeClassPtr, 100664840);
            OwnerBehaviour.NativeMethodInfoPtr_OnSecretCodeChanged_Private_Void_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OwnerBehaviour>.NativeClassPtr, 100664841);
            OwnerBehaviour.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OwnerBehaviour>.NativeClassPtr, 100664842);
            OwnerBehaviour.NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OwnerBehaviour>.NativeClassPtr, 100664843);
            OwnerBehaviour.NativeMethodInfoPtr_get_NetworksecretCode_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OwnerBehaviour>.NativeClassPtr, 100664844);
            OwnerBehaviour.NativeMethodInfoPtr_set_NetworksecretCode_Public_set_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OwnerBehaviour>.NativeClassPtr, 100664845);
            OwnerBehaviour.NativeMethodInfoPtr_SerializeSyncVars_Public_Virtual_Void_NetworkWriter_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OwnerBehaviour>.NativeClassPtr, 100664846);
            OwnerBehaviour.NativeMethodInfoPtr_DeserializeSyncVars_Public_Virtual_Void_NetworkReader_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OwnerBehaviour>.NativeClassPtr, 100664847);
        }
    }
}
