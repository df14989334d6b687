/*
 * Exposes a native IL2CPP `MultiSceneNetManager` object, a `NetworkManager` subclass, to managed
 * code through Il2CppInterop. The static constructor resolves the native class, its field handles
 * and its method handles once, and the members below reuse those cached handles. Lifecycle
 * overrides and the methods that return `IEnumerator` pack their arguments into a pointer array,
 * call `il2cpp_runtime_invoke`, rethrow any native exception and wrap returned objects in managed
 * proxies. Properties read and write the native object's fields in place at run-time offsets, and
 * reference-type stores go through the GC write barrier. Four nested classes wrap native
 * enumerator objects the same way, forwarding `MoveNext`, `Current`, `Reset` and `Dispose` and
 * exposing their fields.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Mirror.Examples.MultipleAdditiveScenes
{
    /// <summary>
    /// Managed proxy with no managed state of its own: every property and method works on the
    /// native object that the base class points at, so two proxies over the same pointer see the
    /// same data.
    /// </summary>
    public class MultiSceneNetManager : NetworkManager
    {
        /// <summary>
        /// Field handles are filled once by the static constructor. The properties pass them to
        /// `il2cpp_field_get_offset` on each access to find where the value sits inside the native
        /// object.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_rewardPrefab;
        private static readonly IntPtr NativeFieldInfoPtr_poolSize;
        private static readonly IntPtr NativeFieldInfoPtr_instances;
        private static readonly IntPtr NativeFieldInfoPtr_gameScene;
        private static readonly IntPtr NativeFieldInfoPtr_subscenesLoaded;
        private static readonly IntPtr NativeFieldInfoPtr_subScenes;
        private static readonly IntPtr NativeFieldInfoPtr_clientIndex;
        /// <summary>
        /// Method handles are looked up by metadata token in the static constructor. For the
        /// overridden members they are only a starting point that
        /// `il2cpp_object_get_virtual_method` resolves against the object's runtime class.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_OnServerAddPlayer_Public_Virtual_Void_NetworkConnectionToClient_0;
        private static readonly IntPtr NativeMethodInfoPtr_OnServerAddPlayerDelayed_Private_IEnumerator_NetworkConnectionToClient_0;
        private static readonly IntPtr NativeMethodInfoPtr_OnStartServer_Public_Virtual_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_ServerLoadSubScenes_Private_IEnumerator_0;
        private static readonly IntPtr NativeMethodInfoPtr_OnStopServer_Public_Virtual_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_ServerUnloadSubScenes_Private_IEnumerator_0;
        private static readonly IntPtr NativeMethodInfoPtr_OnClientSceneChanged_Public_Virtual_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_ClientUnloadSubScenes_Private_IEnumerator_0;
        private static readonly IntPtr NativeMethodInfoPtr_OnStopClient_Public_Virtual_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        
        /// <summary>
        /// Order matters here: the class pointer has to be stored before anything else, because the
        /// class init call and every field and method lookup below take it as their first argument.
        /// </summary>
        static MultiSceneNetManager()
        {
            // Resolves the class by assembly file name, namespace and type name. If these strings
            // do not match the loaded assembly, the lookups that follow receive whatever that call
            // returned.
            Il2CppClassPointerStore<MultiSceneNetManager>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.MultipleAdditiveScenes", "MultiSceneNetManager");
            // Runs the native class initializer before any field or method handle is used, so
            // native static state is ready before the first invoke or field read.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MultiSceneNetManager>.NativeClassPtr);
            // Fields are resolved by their exact native names. The managed property names may
            // differ, but these strings must match the field names in the native class.
            NativeFieldInfoPtr_rewardPrefab = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MultiSceneNetManager>.NativeClassPtr, "rewardPrefab");
            NativeFieldInfoPtr_poolSize = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MultiSceneNetManager>.NativeClassPtr, "poolSize");
            NativeFieldInfoPtr_instances = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MultiSceneNetManager>.NativeClassPtr, "instances");
            NativeFieldInfoPtr_gameScene = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MultiSceneNetManager>.NativeClassPtr, "gameScene");
            NativeFieldInfoPtr_subscenesLoaded = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MultiSceneNetManager>.NativeClassPtr, "subscenesLoaded");
            NativeFieldInfoPtr_subScenes = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MultiSceneNetManager>.NativeClassPtr, "subScenes");
            NativeFieldInfoPtr_clientIndex = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MultiSceneNetManager>.NativeClassPtr, "clientIndex");
            // Methods are resolved by metadata token rather than by name, which keeps overloads
            // apart. Each token is tied to this class pointer, so a mismatched assembly would
            // resolve a different method or none.
            NativeMethodInfoPtr_OnServerAddPlayer_Public_Virtual_Void_NetworkConnectionToClient_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager>.NativeClassPtr, 100664278);
            NativeMethodInfoPtr_OnServerAddPlayerDelayed_Private_IEnumerator_NetworkConnectionToClient_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager>.NativeClassPtr, 100664279);
            NativeMethodInfoPtr_OnStartServer_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager>.NativeClassPtr, 100664280);
            NativeMethodInfoPtr_ServerLoadSubScenes_Private_IEnumerator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager>.NativeClassPtr, 100664281);
            NativeMethodInfoPtr_OnStopServer_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager>.NativeClassPtr, 100664282);
            NativeMethodInfoPtr_ServerUnloadSubScenes_Private_IEnumerator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager>.NativeClassPtr, 100664283);
            NativeMethodInfoPtr_OnClientSceneChanged_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager>.NativeClassPtr, 100664284);
            NativeMethodInfoPtr_ClientUnloadSubScenes_Private_IEnumerator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager>.NativeClassPtr, 100664285);
            NativeMethodInfoPtr_OnStopClient_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager>.NativeClassPtr, 100664286);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager>.NativeClassPtr, 100664287);
        }
        #region Il2Cpp Methods
        
        /// <summary>
        /// `CallerCount` and `CachedScanResults` are metadata attached for Il2CppInterop tooling.
        /// Nothing in this method body reads them, so they do not change what the call does.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 884031, XrefRangeEnd = 884038, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public override unsafe void OnServerAddPlayer(NetworkConnectionToClient conn)
        {
            // The result is discarded. The call is kept for its check on this wrapper, so a proxy
            // with no native object fails here before anything is marshalled.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            
            // Unlike `this`, `conn` goes through the variant without the NotNull check, so the
            // argument is not validated at this point.
            var asmPtr_conn = IL2CPP.Il2CppObjectBaseToPtr(conn);
            var exceptionPtr = IntPtr.Zero;

            // The address of the single local serves as a one-element argument array.
            // `il2cpp_object_get_virtual_method` picks the implementation from the object's
            // runtime class, so a native subclass of this manager gets its own override.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnServerAddPlayer_Public_Virtual_Void_NetworkConnectionToClient_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) &asmPtr_conn, out exceptionPtr);
            // A nonzero native exception pointer is turned into a managed throw here. Otherwise a
            // native failure would go unnoticed and execution would carry on.
            Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);  
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 884038, XrefRangeEnd = 884044, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe Il2CppSystem.Collections.IEnumerator OnServerAddPlayerDelayed(NetworkConnectionToClient conn)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            
            IntPtr asmOUT;
            
            var asmPtr_conn = IL2CPP.Il2CppObjectBaseToPtr(conn);
            var exceptionPtr = IntPtr.Zero;

            // Invoked directly through the stored method handle with no virtual lookup, so exactly
            // the method resolved in the static constructor runs.
            asmOUT = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnServerAddPlayerDelayed_Private_IEnumerator_NetworkConnectionToClient_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) &asmPtr_conn, out exceptionPtr);
            Il2CppException.RaiseExceptionIfNecessary(exceptionPtr); 
            
            // A zero pointer maps to null. Any other pointer is wrapped by `Il2CppObjectPool.Get`,
            // so the caller receives a proxy over the same native enumerator rather than a copy of
            // its state.
            return asmOUT == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerator>(asmOUT);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 884044, XrefRangeEnd = 884050, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public override unsafe void OnStartServer()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var exceptionPtr = IntPtr.Zero;

            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnStartServer_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
            Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);  
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 884050, XrefRangeEnd = 884055, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe Il2CppSystem.Collections.IEnumerator ServerLoadSubScenes()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr asmOUT;
            var exceptionPtr = IntPtr.Zero;

            // Direct invoke with a null argument array, because the native method takes no
            // parameters. A thrown native exception surfaces on the next line, before any
            // wrapping.
            asmOUT = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ServerLoadSubScenes_Private_IEnumerator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
            Il2CppException.RaiseExceptionIfNecessary(exceptionPtr); 
            return asmOUT == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerator>(asmOUT);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 884055, XrefRangeEnd = 884074, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public override unsafe void OnStopServer()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var exceptionPtr = IntPtr.Zero;

            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnStopServer_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
            Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);  
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 884074, XrefRangeEnd = 884079, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe Il2CppSystem.Collections.IEnumerator ServerUnloadSubScenes()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr asmOUT;
            var exceptionPtr = IntPtr.Zero;

            asmOUT = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ServerUnloadSubScenes_Private_IEnumerator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
            Il2CppException.RaiseExceptionIfNecessary(exceptionPtr); 
            
            // The check against `IntPtr.Zero` comes before wrapping, so `Il2CppObjectPool.Get` is
            // never called with a zero pointer.
            return asmOUT == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerator>(asmOUT);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 884079, XrefRangeEnd = 884095, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public override unsafe void OnClientSceneChanged()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var exceptionPtr = IntPtr.Zero;

            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnClientSceneChanged_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
            Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);  
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 884095, XrefRangeEnd = 884099, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe Il2CppSystem.Collections.IEnumerator ClientUnloadSubScenes()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr asmOUT;
            var exceptionPtr = IntPtr.Zero;

            asmOUT = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ClientUnloadSubScenes_Private_IEnumerator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
            Il2CppException.RaiseExceptionIfNecessary(exceptionPtr); 
            
            return asmOUT == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerator>(asmOUT);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 884099, XrefRangeEnd = 884117, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public override unsafe void OnStopClient()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var exceptionPtr = IntPtr.Zero;

            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnStopClient_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
            Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);  
        }

        #endregion

        #region Constructors

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 884117, XrefRangeEnd = 884128, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe MultiSceneNetManager()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MultiSceneNetManager>.NativeClassPtr))
        {
            // The native constructor needs `this` to already point at the allocated object, which
            // is why the invoke happens in the body and not in the chained call.
            var exceptionPtr = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
            // If the native constructor throws, the exception is rethrown here after the object
            // has already been allocated and bound to this proxy.
            Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
        }

        /// <summary>
        /// Wraps an existing native object without running any native constructor. The native field
        /// values stay exactly as they are in memory.
        /// </summary>
        public MultiSceneNetManager(IntPtr pointer) : base(pointer)
        {
        }
        
        #endregion
        
        #region Properties
        
        /// <summary>
        /// Reference-type field: the getter reads the stored object pointer, and the setter
        /// replaces it through the GC write barrier.
        /// </summary>
        public unsafe GameObject rewardPrefab
        {
            get
            {
                // The offset is fetched on every access and added to the object's base pointer.
                // For example, an object at 0x1000 with a field offset of 0x58 reads the pointer
                // stored at 0x1058.
                var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_rewardPrefab);
                var intPtr = *(IntPtr*) pointer;
                // A zero field means no prefab is assigned and yields null. Any other value is
                // wrapped as a `GameObject` proxy over the same native object.
                return intPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<GameObject>(intPtr);
            }
            set
            {
                var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Stores the new pointer with `il2cpp_gc_wbarrier_set_field` rather than a raw
                // write, so the garbage collector records the new reference from this object.
                IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, IL2CPP.Il2CppObjectBaseToPtr(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_rewardPrefab), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        /// <summary>
        /// One-byte value field that is read and written directly in native memory, so its range is
        /// 0 to 255. A caller passing `(byte)300` in an unchecked context stores 44, because 300 −
        /// 256 = 44.
        /// </summary>
        public unsafe byte poolSize
        {
            get
            {
                var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_poolSize);
                return *(byte*) pointer;
            } 
            // Value-type fields hold no object references, so a plain pointer write is enough and
            // no write barrier is used.
            set => 
                *(byte*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_poolSize)) = value;
        }
        /// <summary>
        /// 32-bit integer field that is read and written in place. Every access goes to native
        /// memory, so a value changed by native code is seen on the next read.
        /// </summary>
        public unsafe int instances
        {
            get
            {
                var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_instances);
                return *(int*) pointer;
            } 
            set => 
                *(int*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_instances)) = value;
        }
        /// <summary>
        /// String field: the getter converts the native string into a new managed string on each
        /// read, and the setter converts the managed value into a native string and stores it
        /// through the barrier.
        /// </summary>
        public unsafe string gameScene
        {
            get
            {
                var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_gameScene);
                // The returned managed string is separate from the field. To see a later change
                // made by native code, read the property again.
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*) pointer);
            }
            set
            {
                var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The converted native string is a reference, so it goes through the write barrier
                // just like the object fields.
                IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, IL2CPP.Il2CppObjectBaseToPtr(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_gameScene), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }
        /// <summary>
        /// Boolean field that is read and written as a single byte at its offset, with no
        /// conversion.
        /// </summary>
        public unsafe bool subscenesLoaded
        {
            get
            {
                var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_subscenesLoaded);
                return *(bool*) pointer;
            } 
            set => 
                *(bool*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_subscenesLoaded)) = value;
        }
        /// <summary>
        /// Reference to a native `List&lt;Scene&gt;`. The getter returns a proxy over that same
        /// list, so edits made through the proxy change the native list that the manager holds.
        /// </summary>
        public unsafe Il2CppSystem.Collections.Generic.List<Scene> subScenes
        {
            get
            {
                var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_subScenes);
                var intPtr = *(IntPtr*) pointer;
                // Returns null when the field holds no list. Check for null before enumerating or
                // adding scenes.
                return intPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<Scene>>(intPtr);
            }
            set
            {
                var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Replacing the list swaps only the reference stored in the field. The old native
                // list is not modified.
                IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, IL2CPP.Il2CppObjectBaseToPtr(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_subScenes), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        /// <summary>
        /// 32-bit integer field accessed in place, like `instances`, with no barrier because it is
        /// a value type.
        /// </summary>
        public unsafe int clientIndex
        {
            get
            {
                var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_clientIndex);
                return *(int*) pointer;
            } 
            set => 
                *(int*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_clientIndex)) = value;
        }

        #endregion

        #region Nested Class

        /// <summary>
        /// Proxy for a native enumerator object. It forwards `MoveNext`, both `Current` getters,
        /// `Reset` and `Dispose`, and exposes the `__1__state`, `__2__current` and `_index_5__2`
        /// fields. It has no managed constructor other than the `IntPtr` one, so instances can only
        /// wrap enumerators that already exist.
        /// </summary>
        [ObfuscatedName("Mirror.Examples.MultipleAdditiveScenes.MultiSceneNetManager+<ClientUnloadSubScenes>d__14")]
        public sealed class _ClientUnloadSubScenes_d__14 : Il2CppSystem.Object
        {
            #region Field Offsets

            /// <summary>
            /// Field and method handles for this nested class, filled by its own static constructor
            /// independently of the outer class's handles.
            /// </summary>
            private static readonly IntPtr NativeFieldInfoPtr___1__state;
            private static readonly IntPtr NativeFieldInfoPtr___2__current;
            private static readonly IntPtr NativeFieldInfoPtr__index_5__2;
            private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;
            private static readonly IntPtr NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0;
            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;
            private static readonly IntPtr NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0;
            private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0;
            private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;
            /// <summary>
            /// Resolves the nested class from the outer class pointer, so it relies on
            /// `MultiSceneNetManager`'s class pointer being set before this runs.
            /// </summary>
            static _ClientUnloadSubScenes_d__14()
            {
                // Looks up the nested type by its exact native name under the outer class.
                Il2CppClassPointerStore<MultiSceneNetManager._ClientUnloadSubScenes_d__14>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<MultiSceneNetManager>.NativeClassPtr, "<ClientUnloadSubScenes>d__14");
                // Initializes the nested native class before its fields and methods are looked up,
                // mirroring the order used in the outer static constructor.
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MultiSceneNetManager._ClientUnloadSubScenes_d__14>.NativeClassPtr);
                // The field names are passed exactly as the native class declares them. They are
                // the lookup keys and are not changed here.
                NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MultiSceneNetManager._ClientUnloadSubScenes_d__14>.NativeClassPtr, "<>1__state");
                NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MultiSceneNetManager._ClientUnloadSubScenes_d__14>.NativeClassPtr, "<>2__current");
                NativeFieldInfoPtr__index_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MultiSceneNetManager._ClientUnloadSubScenes_d__14>.NativeClassPtr, "<index>5__2");
                // Each handle is resolved by token against this nested class pointer, not the
                // outer one.
                NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager._ClientUnloadSubScenes_d__14>.NativeClassPtr, 100664288);
                NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager._ClientUnloadSubScenes_d__14>.NativeClassPtr, 100664289);
                NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager._ClientUnloadSubScenes_d__14>.NativeClassPtr, 100664290);
                NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager._ClientUnloadSubScenes_d__14>.NativeClassPtr, 100664291);
                NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager._ClientUnloadSubScenes_d__14>.NativeClassPtr, 100664292);
                NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager._ClientUnloadSubScenes_d__14>.NativeClassPtr, 100664293);
            }
            #endregion

            #region Il2Cpp Methods

            [CallerCount(9823)]
            [CachedScanResults(RefRangeStart = 4308, RefRangeEnd = 14131, XrefRangeStart = 4308, XrefRangeEnd = 14131, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void System_IDisposable_Dispose()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var exceptionPtr = IntPtr.Zero;
                // Direct invoke with no arguments. A native exception thrown during disposal is
                // rethrown on the next line.
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
                Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
            }

            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883905, XrefRangeEnd = 883920, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe bool MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var exceptionPtr = IntPtr.Zero;
                // `il2cpp_runtime_invoke` hands back a value-type result as a boxed object, so the
                // raw pointer returned here is a box and not the bool itself.
                var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
                Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
                // `il2cpp_object_unbox` points at the boxed payload, which is then read as a bool.
                // For example, a box holding true returns true, and the caller stops looping when
                // false comes back.
                return *(bool*) IL2CPP.il2cpp_object_unbox(intPtr);
            }

            /// <summary>
            /// Generic `Current`: returns the element produced by the last `MoveNext`, wrapped as
            /// `Il2CppSystem.Object`, or null when the native side holds no object.
            /// </summary>
            public unsafe Il2CppSystem.Object System_Collections_Generic_IEnumerator_System_Object__Current
            {
                [CallerCount(14)]
                [CachedScanResults(RefRangeStart = 4277, RefRangeEnd = 4291, XrefRangeStart = 4277, XrefRangeEnd = 4291, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
                get
                {
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    var exceptionPtr = IntPtr.Zero;
                    var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
                    Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);

                    // Null and non-null results are handled the same way as in the outer methods:
                    // a zero pointer gives null and anything else is wrapped.
                    return intPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr);
                }
            }

            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883920, XrefRangeEnd = 883925, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void System_Collections_IEnumerator_Reset()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var exceptionPtr = IntPtr.Zero;
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
                Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
            }

            /// <summary>
            /// Non-generic `Current`: reaches the native element through a separate method handle
            /// from the generic getter above.
            /// </summary>
            public unsafe Il2CppSystem.Object System_Collections_IEnumerator_Current
            {
                [CallerCount(14)]
                [CachedScanResults(RefRangeStart = 4277, RefRangeEnd = 4291, XrefRangeStart = 4277, XrefRangeEnd = 4291, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
                get
                {
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    var exceptionPtr = IntPtr.Zero;
                    var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
                    Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);

                    return intPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr);
                }
            }

            #endregion

            #region Constructor

            /// <summary>
            /// Binds the proxy to an existing native enumerator. No native constructor runs.
            /// </summary>
            public _ClientUnloadSubScenes_d__14(IntPtr pointer) : base(pointer)
            {
            }

            #endregion

            #region Properties

            /// <summary>
            /// Integer field read and written in place. A value written here is seen directly by
            /// the next native `MoveNext`.
            /// </summary>
            public unsafe int __1__state
            {
                get
                {
                    var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state);
                    return *(int*) pointer;
                }
                set =>
                    *(int*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
            }

            /// <summary>
            /// Object field that `Current` is read from on the native side. Writes go through the
            /// GC write barrier because it holds a reference.
            /// </summary>
            public unsafe Il2CppSystem.Object __2__current
            {
                get
                {
                    var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current);
                    var intPtr = *(IntPtr*) pointer;
                    return intPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr);
                }
                set
                {
                    var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // The field address is computed with the NotNull variant, so this proxy is
                    // checked again before the store.
                    IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            /// <summary>
            /// Integer field read and written directly in native memory, with no barrier because it
            /// is a value type.
            /// </summary>
            public unsafe int _index_5__2
            {
                get
                {
                    var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__index_5__2);
                    return *(int*) pointer;
                }
                set =>
                    *(int*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__index_5__2)) = value;
            }

            #endregion
        }

        /// <summary>
        /// Proxy for a second native enumerator class. It adds a `__4__this` field typed as the
        /// manager and a `conn` field typed as `NetworkConnectionToClient`, beyond the state and
        /// current fields.
        /// </summary>
        [ObfuscatedName("Mirror.Examples.MultipleAdditiveScenes.MultiSceneNetManager+<OnServerAddPlayerDelayed>d__8")]
        public sealed class _OnServerAddPlayerDelayed_d__8 : Il2CppSystem.Object
        {
            #region Field Offsets

            /// <summary>
            /// Handles for this class. Besides the state and current fields, they cover `__4__this`
            /// and `conn`, the latter matching `OnServerAddPlayerDelayed`'s parameter name and
            /// type.
            /// </summary>
            private static readonly IntPtr NativeFieldInfoPtr___1__state;
            private static readonly IntPtr NativeFieldInfoPtr___2__current;
            private static readonly IntPtr NativeFieldInfoPtr___4__this;
            private static readonly IntPtr NativeFieldInfoPtr_conn;
            private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;
            private static readonly IntPtr NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0;
            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;
            private static readonly IntPtr NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0;
            private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0;
            private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;
            /// <summary>
            /// Follows the same order as the other nested classes: resolve the nested type,
            /// initialize it, then look up fields by name and methods by token.
            /// </summary>
            static _OnServerAddPlayerDelayed_d__8()
            {
                // Nested lookup under the outer class pointer, using this enumerator's exact
                // native type name.
                Il2CppClassPointerStore<MultiSceneNetManager._OnServerAddPlayerDelayed_d__8>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<MultiSceneNetManager>.NativeClassPtr, "<OnServerAddPlayerDelayed>d__8");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MultiSceneNetManager._OnServerAddPlayerDelayed_d__8>.NativeClassPtr);
                NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MultiSceneNetManager._OnServerAddPlayerDelayed_d__8>.NativeClassPtr, "<>1__state");
                NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MultiSceneNetManager._OnServerAddPlayerDelayed_d__8>.NativeClassPtr, "<>2__current");
                // The `__4__this` handle is used by the property further down that returns a
                // manager proxy.
                NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MultiSceneNetManager._OnServerAddPlayerDelayed_d__8>.NativeClassPtr, "<>4__this");
                // The field name matches `OnServerAddPlayerDelayed`'s parameter name.
                NativeFieldInfoPtr_conn = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MultiSceneNetManager._OnServerAddPlayerDelayed_d__8>.NativeClassPtr, "conn");
                NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager._OnServerAddPlayerDelayed_d__8>.NativeClassPtr, 100664294);
                NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager._OnServerAddPlayerDelayed_d__8>.NativeClassPtr, 100664295);
                NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager._OnServerAddPlayerDelayed_d__8>.NativeClassPtr, 100664296);
                NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager._OnServerAddPlayerDelayed_d__8>.NativeClassPtr, 100664297);
                NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager._OnServerAddPlayerDelayed_d__8>.NativeClassPtr, 100664298);
                NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager._OnServerAddPlayerDelayed_d__8>.NativeClassPtr, 100664299);
            }
            #endregion

            #region Il2Cpp Methods

            [CallerCount(9823)]
            [CachedScanResults(RefRangeStart = 4308, RefRangeEnd = 14131, XrefRangeStart = 4308, XrefRangeEnd = 14131, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void System_IDisposable_Dispose()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var exceptionPtr = IntPtr.Zero;
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
                Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
            }

            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883925, XrefRangeEnd = 883992, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe bool MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var exceptionPtr = IntPtr.Zero;
                var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
                Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
                // Reads the bool out of the returned box. A zero result pointer would reach
                // `il2cpp_object_unbox` unchecked, unlike the object-returning wrappers, which
                // test for zero first.
                return *(bool*) IL2CPP.il2cpp_object_unbox(intPtr);
            }

            /// <summary>
            /// Returns the current element as an `Il2CppSystem.Object` proxy, or null when the
            /// native call returns no object.
            /// </summary>
            public unsafe Il2CppSystem.Object System_Collections_Generic_IEnumerator_System_Object__Current
            {
                [CallerCount(14)]
                [CachedScanResults(RefRangeStart = 4277, RefRangeEnd = 4291, XrefRangeStart = 4277, XrefRangeEnd = 4291, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
                get
                {
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    var exceptionPtr = IntPtr.Zero;
                    var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
                    Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);

                    return intPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr);
                }
            }

            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883992, XrefRangeEnd = 883997, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void System_Collections_IEnumerator_Reset()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var exceptionPtr = IntPtr.Zero;
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
                Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
            }

            /// <summary>
            /// Non-generic `Current`. It resolves through a different handle from the generic
            /// getter but wraps the result the same way.
            /// </summary>
            public unsafe Il2CppSystem.Object System_Collections_IEnumerator_Current
            {
                [CallerCount(14)]
                [CachedScanResults(RefRangeStart = 4277, RefRangeEnd = 4291, XrefRangeStart = 4277, XrefRangeEnd = 4291, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
                get
                {
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    var exceptionPtr = IntPtr.Zero;
                    var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
                    Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);

                    return intPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr);
                }
            }

            #endregion

            #region Constructor

            /// <summary>
            /// Wraps an existing native enumerator. Because no managed allocation path exists,
            /// every instance of this proxy comes from a pointer that already exists.
            /// </summary>
            public _OnServerAddPlayerDelayed_d__8(IntPtr pointer) : base(pointer)
            {
            }

            #endregion

            #region Properties

            /// <summary>
            /// Integer state field, read and written straight through native memory.
            /// </summary>
            public unsafe int __1__state
            {
                get
                {
                    var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state);
                    return *(int*) pointer;
                }
                set =>
                    *(int*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
            }

            /// <summary>
            /// Object-valued current field. The setter records the new reference through the write
            /// barrier.
            /// </summary>
            public unsafe Il2CppSystem.Object __2__current
            {
                get
                {
                    var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current);
                    var intPtr = *(IntPtr*) pointer;
                    return intPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr);
                }
                set
                {
                    var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            /// <summary>
            /// Field holding a `MultiSceneNetManager` reference. The getter wraps it as a manager
            /// proxy, so the properties and methods above can be used on the object it points to.
            /// </summary>
            public unsafe MultiSceneNetManager __4__this
            {
                get
                {
                    var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this);
                    var intPtr = *(IntPtr*) pointer;
                    // A zero pointer in this field comes back as null, so check for null before
                    // calling manager members through it.
                    return intPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<MultiSceneNetManager>(intPtr);
                }
                set
                {
                    var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // Storing a manager reference goes through the barrier like any other object
                    // field.
                    IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            /// <summary>
            /// The connection stored in this enumerator, returned as a `NetworkConnectionToClient`
            /// proxy or null.
            /// </summary>
            public unsafe NetworkConnectionToClient conn
            {
                get
                {
                    var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_conn);
                    var intPtr = *(IntPtr*) pointer;
                    return intPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<NetworkConnectionToClient>(intPtr);
                }
                set
                {
                    var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // Replacing the connection changes only this enumerator's field. The caller's
                    // own reference is not affected.
                    IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_conn), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            #endregion
        }

        /// <summary>
        /// Proxy for a third native enumerator class. It exposes a state field, a current field, a
        /// `__4__this` manager field and an `_index_5__2` integer field.
        /// </summary>
        [ObfuscatedName("Mirror.Examples.MultipleAdditiveScenes.MultiSceneNetManager+<ServerLoadSubScenes>d__10")]
        public sealed class _ServerLoadSubScenes_d__10 : Il2CppSystem.Object
        {
            #region Field Offsets

            /// <summary>
            /// Handles for this class, covering the state, current, `__4__this` and `_index_5__2`
            /// fields plus the six method handles below.
            /// </summary>
            private static readonly IntPtr NativeFieldInfoPtr___1__state;
            private static readonly IntPtr NativeFieldInfoPtr___2__current;
            private static readonly IntPtr NativeFieldInfoPtr___4__this;
            private static readonly IntPtr NativeFieldInfoPtr__index_5__2;
            private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;
            private static readonly IntPtr NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0;
            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;
            private static readonly IntPtr NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0;
            private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0;
            private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;
            /// <summary>
            /// Same setup sequence as the other nested classes. The outer class pointer is read
            /// first to locate this nested type.
            /// </summary>
            static _ServerLoadSubScenes_d__10()
            {
                // Nested type lookup under the outer class, by this enumerator's exact native
                // name.
                Il2CppClassPointerStore<MultiSceneNetManager._ServerLoadSubScenes_d__10>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<MultiSceneNetManager>.NativeClassPtr, "<ServerLoadSubScenes>d__10");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MultiSceneNetManager._ServerLoadSubScenes_d__10>.NativeClassPtr);
                NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MultiSceneNetManager._ServerLoadSubScenes_d__10>.NativeClassPtr, "<>1__state");
                NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MultiSceneNetManager._ServerLoadSubScenes_d__10>.NativeClassPtr, "<>2__current");
                NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MultiSceneNetManager._ServerLoadSubScenes_d__10>.NativeClassPtr, "<>4__this");
                // The `_index_5__2` handle backs the integer property at the end of this class.
                NativeFieldInfoPtr__index_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MultiSceneNetManager._ServerLoadSubScenes_d__10>.NativeClassPtr, "<index>5__2");
                NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager._ServerLoadSubScenes_d__10>.NativeClassPtr, 100664300);
                NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager._ServerLoadSubScenes_d__10>.NativeClassPtr, 100664301);
                NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager._ServerLoadSubScenes_d__10>.NativeClassPtr, 100664302);
                NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager._ServerLoadSubScenes_d__10>.NativeClassPtr, 100664303);
                NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager._ServerLoadSubScenes_d__10>.NativeClassPtr, 100664304);
                NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager._ServerLoadSubScenes_d__10>.NativeClassPtr, 100664305);
            }
            #endregion

            #region Il2Cpp Methods

            [CallerCount(9823)]
            [CachedScanResults(RefRangeStart = 4308, RefRangeEnd = 14131, XrefRangeStart = 4308, XrefRangeEnd = 14131, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void System_IDisposable_Dispose()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var exceptionPtr = IntPtr.Zero;
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
                Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
            }

            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883997, XrefRangeEnd = 884017, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe bool MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var exceptionPtr = IntPtr.Zero;
                var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
                Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
                // A value-type return arrives boxed, so the payload is read through the unboxed
                // pointer rather than from the returned pointer itself.
                return *(bool*) IL2CPP.il2cpp_object_unbox(intPtr);
            }

            /// <summary>
            /// The generic `Current` getter for this enumerator, which wraps the native element or
            /// returns null.
            /// </summary>
            public unsafe Il2CppSystem.Object System_Collections_Generic_IEnumerator_System_Object__Current
            {
                [CallerCount(14)]
                [CachedScanResults(RefRangeStart = 4277, RefRangeEnd = 4291, XrefRangeStart = 4277, XrefRangeEnd = 4291, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
                get
                {
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    var exceptionPtr = IntPtr.Zero;
                    var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
                    Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);

                    return intPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr);
                }
            }

            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 884017, XrefRangeEnd = 884022, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void System_Collections_IEnumerator_Reset()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var exceptionPtr = IntPtr.Zero;
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
                Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
            }

            /// <summary>
            /// Non-generic `Current` getter, wrapped in the same way as the generic one.
            /// </summary>
            public unsafe Il2CppSystem.Object System_Collections_IEnumerator_Current
            {
                [CallerCount(14)]
                [CachedScanResults(RefRangeStart = 4277, RefRangeEnd = 4291, XrefRangeStart = 4277, XrefRangeEnd = 4291, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
                get
                {
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    var exceptionPtr = IntPtr.Zero;
                    var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
                    Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);

                    return intPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr);
                }
            }

            #endregion

            #region Constructor

            /// <summary>
            /// Binds to an existing native enumerator pointer and runs nothing natively.
            /// </summary>
            public _ServerLoadSubScenes_d__10(IntPtr pointer) : base(pointer)
            {
            }

            #endregion

            #region Properties

            /// <summary>
            /// State field, stored as a plain 32-bit integer in native memory.
            /// </summary>
            public unsafe int __1__state
            {
                get
                {
                    var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state);
                    return *(int*) pointer;
                }
                set =>
                    *(int*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
            }

            /// <summary>
            /// Current field. Reads return a proxy or null, and writes use the GC write barrier.
            /// </summary>
            public unsafe Il2CppSystem.Object __2__current
            {
                get
                {
                    var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current);
                    var intPtr = *(IntPtr*) pointer;
                    return intPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr);
                }
                set
                {
                    var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            /// <summary>
            /// Manager field wrapped as a `MultiSceneNetManager` proxy. Through it, the manager's
            /// `subScenes` and other properties are reachable from this enumerator.
            /// </summary>
            public unsafe MultiSceneNetManager __4__this
            {
                get
                {
                    var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this);
                    var intPtr = *(IntPtr*) pointer;
                    return intPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<MultiSceneNetManager>(intPtr);
                }
                set
                {
                    var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            /// <summary>
            /// Integer field named `_index_5__2`, read and written in place. Writing it changes the
            /// value the native enumerator sees on its next step.
            /// </summary>
            public unsafe int _index_5__2
            {
                get
                {
                    var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__index_5__2);
                    return *(int*) pointer;
                }
                set =>
                    *(int*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__index_5__2)) = value;
            }

            #endregion
        }

        /// <summary>
        /// Proxy for a fourth native enumerator class. It has the same field set as the previous
        /// class, with its own handles and tokens.
        /// </summary>
        [ObfuscatedName("Mirror.Examples.MultipleAdditiveScenes.MultiSceneNetManager+<ServerUnloadSubScenes>d__12")]
        public sealed class _ServerUnloadSubScenes_d__12 : Il2CppSystem.Object
        {
            #region Field Offsets

            /// <summary>
            /// Handles for this class. They are distinct from the previous class's handles even
            /// though the field names match, because each lookup is tied to its own class pointer.
            /// </summary>
            private static readonly IntPtr NativeFieldInfoPtr___1__state;
            private static readonly IntPtr NativeFieldInfoPtr___2__current;
            private static readonly IntPtr NativeFieldInfoPtr___4__this;
            private static readonly IntPtr NativeFieldInfoPtr__index_5__2;
            private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;
            private static readonly IntPtr NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0;
            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;
            private static readonly IntPtr NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0;
            private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0;
            private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;
            /// <summary>
            /// Resolves this nested type under the outer class, initializes it, then fills its
            /// field and method handles.
            /// </summary>
            static _ServerUnloadSubScenes_d__12()
            {
                // Exact native name of this enumerator type, looked up under the outer class
                // pointer.
                Il2CppClassPointerStore<MultiSceneNetManager._ServerUnloadSubScenes_d__12>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<MultiSceneNetManager>.NativeClassPtr, "<ServerUnloadSubScenes>d__12");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MultiSceneNetManager._ServerUnloadSubScenes_d__12>.NativeClassPtr);
                NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MultiSceneNetManager._ServerUnloadSubScenes_d__12>.NativeClassPtr, "<>1__state");
                NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MultiSceneNetManager._ServerUnloadSubScenes_d__12>.NativeClassPtr, "<>2__current");
                NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MultiSceneNetManager._ServerUnloadSubScenes_d__12>.NativeClassPtr, "<>4__this");
                // Handle for the integer field that the last property of this class reads and
                // writes.
                NativeFieldInfoPtr__index_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MultiSceneNetManager._ServerUnloadSubScenes_d__12>.NativeClassPtr, "<index>5__2");
                NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager._ServerUnloadSubScenes_d__12>.NativeClassPtr, 100664306);
                NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager._ServerUnloadSubScenes_d__12>.NativeClassPtr, 100664307);
                NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager._ServerUnloadSubScenes_d__12>.NativeClassPtr, 100664308);
                NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager._ServerUnloadSubScenes_d__12>.NativeClassPtr, 100664309);
                NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager._ServerUnloadSubScenes_d__12>.NativeClassPtr, 100664310);
                NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneNetManager._ServerUnloadSubScenes_d__12>.NativeClassPtr, 100664311);
            }
            #endregion

            #region Il2Cpp Methods

            [CallerCount(9823)]
            [CachedScanResults(RefRangeStart = 4308, RefRangeEnd = 14131, XrefRangeStart = 4308, XrefRangeEnd = 14131, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void System_IDisposable_Dispose()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var exceptionPtr = IntPtr.Zero;
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
                Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
            }

            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 884022, XrefRangeEnd = 884026, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe bool MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var exceptionPtr = IntPtr.Zero;
                var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
                Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
                // Reads the unboxed result, as in the other `MoveNext` wrappers.
                return *(bool*) IL2CPP.il2cpp_object_unbox(intPtr);
            }

            /// <summary>
            /// Generic `Current`, which returns a proxy for the native element or null.
            /// </summary>
            public unsafe Il2CppSystem.Object System_Collections_Generic_IEnumerator_System_Object__Current
            {
                [CallerCount(14)]
                [CachedScanResults(RefRangeStart = 4277, RefRangeEnd = 4291, XrefRangeStart = 4277, XrefRangeEnd = 4291, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
                get
                {
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    var exceptionPtr = IntPtr.Zero;
                    var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
                    Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);

                    return intPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr);
                }
            }

            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 884026, XrefRangeEnd = 884031, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void System_Collections_IEnumerator_Reset()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var exceptionPtr = IntPtr.Zero;
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
                Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
            }

            /// <summary>
            /// Non-generic `Current` getter, reached through its own method handle.
            /// </summary>
            public unsafe Il2CppSystem.Object System_Collections_IEnumerator_Current
            {
                [CallerCount(14)]
                [CachedScanResults(RefRangeStart = 4277, RefRangeEnd = 4291, XrefRangeStart = 4277, XrefRangeEnd = 4291, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
                get
                {
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    var exceptionPtr = IntPtr.Zero;
                    var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
                    Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);

                    return intPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr);
                }
            }

            #endregion

            #region Constructor

            /// <summary>
            /// Wraps an existing enumerator pointer without calling any native constructor.
            /// </summary>
            public _ServerUnloadSubScenes_d__12(IntPtr pointer) : base(pointer)
            {
            }

            #endregion

            #region Properties

            /// <summary>
            /// State field of this enumerator, accessed as a raw 32-bit integer at its offset.
            /// </summary>
            public unsafe int __1__state
            {
                get
                {
                    var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state);
                    return *(int*) pointer;
                }
                set =>
                    *(int*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
            }

            /// <summary>
            /// Current field. Reference writes go through the write barrier so the collector sees
            /// the new object.
            /// </summary>
            public unsafe Il2CppSystem.Object __2__current
            {
                get
                {
                    var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current);
                    var intPtr = *(IntPtr*) pointer;
                    return intPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr);
                }
                set
                {
                    var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            /// <summary>
            /// Manager field, returned as a `MultiSceneNetManager` proxy or null when the field is
            /// empty.
            /// </summary>
            public unsafe MultiSceneNetManager __4__this
            {
                get
                {
                    var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this);
                    var intPtr = *(IntPtr*) pointer;
                    return intPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<MultiSceneNetManager>(intPtr);
                }
                set
                {
                    var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // Stores the manager reference through the barrier, using the NotNull address
                    // of this proxy.
                    IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            /// <summary>
            /// Integer field named `_index_5__2` for this enumerator. Like the other value fields,
            /// it is read and written in native memory with no barrier.
            /// </summary>
            public unsafe int _index_5__2
            {
                get
                {
                    var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__index_5__2);
                    return *(int*) pointer;
                }
                set =>
                    *(int*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__index_5__2)) = value;
            }

            #endregion
        }
        #endregion
    }
}
