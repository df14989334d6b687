/*
 * Exposes the native NetworkLobbyManager class from Mirror.Components.dll to managed code as a
 * subclass of the NetworkRoomManager wrapper, and adds no members of its own. The static
 * constructor resolves the class and its constructor handle, and both must exist before an
 * instance is built. The parameterless constructor allocates and constructs a native object, while
 * the pointer constructor only wraps an existing one.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using System;
using Il2CppInterop.Runtime.Runtime;

namespace Mirror
{
    public class NetworkLobbyManager : NetworkRoomManager
    {
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

        static NetworkLobbyManager()
        {
            Il2CppClassPointerStore<NetworkLobbyManager>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Components.dll", "Mirror", "NetworkLobbyManager");
            // Class initialization runs before the handle lookup so the native static state is
            // ready before the constructor is ever invoked.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NetworkLobbyManager>.NativeClassPtr);
            NetworkLobbyManager.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkLobbyManager>.NativeClassPtr, 100663550);
        }

        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 948563, RefRangeEnd = 948564, XrefRangeStart = 948545, XrefRangeEnd = 948563, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe NetworkLobbyManager() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NetworkLobbyManager>.NativeClassPtr))
        {
            var il2cppException = default(nint);
            void** ptr = null;
            // The native constructor takes no arguments, so a null argument array is passed, and a
            // nonzero exception slot afterwards becomes a managed throw.
            var intPtr = IL2CPP.il2cpp_runtime_invoke(NetworkLobbyManager.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref il2cppException);
            Il2CppException.RaiseExceptionIfNecessary(il2cppException);
        }

        public NetworkLobbyManager(IntPtr pointer) : base(pointer)
        {
        }
    }
}
