/*
 * Managed wrapper for a native generic event type, closed over TResponseType. The static
 * constructor builds the native closed generic class from the open ServerFoundUnityEvent`1 and
 * TResponseType's native class, initialises it and fetches its constructor handle. The
 * parameterless constructor then allocates a native instance of that closed class and runs its
 * native constructor, while the pointer constructor wraps an existing instance.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Mirror;
using Mirror.Discovery;

namespace Mirror.Discovery
{
    // UnityEvent overload for client - server discovery
    [Serializable]
    public class ServerFoundUnityEvent<TResponseType> : UnityEngine.Events.UnityEvent<TResponseType>
    {
        /// <summary>
        /// One handle per closed TResponseType, since static fields of a generic class are separate
        /// for each type argument.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        static ServerFoundUnityEvent()
        {
            // TResponseType's native class must already be in its pointer store. The open native
            // type and it are turned into runtime types, MakeGenericType closes the open one, and
            // the resulting type handle is converted back to a class pointer.
            Il2CppClassPointerStore<ServerFoundUnityEvent<TResponseType>>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Mirror.Components.dll", "Mirror.Discovery", "ServerFoundUnityEvent`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<TResponseType>.NativeClassPtr)) })).TypeHandle.value);
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<ServerFoundUnityEvent<TResponseType>>.NativeClassPtr);
            NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ServerFoundUnityEvent<TResponseType>>.NativeClassPtr, 100663968);
        }

        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 953617, XrefRangeEnd = 953618, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe ServerFoundUnityEvent() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<ServerFoundUnityEvent<TResponseType>>.NativeClassPtr))
        {
            System.IntPtr exc = default;
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Adopts an existing native event object without constructing it.
        /// </summary>
        public ServerFoundUnityEvent(System.IntPtr pointer) : base(pointer) { }
    }
}
