/*
 * Exposes a Unity lobby component's native methods to managed code through Il2CppInterop. Each
 * member turns its managed arguments into native pointers and calls the matching native method
 * with il2cpp_runtime_invoke and that method's static handle. It then converts the native result
 * back into a managed value. A native exception comes back through an out pointer and is rethrown
 * as a managed exception before any result is read. No member keeps managed state: all lobby state
 * lives in the native object this wrapper points to, and the returned UniTask, UniTaskVoid and
 * Task values complete when the native operations do.
 */
using System;
using Cysharp.Threading.Tasks;
using Epic.OnlineServices;
using Epic.OnlineServices.Lobby;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Generic;
using Il2CppSystem.Threading.Tasks;
using UnityEngine;

public partial class EOSLobbyManager : MonoBehaviour
{
    /// <summary>
    /// Reads the lobby host's product user id from the native getter. A zero native pointer becomes
    /// null; any other pointer is handed to the object pool, which returns a managed ProductUserId
    /// wrapper for it.
    /// </summary>
    public unsafe ProductUserId LobbyHostId
    {
        [CallerCount(0)]
        get
        {
            // Fails before the invoke if this wrapper has no native object behind it. Its result
            // is discarded, and the pointer is converted again as the invoke's target.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            // The argument pointer is null because the getter takes no parameters. The out value
            // receives a native exception pointer, or zero when the call succeeded.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(EOSLobbyManager.NativeMethodInfoPtr_get_LobbyHostId_Public_get_ProductUserId_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr);
            // This must run before the result is inspected, because the result means nothing when
            // the native call threw.
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return (result != IntPtr.Zero) ? Il2CppObjectPool.Get<ProductUserId>(result) : null;
        }
    }

    /// <summary>
    /// Runs the native Awake with no arguments and no result. It follows the same check, invoke and
    /// rethrow steps as every void member below.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655165, XrefRangeEnd = 655182, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Awake()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        IL2CPP.il2cpp_runtime_invoke(EOSLobbyManager.NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    /// <summary>
    /// Runs the native OnDestroy. A native exception raised during teardown surfaces here as a
    /// managed exception thrown out of this call.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655182, XrefRangeEnd = 655190, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void OnDestroy()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        IL2CPP.il2cpp_runtime_invoke(EOSLobbyManager.NativeMethodInfoPtr_OnDestroy_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    /// <summary>
    /// Runs the native method that clears the code and lobby. It takes no arguments, and the only
    /// thing it can report back is a rethrown native exception.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655190, XrefRangeEnd = 655191, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void ClearCodeAndLobby()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        IL2CPP.il2cpp_runtime_invoke(EOSLobbyManager.NativeMethodInfoPtr_ClearCodeAndLobby_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    /// <summary>
    /// Returns a UniTask built around the native pointer the call produced. Awaiting it waits on
    /// the native operation; this wrapper does none of the work itself.
    /// </summary>
    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 655193, RefRangeEnd = 655195, XrefRangeStart = 655191, XrefRangeEnd = 655193, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe UniTask GenerateGameCode()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(EOSLobbyManager.NativeMethodInfoPtr_GenerateGameCode_Public_UniTask_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        return new UniTask(result);
    }

    /// <summary>
    /// Returns the native char array wrapped as an Il2CppStructArray, or null when the native side
    /// returns a zero pointer.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655195, XrefRangeEnd = 655200, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe Il2CppStructArray<char> GenerateCode()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(EOSLobbyManager.NativeMethodInfoPtr_GenerateCode_Private_Il2CppStructArray_1_Char_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        return (result != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppStructArray<char>>(result) : null;
    }

    /// <summary>
    /// Runs the native LeaveLobby with no arguments. Any failure arrives only as a rethrown
    /// exception, since there is no return value.
    /// </summary>
    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 655216, RefRangeEnd = 655217, XrefRangeStart = 655202, XrefRangeEnd = 655216, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void LeaveLobby()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        IL2CPP.il2cpp_runtime_invoke(EOSLobbyManager.NativeMethodInfoPtr_LeaveLobby_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    /// <summary>
    /// Passes lobbyInfo through a one-slot argument buffer. Il2CppObjectBaseToPtr turns a null
    /// lobbyInfo into a zero pointer instead of throwing, so the native method receives it as null.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655217, XrefRangeEnd = 655219, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe UniTask CreateLobby(LobbyInfo lobbyInfo)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        // The stack buffer exists only for the duration of this call, which is enough because the
        // native method reads its arguments during the invoke.
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(lobbyInfo);
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(EOSLobbyManager.NativeMethodInfoPtr_CreateLobby_Private_UniTask_LobbyInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        return new UniTask(result);
    }

    /// <summary>
    /// Starts native destruction of the current lobby and returns a UniTask around the native
    /// result. It takes no arguments, so the native object chooses the lobby.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655219, XrefRangeEnd = 655221, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe UniTask DestroyCurrentLobby()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(EOSLobbyManager.NativeMethodInfoPtr_DestroyCurrentLobby_Public_UniTask_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        return new UniTask(result);
    }

    /// <summary>
    /// Same single-argument pattern as CreateLobby: the lobbyInfo pointer, or zero for null, goes
    /// in slot 0, and the native UniTask result is wrapped.
    /// </summary>
    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 655239, RefRangeEnd = 655240, XrefRangeStart = 655221, XrefRangeEnd = 655239, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe UniTask DestroyLobby(LobbyInfo lobbyInfo)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(lobbyInfo);
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(EOSLobbyManager.NativeMethodInfoPtr_DestroyLobby_Public_UniTask_LobbyInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        return new UniTask(result);
    }

    /// <summary>
    /// UniTaskVoid is a value type, so the native result is a boxed struct. It is unboxed, and the
    /// struct is copied out by dereferencing the unboxed pointer.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655240, XrefRangeEnd = 655241, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe UniTaskVoid DestroyMemberLobby()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(EOSLobbyManager.NativeMethodInfoPtr_DestroyMemberLobby_Public_UniTaskVoid_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        return *(UniTaskVoid*)IL2CPP.il2cpp_object_unbox(result);
    }

    /// <summary>
    /// Fills two argument slots in the native parameter order: update in slot 0 and lobbyInfo in
    /// slot 1. Swapping them would hand each object to the wrong native parameter.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655241, XrefRangeEnd = 655277, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void FeedUpdateAttributes(LobbyModification update, LobbyInfo lobbyInfo)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        IntPtr* ptr = stackalloc IntPtr[2];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(update);
        ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(lobbyInfo);
        IL2CPP.il2cpp_runtime_invoke(EOSLobbyManager.NativeMethodInfoPtr_FeedUpdateAttributes_Private_Void_LobbyModification_LobbyInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    /// <summary>
    /// Fills three slots in parameter order. For UpdateAttribute(update, key, value), slot 0 holds
    /// update's pointer, while slots 1 and 2 hold native strings made from key and value by
    /// ManagedStringToIl2Cpp.
    /// </summary>
    [CallerCount(10)]
    [CachedScanResults(RefRangeStart = 655280, RefRangeEnd = 655290, XrefRangeStart = 655277, XrefRangeEnd = 655280, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void UpdateAttribute(LobbyModification update, string attributeKey, string attributeValue)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        IntPtr* ptr = stackalloc IntPtr[3];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(update);
        ptr[1] = IL2CPP.ManagedStringToIl2Cpp(attributeKey);
        ptr[2] = IL2CPP.ManagedStringToIl2Cpp(attributeValue);
        IL2CPP.il2cpp_runtime_invoke(EOSLobbyManager.NativeMethodInfoPtr_UpdateAttribute_Private_Void_LobbyModification_String_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    /// <summary>
    /// Runs the native dangling-lobby cleanup and returns its task wrapped as a UniTask. Callers
    /// learn when it finishes by awaiting that UniTask.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655290, XrefRangeEnd = 655292, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe UniTask CleanupLobbyIfDangling()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(EOSLobbyManager.NativeMethodInfoPtr_CleanupLobbyIfDangling_Public_UniTask_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        return new UniTask(result);
    }

    /// <summary>
    /// The List here is Il2CppSystem.Collections.Generic.List, not System.Collections.Generic.List,
    /// so callers must build the native list type before calling.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655292, XrefRangeEnd = 655294, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe UniTask DestroyLobbyList(List<LobbyInfo> lobbies)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(lobbies);
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(EOSLobbyManager.NativeMethodInfoPtr_DestroyLobbyList_Private_UniTask_List_1_LobbyInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        return new UniTask(result);
    }

    /// <summary>
    /// Single lobby pointer in slot 0, same as CreateLobby. Whether a lobby is created is decided
    /// entirely by the native method.
    /// </summary>
    [CallerCount(3)]
    [CachedScanResults(RefRangeStart = 655296, RefRangeEnd = 655299, XrefRangeStart = 655294, XrefRangeEnd = 655296, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe UniTask CreateLobbyIfNotCreated(LobbyInfo lobby)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(lobby);
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(EOSLobbyManager.NativeMethodInfoPtr_CreateLobbyIfNotCreated_Public_UniTask_LobbyInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        return new UniTask(result);
    }

    /// <summary>
    /// Wraps the native UniTask&lt;bool&gt;. The connectivity answer is available only after the
    /// task completes, not when this method returns.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655302, XrefRangeEnd = 655305, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe UniTask<bool> CheckForInternetConnection()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(EOSLobbyManager.NativeMethodInfoPtr_CheckForInternetConnection_Private_UniTask_1_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        return new UniTask<bool>(result);
    }

    /// <summary>
    /// Task here is Il2CppSystem.Threading.Tasks.Task, not System.Threading.Tasks.Task. A zero
    /// native result maps to null, so check for null before awaiting or reading the result.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655305, XrefRangeEnd = 655308, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe Task<List<LobbyInfo>> FindFriendsLobbies(List<string> friendCodes)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(friendCodes);
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(EOSLobbyManager.NativeMethodInfoPtr_FindFriendsLobbies_Public_Task_1_List_1_LobbyInfo_List_1_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        return (result != IntPtr.Zero) ? Il2CppObjectPool.Get<Task<List<LobbyInfo>>>(result) : null;
    }

    /// <summary>
    /// No arguments. Returns the pooled wrapper for the native Task of lobby lists, or null for a
    /// zero pointer, the same as FindFriendsLobbies.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655308, XrefRangeEnd = 655311, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe Task<List<LobbyInfo>> FindPublicLobbies()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(EOSLobbyManager.NativeMethodInfoPtr_FindPublicLobbies_Public_Task_1_List_1_LobbyInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        return (result != IntPtr.Zero) ? Il2CppObjectPool.Get<Task<List<LobbyInfo>>>(result) : null;
    }

    /// <summary>
    /// The code string is converted into a native string before the call. The UniTaskVoid result is
    /// unboxed and copied out, as in DestroyMemberLobby.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655311, XrefRangeEnd = 655312, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe UniTaskVoid FindLobbyAndConnectByCode(string code)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.ManagedStringToIl2Cpp(code);
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(EOSLobbyManager.NativeMethodInfoPtr_FindLobbyAndConnectByCode_Public_UniTaskVoid_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        return *(UniTaskVoid*)IL2CPP.il2cpp_object_unbox(result);
    }

    /// <summary>
    /// Converts code to a native string in slot 0 and wraps the native result as a
    /// UniTask&lt;LobbyInfo&gt;. The found lobby, if any, is read from that task.
    /// </summary>
    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 655315, RefRangeEnd = 655317, XrefRangeStart = 655312, XrefRangeEnd = 655315, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe UniTask<LobbyInfo> FindLobbyByCode(string code)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.ManagedStringToIl2Cpp(code);
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(EOSLobbyManager.NativeMethodInfoPtr_FindLobbyByCode_Private_UniTask_1_LobbyInfo_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        return new UniTask<LobbyInfo>(result);
    }

    /// <summary>
    /// The native bool comes back boxed. Il2cpp_object_unbox gives a pointer to its value, which is
    /// dereferenced to read true or false.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655317, XrefRangeEnd = 655318, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe bool HandleCancel()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(EOSLobbyManager.NativeMethodInfoPtr_HandleCancel_Private_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        return *(bool*)IL2CPP.il2cpp_object_unbox(result);
    }
}
