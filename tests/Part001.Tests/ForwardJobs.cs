// The FORWARD jobs of 001: each call reaches the native method (runtime stand-in) by its handle,
// with its arguments; the engine-called ones are sent by the engine stand-in.
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Cysharp.Threading.Tasks;
using Edgegap;
using Epic.OnlineServices.Lobby;
using Epic.OnlineServices.Sessions;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.StandIn;
using UnityEngine;
using Xunit;
using Il2CppList = Il2CppSystem.Collections.Generic.List<string>;

public class ForwardJobs
{
    /// <summary>A wrapper's native method handle, by the name of the field that holds it.</summary>
    internal static IntPtr Handle<T>(string method) =>
        (IntPtr)typeof(T).GetField("NativeMethodInfoPtr_" + method, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);

    /// <summary>Runs the call and returns the one invocation it made of the handle.</summary>
    internal static NativeRuntime.Invocation Reaches(IntPtr handle, Action call, int args = 0)
    {
        if (args > 0) NativeRuntime.DeclareParameterCount(handle, args);
        int before = NativeRuntime.Invocations.Count;
        call();
        return Assert.Single(NativeRuntime.Invocations.Skip(before), i => i.Method == handle);
    }

    private static string Text(IntPtr native) => IL2CPP.Il2CppStringToManaged(native);

    private static T New<T>() => (T)Activator.CreateInstance(typeof(T), IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<T>.NativeClassPtr));

    private readonly EOSLobbyManager lobbies = new EOSLobbyManager();
    private readonly LobbyInfo lobby = new LobbyInfo();

    private NativeRuntime.Invocation Lobby(string method, Action call)
    {
        NativeRuntime.Invocation i = Reaches(Handle<EOSLobbyManager>(method), call);
        Assert.Equal(lobbies.Pointer, i.Instance);
        return i;
    }

    [Fact]
    public async Task LobbyHostWithCode()
    {
        LobbyModification change = New<LobbyModification>();
        Lobby("GenerateGameCode_Public_UniTask_0", () => lobbies.GenerateGameCode());
        Lobby("GenerateCode_Private_Il2CppStructArray_1_Char_0", () => Assert.Null(lobbies.GenerateCode()));
        Assert.Equal(lobby.Pointer, Lobby("CreateLobbyIfNotCreated_Public_UniTask_LobbyInfo_0", () => lobbies.CreateLobbyIfNotCreated(lobby)).Args[0]);
        Assert.Equal(lobby.Pointer, Lobby("CreateLobby_Private_UniTask_LobbyInfo_0", () => lobbies.CreateLobby(lobby)).Args[0]);
        var update = Lobby("UpdateAttribute_Private_Void_LobbyModification_String_String_0", () => lobbies.UpdateAttribute(change, "JOINCODE", "ABC123"));
        Assert.Equal((change.Pointer, "JOINCODE", "ABC123"), (update.Args[0], Text(update.Args[1]), Text(update.Args[2])));
        var feed = Lobby("FeedUpdateAttributes_Private_Void_LobbyModification_LobbyInfo_0", () => lobbies.FeedUpdateAttributes(change, lobby));
        Assert.Equal(new[] { change.Pointer, lobby.Pointer }, feed.Args);
        await lobbies.GenerateGameCode();
    }

    [Fact]
    public async Task FindLobbies()
    {
        var friends = new Il2CppList();
        Lobby("FindPublicLobbies_Public_Task_1_List_1_LobbyInfo_0", () => Assert.Null(lobbies.FindPublicLobbies()));
        Assert.Equal(friends.Pointer, Lobby("FindFriendsLobbies_Public_Task_1_List_1_LobbyInfo_List_1_String_0", () => lobbies.FindFriendsLobbies(friends)).Args[0]);
        Assert.Equal("XYZ789", Text(Lobby("FindLobbyByCode_Private_UniTask_1_LobbyInfo_String_0", () => lobbies.FindLobbyByCode("XYZ789")).Args[0]));
        Assert.Null(await lobbies.FindLobbyByCode("XYZ789"));
    }

    [Fact]
    public void JoinByCodeWithCancel()
    {
        Assert.Equal("JOIN42", Text(Lobby("FindLobbyAndConnectByCode_Public_UniTaskVoid_String_0", () => lobbies.FindLobbyAndConnectByCode("JOIN42").Forget()).Args[0]));
        bool cancelled = true;
        Lobby("HandleCancel_Private_Boolean_0", () => cancelled = lobbies.HandleCancel());
        Assert.False(cancelled);
    }

    [Fact]
    public void LeaveOrDestroy()
    {
        var list = new Il2CppSystem.Collections.Generic.List<LobbyInfo>();
        Lobby("LeaveLobby_Public_Void_0", () => lobbies.LeaveLobby());
        Lobby("DestroyCurrentLobby_Public_UniTask_0", () => lobbies.DestroyCurrentLobby());
        Assert.Equal(lobby.Pointer, Lobby("DestroyLobby_Public_UniTask_LobbyInfo_0", () => lobbies.DestroyLobby(lobby)).Args[0]);
        Lobby("DestroyMemberLobby_Public_UniTaskVoid_0", () => lobbies.DestroyMemberLobby());
        Assert.Equal(list.Pointer, Lobby("DestroyLobbyList_Private_UniTask_List_1_LobbyInfo_0", () => lobbies.DestroyLobbyList(list)).Args[0]);
        Lobby("CleanupLobbyIfDangling_Public_UniTask_0", () => lobbies.CleanupLobbyIfDangling());
        Lobby("ClearCodeAndLobby_Public_Void_0", () => lobbies.ClearCodeAndLobby());
        Lobby("get_LobbyHostId_Public_get_ProductUserId_0", () => Assert.Null(lobbies.LobbyHostId));
    }

    [Fact]
    public async Task InternetCheck()
    {
        Lobby("CheckForInternetConnection_Private_UniTask_1_Boolean_0", () => lobbies.CheckForInternetConnection());
        Assert.False(await lobbies.CheckForInternetConnection());
    }

    [Fact]
    public void LifecycleAndRelayCredentialsFromTheEngine()
    {
        EngineHost.Reset();
        var go = new GameObject("EOS");
        NativeRuntime.Invocation awake = null, sessionAwake = null, relayAwake = null;
        EOSLobbyManager l = null; EOSSessionManager s = null; RelayCredentialsFromArgs r = null;
        sessionAwake = Reaches(Handle<EOSSessionManager>("Awake_Private_Void_0"), () =>
            relayAwake = Reaches(Handle<RelayCredentialsFromArgs>("Awake_Private_Void_0"), () =>
                awake = Reaches(Handle<EOSLobbyManager>("Awake_Private_Void_0"), () =>
                {
                    l = go.AddComponent<EOSLobbyManager>();
                    s = go.AddComponent<EOSSessionManager>();
                    r = go.AddComponent<RelayCredentialsFromArgs>();
                })));
        Assert.Equal((l.Pointer, s.Pointer, r.Pointer), (awake.Instance, sessionAwake.Instance, relayAwake.Instance));
        var destroyed = Reaches(Handle<EOSSessionManager>("OnDestroy_Private_Void_0"), () =>
            Assert.Equal(l.Pointer, Reaches(Handle<EOSLobbyManager>("OnDestroy_Private_Void_0"), () => { UnityEngine.Object.Destroy(go); UnityEngine.EngineHost.Step(); }).Instance));
        Assert.Equal(s.Pointer, destroyed.Instance);
    }

    [Fact]
    public async Task SessionHostFindJoin()
    {
        var m = new EOSSessionManager();
        var friends = new Il2CppList();
        NativeRuntime.Invocation Session(string method, Action call, int args = 0)
        {
            NativeRuntime.Invocation i = Reaches(Handle<EOSSessionManager>(method), call, args);
            Assert.Equal(m.Pointer, i.Instance);
            return i;
        }
        Session("GenerateGameCode_Public_UniTask_0", () => m.GenerateGameCode());
        Session("GenerateCode_Private_Il2CppStructArray_1_Char_0", () => m.GenerateCode());
        Session("ClearCode_Public_Void_0", () => m.ClearCode());
        Session("FindAllPublicSessions_Public_Task_1_List_1_HouseSessionInfo_0", () => Assert.Null(m.FindAllPublicSessions()));
        Assert.Equal(friends.Pointer, Session("FindFriendsSessions_Public_Task_1_List_1_HouseSessionInfo_List_1_String_0", () => m.FindFriendsSessions(friends), 1).Args[0]);
        Assert.Equal("S3SS10", Text(Session("FindSessionAndConnectByCode_Public_Void_String_0", () => m.FindSessionAndConnectByCode("S3SS10"), 1).Args[0]));
        Assert.Equal("S3SS10", Text(Session("IsSessionExistByCode_Public_Task_1_Boolean_String_0", () => m.IsSessionExistByCodeNative("S3SS10"), 1).Args[0]));
        Assert.Equal("user-1", Text(Session("IsSessionExistByUser_Public_Task_1_Boolean_String_0", () => m.IsSessionExistByUser("user-1"), 1).Args[0]));
        Session("DestroySession_Public_Void_0", () => m.DestroySession());
        await m.GenerateGameCode();
    }

    [Fact]
    public void AttributeReaders()
    {
        var m = new EOSSessionManager();
        SessionDetails details = New<SessionDetails>();
        SessionDetailsInfo info = New<SessionDetailsInfo>();
        var convert = Reaches(Handle<EOSSessionManager>("ConvertToHouseSessionInfo_Private_HouseSessionInfo_SessionDetails_SessionDetailsInfo_0"), () => Assert.Null(m.ConvertToHouseSessionInfo(details, info)), 2);
        Assert.Equal((m.Pointer, details.Pointer, IL2CPP.il2cpp_object_unbox(info.Pointer)), (convert.Instance, convert.Args[0], convert.Args[1]));
        var text = Reaches(Handle<EOSSessionManager>("TryGetStringAttribute_Private_Static_String_SessionDetails_String_0"), () => Assert.Null(EOSSessionManager.TryGetStringAttribute(details, "WORLD")), 2);
        var flag = Reaches(Handle<EOSSessionManager>("TryGetBoolAttribute_Private_Static_Nullable_1_Boolean_SessionDetails_String_0"), () => EOSSessionManager.TryGetBoolAttribute(details, "CROSSPLAY"), 2);
        Assert.Equal((IntPtr.Zero, details.Pointer, "WORLD"), (text.Instance, text.Args[0], Text(text.Args[1])));
        Assert.Equal((IntPtr.Zero, details.Pointer, "CROSSPLAY"), (flag.Instance, flag.Args[0], Text(flag.Args[1])));
    }

    [Fact]
    public async Task RemoteConfigLoad()
    {
        var load = Reaches(Handle<RemoteConfigLoader>("LoadAsync_Public_Static_UniTask_1_RemoteConfig_0"), () => RemoteConfigLoader.LoadAsync());
        Assert.Equal(IntPtr.Zero, load.Instance);
        Assert.Null(await RemoteConfigLoader.LoadAsync());
        RemoteConfigLoader.Url = "https://config.example/remote.json";
        Assert.Equal("https://config.example/remote.json", RemoteConfigLoader.Url);
        var config = new RemoteConfig { GlobalCrossplay = true };
        Assert.True(config.GlobalCrossplay);
    }
}
