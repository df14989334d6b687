/*
 * Exposes the native Mirror.NetworkBandwidthGraph component to managed code: two integer instance
 * fields, two static fields, and wrappers around its Unity lifecycle and message callbacks. The
 * static constructor resolves the class, four field handles and the method handles once. Property
 * accessors then read or write memory at the native field's offset or through the runtime's
 * static-field calls. Each method wrapper packs its arguments into a pointer array, calls
 * il2cpp_runtime_invoke and rethrows any native exception. OnSend and OnReceive take a diagnostics
 * message record and pass its unboxed data to the native handlers.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using UnityEngine.UI;

namespace Mirror
{
    public class NetworkBandwidthGraph : BaseUIGraph
    {
        /// <summary>
        /// Field handles are resolved by name in the static constructor; the accessors below turn
        /// them into byte offsets for instance fields, or into static get and set calls.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_dataIn;
        private static readonly nint NativeFieldInfoPtr_dataOut;
        private static readonly nint NativeFieldInfoPtr_Units;
        private static readonly nint NativeFieldInfoPtr_UnitScale;
        private static readonly nint NativeMethodInfoPtr_Start_Private_Void_0;
        private static readonly nint NativeMethodInfoPtr_OnEnable_Private_Void_0;
        private static readonly nint NativeMethodInfoPtr_OnDestroy_Private_Void_0;
        private static readonly nint NativeMethodInfoPtr_OnSend_Private_Void_MessageInfo_0;
        private static readonly nint NativeMethodInfoPtr_OnReceive_Private_Void_MessageInfo_0;
        private static readonly nint NativeMethodInfoPtr_CollectData_Protected_Virtual_Void_Int32_byref_Single_byref_GraphAggregationMode_0;
        private static readonly nint NativeMethodInfoPtr_FormatValue_Protected_Virtual_String_Single_0;
        private static readonly nint NativeMethodInfoPtr_OnValidate_Protected_Virtual_Void_0;
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

        public unsafe int dataIn
        {
            get
            {
                // The offset is asked of the runtime on every get and added to the object's base
                // address; reading it as int assumes the native field is 32-bit.
                IntPtr expr_05 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr = (IntPtr)((byte*)expr_05 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_dataIn));
                return *(int*)intPtr;
            }
            set
            {
                // Writes straight into native memory with no validation, so native code reading
                // dataIn sees the new value at once.
                IntPtr expr_05 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                *(int*)((byte*)expr_05 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_dataIn)) = value;
            }
        }

        public unsafe int dataOut
        {
            get
            {
                // Same offset arithmetic as dataIn, aimed at the dataOut field.
                IntPtr expr_05 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr = (IntPtr)((byte*)expr_05 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_dataOut));
                return *(int*)intPtr;
            }
            set
            {
                IntPtr expr_05 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                *(int*)((byte*)expr_05 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_dataOut)) = value;
            }
        }

        public static unsafe Il2CppStringArray Units
        {
            get
            {
                // Starts at zero so that a field holding no array is detectable: a zero pointer
                // gives null instead of a wrapper around nothing.
                IntPtr intPtr = IntPtr.Zero;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Units, &intPtr);
                Il2CppStringArray result;
                if (intPtr == 0)
                {
                    result = null;
                }
                else
                {
                    // Wraps the native string array pointer in a managed Il2CppStringArray for the
                    // caller.
                    result = Il2CppObjectPool.Get<Il2CppStringArray>(intPtr);
                }
                return result;
            }
            set
            {
                // Stores the array's native pointer in the static field, so every instance and any
                // native reader sees the new array.
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_Units, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Only a getter exists; the static value is copied straight into a float local, which
        /// assumes the native field is a 32-bit float.
        /// </summary>
        public static unsafe float UnitScale
        {
            get
            {
                float result;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_UnitScale, &result);
                return result;
            }
        }


        static NetworkBandwidthGraph()
        {
            // The class pointer must be bound and the class initialised before any field or method
            // lookup, since each lookup below reads it.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkBandwidthGraph>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Mirror.Components.dll", "Mirror", "NetworkBandwidthGraph");
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkBandwidthGraph>.NativeClassPtr);
            // Instance and static fields come from the same lookup; whether a field is static only
            // matters at access time, in the accessors above.
            NativeFieldInfoPtr_dataIn = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkBandwidthGraph>.NativeClassPtr, "dataIn");
            NativeFieldInfoPtr_dataOut = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkBandwidthGraph>.NativeClassPtr, "dataOut");
            NativeFieldInfoPtr_Units = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkBandwidthGraph>.NativeClassPtr, "Units");
            NativeFieldInfoPtr_UnitScale = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkBandwidthGraph>.NativeClassPtr, "UnitScale");
            NativeMethodInfoPtr_Start_Private_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkBandwidthGraph>.NativeClassPtr, 100663900);
            NativeMethodInfoPtr_OnEnable_Private_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkBandwidthGraph>.NativeClassPtr, 100663901);
            NativeMethodInfoPtr_OnDestroy_Private_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkBandwidthGraph>.NativeClassPtr, 100663902);
            NativeMethodInfoPtr_OnSend_Private_Void_MessageInfo_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkBandwidthGraph>.NativeClassPtr, 100663903);
            NativeMethodInfoPtr_OnReceive_Private_Void_MessageInfo_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkBandwidthGraph>.NativeClassPtr, 100663904);
            NativeMethodInfoPtr_CollectData_Protected_Virtual_Void_Int32_byref_Single_byref_GraphAggregationMode_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkBandwidthGraph>.NativeClassPtr, 100663905);
            NativeMethodInfoPtr_FormatValue_Protected_Virtual_String_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkBandwidthGraph>.NativeClassPtr, 100663906);
            NativeMethodInfoPtr_OnValidate_Protected_Virtual_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkBandwidthGraph>.NativeClassPtr, 100663907);
            NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkBandwidthGraph>.NativeClassPtr, 100663908);
        }

        /// <summary>
        /// Unlike OnValidate, the handle is invoked directly with no virtual-method lookup, so the
        /// body bound to this class runs even when a derived class overrides it.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 952366, XrefRangeEnd = 952397, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void Start()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default;
            void** ptr = null;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Start_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Runs the native OnEnable with no arguments, through the same direct invoke and exception
        /// check as Start.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe void OnEnable()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default;
            void** ptr = null;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnEnable_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Runs the native OnDestroy body directly; any native exception it raises surfaces here as
        /// a managed one.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 952397, XrefRangeEnd = 952410, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void OnDestroy()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default;
            void** ptr = null;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnDestroy_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Forwards one message record to the native send handler, so obj must wrap a live boxed
        /// native object.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe void OnSend(NetworkDiagnostics.MessageInfo obj)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default;
            // The one-slot argument array lives on the stack only for this call, which is enough
            // because the invoke finishes before return; value-type arguments go in as pointers to
            // their raw data, hence the unbox.
            void** ptr = stackalloc void*[1];
            *ptr = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(obj));
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnSend_Private_Void_MessageInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Same marshalling as OnSend, aimed at the native receive handler.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe void OnReceive(NetworkDiagnostics.MessageInfo obj)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default;
            void** ptr = stackalloc void*[1];
            *ptr = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(obj));
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnReceive_Private_Void_MessageInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Looks the method up on the object's actual native class, so an override further down the
        /// hierarchy is the one that runs.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 952423, XrefRangeEnd = 952428, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe override void OnValidate()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default;
            void** ptr = null;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnValidate_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Allocates the native object through the chained constructor, then runs the native
        /// parameterless constructor; a native exception from it leaves an allocated but
        /// unconstructed object behind.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 952428, XrefRangeEnd = 952432, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe NetworkBandwidthGraph() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NetworkBandwidthGraph>.NativeClassPtr))
        {
            IntPtr intPtr = default;
            void** ptr = null;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Adopts an existing native object without allocating or running any native constructor.
        /// </summary>
        public NetworkBandwidthGraph(IntPtr pointer) : base(pointer)
        {
        }
    }
}
