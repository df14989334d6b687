/*
 * Wraps a native IL2CPP discovery component so managed code can call it. The static constructor
 * resolves the native class and four method handles once. Each override then forwards its
 * arguments to the native implementation through il2cpp_runtime_invoke. GetRequest, ProcessRequest
 * and ProcessResponse look up the virtual slot on the live object, so a native subclass override
 * is the one that runs. Every call passes an exception out-pointer and rethrows any native
 * exception as a managed one before a result is read. Requests cross as plain value copies, while
 * responses cross as boxed native objects.
 */
using System;
using System.Net.Sockets;
using System.Net;
using UnityEngine.Events;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Mirror;
using Mirror.Discovery;

namespace Mirror.Discovery
{
    public class NetworkDiscovery : NetworkDiscoveryBase<ServerRequest, ServerResponse>
    {
        /// <summary>
        /// Native method handles, filled once by the static constructor and shared by every
        /// instance; each call below reads one of them.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_ProcessRequest_Protected_Virtual_ServerResponse_ServerRequest_IPEndPoint_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_GetRequest_Protected_Virtual_ServerRequest_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_ProcessResponse_Protected_Virtual_Void_ServerResponse_IPEndPoint_0;
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        /// <summary>
        /// Runs before any member is used: the native class must be found and initialised before
        /// its method handles can be looked up by token from it, so the order of these steps
        /// matters.
        /// </summary>
        static NetworkDiscovery()
        {
            Il2CppClassPointerStore<NetworkDiscovery>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Mirror.Components.dll", "Mirror.Discovery", "NetworkDiscovery");
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkDiscovery>.NativeClassPtr);
            NativeMethodInfoPtr_ProcessRequest_Protected_Virtual_ServerResponse_ServerRequest_IPEndPoint_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkDiscovery>.NativeClassPtr, 100663969);
            NativeMethodInfoPtr_GetRequest_Protected_Virtual_ServerRequest_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkDiscovery>.NativeClassPtr, 100663970);
            NativeMethodInfoPtr_ProcessResponse_Protected_Virtual_Void_ServerResponse_IPEndPoint_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkDiscovery>.NativeClassPtr, 100663971);
            NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkDiscovery>.NativeClassPtr, 100663972);
        }

        [Il2CppInterop.Common.Attributes.CallerCount(141)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 21643, RefRangeEnd = 21784, XrefRangeStart = 21643, XrefRangeEnd = 21784, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe override  ServerRequest GetRequest()
        {
            // Stays zero unless the native call throws; then it holds the native exception.
            System.IntPtr exc = default;
            // Resolves the virtual method against this object's actual native class, then invokes
            // it with no arguments.
            System.IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeMethodInfoPtr_GetRequest_Protected_Virtual_ServerRequest_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            // Checked before the result is touched, since after a native throw the result pointer
            // is not a boxed request.
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            // The native call returns a boxed request; unboxing gives a pointer into it, and
            // dereferencing copies the value out.
            return *(ServerRequest*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(result);
        }

        public unsafe override ServerResponse ProcessRequest(ServerRequest request, Il2CppSystem.Net.IPEndPoint endpoint)
        {
            System.IntPtr exc = default;
            // Arguments go in the native method's parameter order: request first, then endpoint.
            System.IntPtr* args = stackalloc System.IntPtr[2];
            // Request is a plain value type, so the address of this copy is passed.
            args[0] = (System.IntPtr)(&request);
            // A null endpoint is passed on as a null pointer rather than rejected, unlike the
            // NotNull conversion used for this.
            args[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(endpoint);
            // Same dispatch as GetRequest, now with the two-entry argument array.
            System.IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeMethodInfoPtr_ProcessRequest_Protected_Virtual_ServerResponse_ServerRequest_IPEndPoint_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            // The native result is a boxed response; its value is boxed anew, so the returned
            // response does not alias native memory.
            return new ServerResponse(Il2CppInterop.Runtime.IL2CPP.il2cpp_value_box(Il2CppInterop.Runtime.Il2CppClassPointerStore<ServerResponse>.NativeClassPtr, Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(result)));
        }

        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 953620, XrefRangeEnd = 953631, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe override void ProcessResponse(ServerResponse response, Il2CppSystem.Net.IPEndPoint endpoint)
        {
            System.IntPtr exc = default;
            System.IntPtr* args = stackalloc System.IntPtr[2];
            // The response wrapper must be non-null; its boxed native value is unboxed so the
            // native method receives a pointer to the struct data, matching how the request is
            // passed by address in ProcessRequest.
            args[0] = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(response));
            args[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(endpoint);
            // The native method returns nothing, so the invoke result is dropped and only the
            // exception slot is checked.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeMethodInfoPtr_ProcessResponse_Protected_Virtual_Void_ServerResponse_IPEndPoint_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 953631, XrefRangeEnd = 953643, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe NetworkDiscovery() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkDiscovery>.NativeClassPtr))
        {
            System.IntPtr exc = default;
            // Not virtual: the constructor handle is invoked directly rather than looked up
            // through the object's method table.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Wraps an existing native object at the given pointer without running any native
        /// constructor.
        /// </summary>
        public NetworkDiscovery(System.IntPtr pointer) : base(pointer) { }
    }
}
