/*
 * Wraps the native Mirror.NetworkPingGraph class so managed code can construct it and call its
 * OnValidate through the IL2CPP runtime. The static constructor binds the class pointer once and
 * looks up its method handles by token. The wrappers then convert this to a native pointer, invoke
 * the resolved method, and rethrow any native exception. Its shape matches FpsMinMaxAvgGraph,
 * differing only in the class name and the tokens.
 */
using System;
using Il2CppInterop.Runtime;
using UnityEngine;
using UnityEngine.UI;

namespace Mirror
{
    public class NetworkPingGraph : BaseUIGraph
    {
        private static readonly nint NativeMethodInfoPtr_CollectData_Protected_Virtual_Void_Int32_byref_Single_byref_GraphAggregationMode_0;
        private static readonly nint NativeMethodInfoPtr_FormatValue_Protected_Virtual_String_Single_0;
        private static readonly nint NativeMethodInfoPtr_OnValidate_Protected_Virtual_Void_0;
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
        static NetworkPingGraph()
        {
            // Binding and initialising the class comes first; the token lookups that follow need
            // the stored pointer.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkPingGraph>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Mirror.Components.dll", "Mirror", "NetworkPingGraph");
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkPingGraph>.NativeClassPtr);
            // Each handle is looked up by metadata token, so a token that names a different method
            // binds the wrong code without any error here.
            NativeMethodInfoPtr_CollectData_Protected_Virtual_Void_Int32_byref_Single_byref_GraphAggregationMode_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkPingGraph>.NativeClassPtr, 100663910);
            NativeMethodInfoPtr_FormatValue_Protected_Virtual_String_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkPingGraph>.NativeClassPtr, 100663911);
            NativeMethodInfoPtr_OnValidate_Protected_Virtual_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkPingGraph>.NativeClassPtr, 100663912);
            NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkPingGraph>.NativeClassPtr, 100663913);
        }

        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 952442, XrefRangeEnd = 952447, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe override void OnValidate()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default;
            void** ptr = null;
            // Dispatches through the object's own native class, so a derived override of
            // OnValidate is the one that runs.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnValidate_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
            // A non-zero intPtr means the native call threw; it is raised as a managed exception
            // here.
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Allocation comes before construction: the native parameterless constructor runs on the
        /// object that the chained constructor just allocated.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 952447, XrefRangeEnd = 952451, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe NetworkPingGraph() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NetworkPingGraph>.NativeClassPtr))
        {
            IntPtr intPtr = default;
            void** ptr = null;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Adopts a native object that already exists; nothing is allocated or constructed here.
        /// </summary>
        public NetworkPingGraph(IntPtr pointer) : base(pointer)
        {
        }
    }
}
