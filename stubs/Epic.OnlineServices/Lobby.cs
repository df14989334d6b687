// Stand-in for the online service (Epic Online Services SDK), written from the callers in
// 001_Mirror: the lobby types, which the part reaches only in their wrapped form (native objects
// of the game's runtime, see stubs/Il2CppInterop). Handles and delegates are objects; the info
// structs are boxed values.
using System;

namespace Epic.OnlineServices.Lobby
{
    public sealed class LobbyDetails : Il2CppSystem.Object { public LobbyDetails(IntPtr pointer) : base(pointer) { } }

    public sealed class LobbySearch : Il2CppSystem.Object { public LobbySearch(IntPtr pointer) : base(pointer) { } }

    public sealed class LobbyModification : Il2CppSystem.Object { public LobbyModification(IntPtr pointer) : base(pointer) { } }

    public sealed class OnUpdateLobbyCallback : Il2CppSystem.Object { public OnUpdateLobbyCallback(IntPtr pointer) : base(pointer) { } }

    public sealed class OnDestroyLobbyCallback : Il2CppSystem.Object { public OnDestroyLobbyCallback(IntPtr pointer) : base(pointer) { } }

    public sealed class LobbyDetailsInfo : Il2CppSystem.ValueType { public LobbyDetailsInfo(IntPtr pointer) : base(pointer) { } }

    public sealed class UpdateLobbyCallbackInfo : Il2CppSystem.ValueType { public UpdateLobbyCallbackInfo(IntPtr pointer) : base(pointer) { } }

    public sealed class DestroyLobbyCallbackInfo : Il2CppSystem.ValueType { public DestroyLobbyCallbackInfo(IntPtr pointer) : base(pointer) { } }

    public sealed class JoinLobbyCallbackInfo : Il2CppSystem.ValueType { public JoinLobbyCallbackInfo(IntPtr pointer) : base(pointer) { } }

    public sealed class LobbySearchFindCallbackInfo : Il2CppSystem.ValueType { public LobbySearchFindCallbackInfo(IntPtr pointer) : base(pointer) { } }
}
