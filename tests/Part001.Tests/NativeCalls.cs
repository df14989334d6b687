// 001's wrappers (the lobby and session managers, the remote config loader, the relay
// credentials): each call reaches the native method (runtime stand-in) by its handle, on its
// instance and with its arguments; the engine-called ones are sent by the engine stand-in.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Cysharp.Threading.Tasks;
using Edgegap;
using Epic.OnlineServices.Lobby;
using Epic.OnlineServices.Sessions;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.StandIn;
using UnityEngine;
using Xunit;
using Il2CppList = Il2CppSystem.Collections.Generic.List<string>;

/// <summary>
/// Each job in the table below is a factory that builds fresh wrapper objects and returns the calls
/// to make on them. The theory runs every call through Reaches and then compares the recorded
/// instance and arguments. The separate fact checks the Awake and OnDestroy methods that the engine
/// itself calls, rather than the test.
/// </summary>
public class NativeCalls
{
    /// <summary>A wrapper's native method handle, by the name of the field that holds it.</summary>
    internal static IntPtr Handle<T>(string method) =>
        (IntPtr)typeof(T).GetField("NativeMethodInfoPtr_" + method, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);

    /// <summary>Runs the call and returns the one invocation it made of the handle.</summary>
    internal static NativeRuntime.Invocation Reaches(IntPtr handle, Action call, int args = 0)
    {
        // The count is declared only when the call passes arguments. The theory later compares the
        // recorded Args element by element against the expected list, so a no-argument call leaves
        // the handle's declaration alone.
        if (args > 0) NativeRuntime.DeclareParameterCount(handle, args);
        // NativeRuntime.Invocations keeps growing across calls and tests, so the count taken here
        // marks where this call's window starts. For example, with 12 entries already recorded,
        // Skip(12) sees only what this call added.
        int before = NativeRuntime.Invocations.Count;
        call();
        // Single fails if the handle was hit zero times, or more than once, inside the window.
        // Invocations of other handles are allowed, which lets Reaches be nested as in the
        // lifecycle fact.
        return Assert.Single(NativeRuntime.Invocations.Skip(before), i => i.Method == handle);
    }

    /// <summary>
    /// A string argument reaches native code as a pointer to a native string. It is read back as
    /// managed text so it can be compared with the expected string.
    /// </summary>
    private static string Text(IntPtr native) => IL2CPP.Il2CppStringToManaged(native);

    /// <summary>
    /// Allocates a native object of T's class through IL2CPP and wraps the pointer with T's IntPtr
    /// constructor. It is used for the callback-info and details types that the jobs do not build
    /// with new.
    /// </summary>
    private static T New<T>() => (T)Activator.CreateInstance(typeof(T), IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<T>.NativeClassPtr));

    /// <summary>
    /// One call of a job and what must reach the native method: the wrapper's handle, the instance
    /// (zero for a static method) and the arguments, a string standing for the native string passed.
    /// </summary>
    public record Call(IntPtr Handle, Action Run, IntPtr Instance, params object[] Args);

    /// <summary>
    /// For instance methods, the handle is looked up on T by field name and the expected instance
    /// is the wrapper's own Pointer. Static methods build Call directly, with IntPtr.Zero as the
    /// instance.
    /// </summary>
    private static Call On<T>(T instance, string method, Action run, params object[] args) where T : Il2CppSystem.Object =>
        new Call(Handle<T>(method), run, instance.Pointer, args);

    /// <summary>The calls of each job, by the job's test name, on new objects.</summary>
    private static readonly Dictionary<string, Func<Call[]>> Jobs = new Dictionary<string, Func<Call[]>>
    {
        ["LobbyHostWithCode"] = () =>
        {
            // The objects are created inside the factory, so each theory case gets its own
            // instances and pointers.
            var lobbies = new EOSLobbyManager();
            var lobby = new LobbyInfo();
            LobbyModification change = New<LobbyModification>();
            var callbacks = new EOSLobbyManager.__c();
            UpdateLobbyCallbackInfo updated = New<UpdateLobbyCallbackInfo>();
            // The callback takes its info by reference, so what reaches native code is the unboxed
            // data address inside the boxed object, not the box pointer itself. That is why the
            // expected argument is il2cpp_object_unbox(updated.Pointer).
            return new[]
            {
                On(lobbies, "GenerateGameCode_Public_UniTask_0", () => lobbies.GenerateGameCode()),
                On(lobbies, "GenerateCode_Private_Il2CppStructArray_1_Char_0", () => lobbies.GenerateCode()),
                On(lobbies, "CreateLobbyIfNotCreated_Public_UniTask_LobbyInfo_0", () => lobbies.CreateLobbyIfNotCreated(lobby), lobby.Pointer),
                On(lobbies, "CreateLobby_Private_UniTask_LobbyInfo_0", () => lobbies.CreateLobby(lobby), lobby.Pointer),
                On(lobbies, "UpdateAttribute_Private_Void_LobbyModification_String_String_0", () => lobbies.UpdateAttribute(change, "JOINCODE", "ABC123"), change.Pointer, "JOINCODE", "ABC123"),
                On(lobbies, "FeedUpdateAttributes_Private_Void_LobbyModification_LobbyInfo_0", () => lobbies.FeedUpdateAttributes(change, lobby), change.Pointer, lobby.Pointer),
                On(callbacks, "_CreateLobby_b__39_1_Internal_Void_byref_UpdateLobbyCallbackInfo_0", () => callbacks._CreateLobby_b__39_1(ref updated), IL2CPP.il2cpp_object_unbox(updated.Pointer)),
            };
        },
        ["FindLobbies"] = () =>
        {
            var lobbies = new EOSLobbyManager();
            var friends = new Il2CppList();
            // This callback lives on a closure-class instance, so the expected instance is search
            // and not the lobby manager.
            var search = new EOSLobbyManager.__c__DisplayClass58_0();
            LobbySearchFindCallbackInfo found = New<LobbySearchFindCallbackInfo>();
            return new[]
            {
                On(lobbies, "FindPublicLobbies_Public_Task_1_List_1_LobbyInfo_0", () => lobbies.FindPublicLobbies()),
                On(search, "_FindLobbies_b__0_Internal_Void_byref_LobbySearchFindCallbackInfo_0", () => search._FindLobbies_b__0(ref found), IL2CPP.il2cpp_object_unbox(found.Pointer)),
                On(lobbies, "FindFriendsLobbies_Public_Task_1_List_1_LobbyInfo_List_1_String_0", () => lobbies.FindFriendsLobbies(friends), friends.Pointer),
                On(lobbies, "FindLobbyByCode_Private_UniTask_1_LobbyInfo_String_0", () => lobbies.FindLobbyByCode("XYZ789"), "XYZ789"),
            };
        },
        ["JoinByCodeWithCancel"] = () =>
        {
            var lobbies = new EOSLobbyManager();
            var join = new EOSLobbyManager.__c__DisplayClass37_0();
            // As with the other byref callbacks, the expected argument is the unboxed address of
            // joined, checked on the join closure instance.
            JoinLobbyCallbackInfo joined = New<JoinLobbyCallbackInfo>();
            return new[]
            {
                On(join, "_JoinLobby_b__0_Internal_Void_byref_JoinLobbyCallbackInfo_0", () => join._JoinLobby_b__0(ref joined), IL2CPP.il2cpp_object_unbox(joined.Pointer)),
                On(lobbies, "FindLobbyAndConnectByCode_Public_UniTaskVoid_String_0", () => lobbies.FindLobbyAndConnectByCode("JOIN42").Forget(), "JOIN42"),
                On(lobbies, "HandleCancel_Private_Boolean_0", () => lobbies.HandleCancel()),
            };
        },
        ["LeaveOrDestroy"] = () =>
        {
            var lobbies = new EOSLobbyManager();
            var lobby = new LobbyInfo();
            var list = new Il2CppSystem.Collections.Generic.List<LobbyInfo>();
            var callbacks = new EOSLobbyManager.__c();
            DestroyLobbyCallbackInfo destroyed = New<DestroyLobbyCallbackInfo>();
            // LobbyHostId is a property, so its getter is reached by reading it and discarding the
            // value into _.
            return new[]
            {
                On(callbacks, "_DestroyMemberLobby_b__42_0_Internal_Void_byref_DestroyLobbyCallbackInfo_0", () => callbacks._DestroyMemberLobby_b__42_0(ref destroyed), IL2CPP.il2cpp_object_unbox(destroyed.Pointer)),
                On(lobbies, "LeaveLobby_Public_Void_0", () => lobbies.LeaveLobby()),
                On(lobbies, "DestroyCurrentLobby_Public_UniTask_0", () => lobbies.DestroyCurrentLobby()),
                On(lobbies, "DestroyLobby_Public_UniTask_LobbyInfo_0", () => lobbies.DestroyLobby(lobby), lobby.Pointer),
                On(lobbies, "DestroyMemberLobby_Public_UniTaskVoid_0", () => lobbies.DestroyMemberLobby()),
                On(lobbies, "DestroyLobbyList_Private_UniTask_List_1_LobbyInfo_0", () => lobbies.DestroyLobbyList(list), list.Pointer),
                On(lobbies, "CleanupLobbyIfDangling_Public_UniTask_0", () => lobbies.CleanupLobbyIfDangling()),
                On(lobbies, "ClearCodeAndLobby_Public_Void_0", () => lobbies.ClearCodeAndLobby()),
                On(lobbies, "get_LobbyHostId_Public_get_ProductUserId_0", () => _ = lobbies.LobbyHostId),
            };
        },
        ["InternetCheck"] = () =>
        {
            var lobbies = new EOSLobbyManager();
            // This single call passes no arguments, so Reaches declares no parameter count, and
            // only the lobbies instance is compared.
            return new[] { On(lobbies, "CheckForInternetConnection_Private_UniTask_1_Boolean_0", () => lobbies.CheckForInternetConnection()) };
        },
        ["SessionHostFindJoin"] = () =>
        {
            var m = new EOSSessionManager();
            var friends = new Il2CppList();
            var create = new EOSSessionManager.__c__DisplayClass24_0();
            UpdateSessionCallbackInfo updated = New<UpdateSessionCallbackInfo>();
            // The managed call IsSessionExistByCodeNative is expected to reach the handle stored
            // under IsSessionExistByCode_Public_Task_1_Boolean_String_0. The string "S3SS10" is
            // compared as text after Text reads it back.
            return new[]
            {
                On(create, "_CreateSession_b__0_Internal_Void_byref_UpdateSessionCallbackInfo_0", () => create._CreateSession_b__0(ref updated), IL2CPP.il2cpp_object_unbox(updated.Pointer)),
                On(m, "GenerateGameCode_Public_UniTask_0", () => m.GenerateGameCode()),
                On(m, "GenerateCode_Private_Il2CppStructArray_1_Char_0", () => m.GenerateCode()),
                On(m, "ClearCode_Public_Void_0", () => m.ClearCode()),
                On(m, "FindAllPublicSessions_Public_Task_1_List_1_HouseSessionInfo_0", () => m.FindAllPublicSessions()),
                On(m, "FindFriendsSessions_Public_Task_1_List_1_HouseSessionInfo_List_1_String_0", () => m.FindFriendsSessions(friends), friends.Pointer),
                On(m, "FindSessionAndConnectByCode_Public_Void_String_0", () => m.FindSessionAndConnectByCode("S3SS10"), "S3SS10"),
                On(m, "IsSessionExistByCode_Public_Task_1_Boolean_String_0", () => m.IsSessionExistByCodeNative("S3SS10"), "S3SS10"),
                On(m, "IsSessionExistByUser_Public_Task_1_Boolean_String_0", () => m.IsSessionExistByUser("user-1"), "user-1"),
                On(m, "DestroySession_Public_Void_0", () => m.DestroySession()),
            };
        },
        ["AttributeReaders"] = () =>
        {
            var m = new EOSSessionManager();
            SessionDetails details = New<SessionDetails>();
            SessionDetailsInfo info = New<SessionDetailsInfo>();
            // The two attribute readers are static, so their instance is IntPtr.Zero. details goes
            // by object pointer, while info goes by its unboxed address.
            return new[]
            {
                On(m, "ConvertToHouseSessionInfo_Private_HouseSessionInfo_SessionDetails_SessionDetailsInfo_0", () => m.ConvertToHouseSessionInfo(details, info), details.Pointer, IL2CPP.il2cpp_object_unbox(info.Pointer)),
                new Call(Handle<EOSSessionManager>("TryGetStringAttribute_Private_Static_String_SessionDetails_String_0"), () => EOSSessionManager.TryGetStringAttribute(details, "WORLD"), IntPtr.Zero, details.Pointer, "WORLD"),
                new Call(Handle<EOSSessionManager>("TryGetBoolAttribute_Private_Static_Nullable_1_Boolean_SessionDetails_String_0"), () => EOSSessionManager.TryGetBoolAttribute(details, "CROSSPLAY"), IntPtr.Zero, details.Pointer, "CROSSPLAY"),
            };
        },
        ["RemoteConfigLoad"] = () => new[]
        {
            new Call(Handle<RemoteConfigLoader>("LoadAsync_Public_Static_UniTask_1_RemoteConfig_0"), () => RemoteConfigLoader.LoadAsync(), IntPtr.Zero),
        },
    };

    /// <summary>
    /// Each key of Jobs becomes one theory case, so adding a job to the table adds a test case with
    /// no other change.
    /// </summary>
    public static TheoryData<string> JobNames => new TheoryData<string>(Jobs.Keys);

    [Theory]
    [MemberData(nameof(JobNames))]
    public void Each_call_of_the_job_reaches_its_native_method_on_its_instance_with_its_arguments(string job)
    {
        // Calling the factory here builds new objects for this case. Its calls then run in array
        // order.
        foreach (Call call in Jobs[job]())
        {
            // Args.Length is passed as the parameter count. When it is zero, Reaches skips the
            // declaration.
            NativeRuntime.Invocation i = Reaches(call.Handle, call.Run, call.Args.Length);
            // The failure message is the method's description, so a mismatch names which call went
            // to the wrong instance.
            Assert.True(call.Instance == i.Instance, NativeRuntime.DescribeMethod(call.Handle));
            // Only positions whose expected value is a string are decoded with Text; the rest stay
            // as boxed IntPtr and compare by value. For example, UpdateAttribute's recorded
            // pointers become (change.Pointer, "JOINCODE", "ABC123") before comparison.
            Assert.Equal(call.Args, i.Args.Select((arg, n) => call.Args[n] is string ? Text(arg) : (object)arg).ToArray());
        }
    }

    [Fact]
    public void LifecycleAndRelayCredentialsFromTheEngine()
    {
        EngineHost.Reset();
        var go = new GameObject("EOS");
        // These are assigned inside the lambdas, so they start as null to satisfy definite
        // assignment.
        NativeRuntime.Invocation awake = null, sessionAwake = null, relayAwake = null;
        EOSLobbyManager l = null; EOSSessionManager s = null; RelayCredentialsFromArgs r = null;
        // The three Reaches calls are nested around a single block of AddComponent calls, so each
        // window holds all three Awake invocations. Because Single filters by handle, each
        // component's Awake must fire exactly once.
        sessionAwake = Reaches(Handle<EOSSessionManager>("Awake_Private_Void_0"), () =>
            relayAwake = Reaches(Handle<RelayCredentialsFromArgs>("Awake_Private_Void_0"), () =>
                awake = Reaches(Handle<EOSLobbyManager>("Awake_Private_Void_0"), () =>
                {
                    // The engine sends Awake on AddComponent, so this block, and not the test, is
                    // what reaches the three handles.
                    l = go.AddComponent<EOSLobbyManager>();
                    s = go.AddComponent<EOSSessionManager>();
                    r = go.AddComponent<RelayCredentialsFromArgs>();
                })));
        // Each Awake must have run on the component's own pointer, not on a sibling added to the
        // same GameObject.
        Assert.Equal((l.Pointer, s.Pointer, r.Pointer), (awake.Instance, sessionAwake.Instance, relayAwake.Instance));
        // Destroy takes effect at the end of a frame, so the Step is needed for OnDestroy to be
        // sent. The lobby manager is checked in the inner window and the session manager in the
        // outer one.
        var destroyed = Reaches(Handle<EOSSessionManager>("OnDestroy_Private_Void_0"), () =>
            Assert.Equal(l.Pointer, Reaches(Handle<EOSLobbyManager>("OnDestroy_Private_Void_0"), () => { UnityEngine.Object.Destroy(go); UnityEngine.EngineHost.Step(); }).Instance));
        // Only the two managers' OnDestroy calls are checked here. RelayCredentialsFromArgs is
        // checked for Awake alone.
        Assert.Equal(s.Pointer, destroyed.Instance);
    }
}
