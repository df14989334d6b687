/*
 * Wraps the native NetworkLobbyPlayer class as a managed subclass of NetworkRoomPlayer, and
 * forwards construction and the Weaved override to native code. The static constructor looks up
 * the class once, initializes it, and caches two method handles by metadata token. The constructor
 * and Weaved both read these handles, so static initialization has to finish first. Each call goes
 * through il2cpp_runtime_invoke with an exception slot that is checked right after the call
 * returns.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using System;
using Il2CppInterop.Runtime.Runtime;

namespace Mirror
{
    public class NetworkLobbyPlayer : NetworkRoomPlayer
    {
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

        private static readonly nint NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0;

        static NetworkLobbyPlayer()
        {
            // The class pointer is kept in a per-type store, so allocation and handle resolution
            // in this wrapper find it without another lookup.
            Il2CppClassPointerStore<NetworkLobbyPlayer>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Components.dll", "Mirror", "NetworkLobbyPlayer");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NetworkLobbyPlayer>.NativeClassPtr);
            NetworkLobbyPlayer.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkLobbyPlayer>.NativeClassPtr, 100663551);
            NetworkLobbyPlayer.NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkLobbyPlayer>.NativeClassPtr, 100663552);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 948564, XrefRangeEnd = 948568, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe NetworkLobbyPlayer() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NetworkLobbyPlayer>.NativeClassPtr))
        {
            var il2cppException = default(nint);
            void** ptr = null;
            var intPtr = IL2CPP.il2cpp_runtime_invoke(NetworkLobbyPlayer.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref il2cppException);
            Il2CppException.RaiseExceptionIfNecessary(il2cppException);
        }

        [CallerCount(12)]
        [CachedScanResults(RefRangeStart = 21631, RefRangeEnd = 21643, XrefRangeStart = 21631, XrefRangeEnd = 21643, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public override unsafe bool Weaved()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var il2cppException = default(nint);
            void** ptr = null;
            // The handle is resolved against the object's runtime class, so an override in a more
            // derived native class is the one invoked.
            var intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NetworkLobbyPlayer.NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref il2cppException);
            Il2CppException.RaiseExceptionIfNecessary(il2cppException);
            // The native result comes back as a boxed object, and unboxing yields a pointer to the
            // raw bool, which is read directly.
            return *(bool*)(IL2CPP.il2cpp_object_unbox(intPtr));
        }

        /// <summary>
        /// Wraps a native object that already exists, and no native constructor runs, so the object
        /// must already be constructed on the native side.
        /// </summary>
        public NetworkLobbyPlayer(IntPtr pointer) : base(pointer)
        {
        }
    }
}
