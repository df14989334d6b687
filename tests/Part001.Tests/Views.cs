// The data views, the remote config and the transport event and message wrappers of 001: every
// field set through a wrapper reads back through it (the runtime stand-in's native memory).
using System;
using Epic.OnlineServices;
using Epic.OnlineServices.Lobby;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Mirror;
using PlayEveryWare.EpicOnlineServices;
using Xunit;

/// <summary>
/// Checks that each wrapper field keeps what is assigned to it. Values are written through the
/// wrapper's setters and read back through its getters.
/// </summary>
public class Views
{
    [Fact]
    public void Every_field_set_through_a_view_or_wrapper_reads_back_through_it()
    {
        // Each check compares a tuple of several fields, so one Equal covers every field of a
        // wrapper.
        var param = new Il2CppSystem.Object();
        var client = new ClientMainEvent { type = ClientMainEventType.OnClientReceived, param = param };
        Assert.Equal((ClientMainEventType.OnClientReceived, param), (client.type, client.param));
        var server = new ServerMainEvent { type = ServerMainEventType.OnServerError, param = param };
        Assert.Equal((ServerMainEventType.OnServerError, param), (server.type, server.param));
        var thread = new ThreadEvent { type = ThreadEventType.DoClientSend, param = null };
        Assert.Equal((ThreadEventType.DoClientSend, (Il2CppSystem.Object)null), (thread.type, thread.param));
        // Native arrays are created with il2cpp_object_new from the type's class pointer. They are
        // compared by Pointer, so the check holds whether or not the getter returns the same
        // managed wrapper.
        var bytes = new Il2CppStructArray<byte>(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Il2CppStructArray<byte>>.NativeClassPtr));
        var message = new QueuedMessage { connectionId = 7, bytes = bytes, time = 12.5, channelId = 1 };
        Assert.Equal((7, bytes.Pointer, 12.5, 1), (message.connectionId, message.bytes.Pointer, message.time, message.channelId));
        JoinLobbyNoLongerCancellableEvent joinEvent = null;
        // The constructor runs inside NativeCalls.Reaches with the handle for the parameterless
        // constructor. The call that is returned must carry the new event's pointer as its
        // Instance.
        var join = NativeCalls.Reaches(NativeCalls.Handle<JoinLobbyNoLongerCancellableEvent>("_ctor_Public_Void_0"), () => joinEvent = new JoinLobbyNoLongerCancellableEvent());
        Assert.Equal(joinEvent.Pointer, join.Instance);

        var host = new ProductUserId();
        var details = new LobbyDetails(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LobbyDetails>.NativeClassPtr));
        var lobby = new LobbyInfo
        {
            platformID = "steam", userName = "ann", hostId = host, isHost = true, WorldOwnerUserName = "bob",
            WorldOwnerPlatformID = "epic", worldName = "isle", joinCode = "ABC123", crossplay = true,
            platform = (PlatformManager.Platform)3, lobbyDetails = details,
        };
        // The string fields are checked in one tuple and the remaining fields in a second one.
        Assert.Equal(("steam", "ann", "bob", "epic", "isle", "ABC123"),
            (lobby.platformID, lobby.userName, lobby.WorldOwnerUserName, lobby.WorldOwnerPlatformID, lobby.worldName, lobby.joinCode));
        // The platform is given as a cast number and must read back as that same value, along with
        // the host id and the details object.
        Assert.Equal((host, true, true, (PlatformManager.Platform)3, details), (lobby.hostId, lobby.isHost, lobby.crossplay, lobby.platform, lobby.lobbyDetails));
        var manager = new EOSLobbyManager { lobbyHostId = host, platformId = "xbox", currentLobbyInfo = lobby };
        Assert.Equal((host, "xbox", lobby), (manager.lobbyHostId, manager.platformId, manager.currentLobbyInfo));
        var codes = new Il2CppStringArray(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Il2CppStringArray>.NativeClassPtr));
        // Checks that the codes field of __c__DisplayClass55_0 keeps the same native string array,
        // compared by pointer.
        Assert.Equal(codes.Pointer, new EOSLobbyManager.__c__DisplayClass55_0 { codes = codes }.codes.Pointer);

        var house = new HouseSessionInfo
        {
            hostId = "host-1", worldName = "isle", userName = "ann", joinCode = "XYZ789", crossplay = true,
            platform = (PlatformManager.Platform)2,
        };
        // All fields of the house session are checked in one tuple, the platform again as a cast
        // number.
        Assert.Equal(("host-1", "isle", "ann", "XYZ789", true, (PlatformManager.Platform)2),
            (house.hostId, house.worldName, house.userName, house.joinCode, house.crossplay, house.platform));

        // The two PubKeyInfo types live in separate namespaces and take different key types. Each
        // one is built with its own key class and checked separately.
        var orgKey = new Org.BouncyCastle.Crypto.AsymmetricKeyParameter(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Org.BouncyCastle.Crypto.AsymmetricKeyParameter>.NativeClassPtr));
        var plain = new PubKeyInfo { Fingerprint = "ab:cd", Key = orgKey };
        Assert.Equal(("ab:cd", orgKey), (plain.Fingerprint, plain.Key));
        var mirrorKey = new Mirror.BouncyCastle.Crypto.AsymmetricKeyParameter(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Mirror.BouncyCastle.Crypto.AsymmetricKeyParameter>.NativeClassPtr));
        var encryption = new Mirror.Transports.Encryption.PubKeyInfo { Fingerprint = "ef:01", Key = mirrorKey };
        Assert.Equal(("ef:01", mirrorKey), (encryption.Fingerprint, encryption.Key));

        // The static Url reads back what was set.
        RemoteConfigLoader.Url = "https://config.example/remote.json";
        Assert.Equal("https://config.example/remote.json", RemoteConfigLoader.Url);
        // GlobalCrossplay reads back true after being set in the initializer.
        var config = new RemoteConfig { GlobalCrossplay = true };
        Assert.True(config.GlobalCrossplay);
    }
}
