/*
 * Makes static network read and write routines of a native IL2CPP class callable from managed C#.
 * Each wrapper method forwards its arguments to one native method through the IL2CPP runtime. The
 * static constructor runs first: it resolves the native class, forces that class to initialise,
 * and fills one method-info pointer field per native method. After that, wrappers only read those
 * shared fields. Readers pass a NetworkReader and turn the native return into a managed value;
 * writers pass a NetworkWriter and the value to write. Every wrapper checks the native exception
 * slot after its call and rethrows in managed code before returning.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime;
using System;
using System.Runtime.InteropServices;

namespace Mirror;

/// <summary>
/// Abstract managed proxy for the native class. Apart from the pointer constructor at the end,
/// every member is static, so callers use the wrappers without an instance.
/// </summary>
[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
public abstract class GeneratedNetworkCode : Il2CppSystem.Object
{
    /// <summary>
    /// Method-info pointers, 87 fields in all, one per native routine. Each is written once in the
    /// static constructor and then passed to il2cpp_runtime_invoke by the wrapper that owns it.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_TimeSnapshotMessage_Public_Static_TimeSnapshotMessage_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_TimeSnapshotMessage_Public_Static_Void_NetworkWriter_TimeSnapshotMessage_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_ReadyMessage_Public_Static_ReadyMessage_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_ReadyMessage_Public_Static_Void_NetworkWriter_ReadyMessage_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_NotReadyMessage_Public_Static_NotReadyMessage_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_NotReadyMessage_Public_Static_Void_NetworkWriter_NotReadyMessage_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_AddPlayerMessage_Public_Static_AddPlayerMessage_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_AddPlayerMessage_Public_Static_Void_NetworkWriter_AddPlayerMessage_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_SceneMessage_Public_Static_SceneMessage_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_SceneOperation_Public_Static_SceneOperation_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_SceneMessage_Public_Static_Void_NetworkWriter_SceneMessage_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_SceneOperation_Public_Static_Void_NetworkWriter_SceneOperation_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_CommandMessage_Public_Static_CommandMessage_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_CommandMessage_Public_Static_Void_NetworkWriter_CommandMessage_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_RpcMessage_Public_Static_RpcMessage_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_RpcMessage_Public_Static_Void_NetworkWriter_RpcMessage_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_SpawnMessage_Public_Static_SpawnMessage_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_SpawnFlags_Public_Static_SpawnFlags_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_SpawnMessage_Public_Static_Void_NetworkWriter_SpawnMessage_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_SpawnFlags_Public_Static_Void_NetworkWriter_SpawnFlags_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_ChangeOwnerMessage_Public_Static_ChangeOwnerMessage_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_ChangeOwnerMessage_Public_Static_Void_NetworkWriter_ChangeOwnerMessage_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_ObjectSpawnStartedMessage_Public_Static_ObjectSpawnStartedMessage_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_ObjectSpawnStartedMessage_Public_Static_Void_NetworkWriter_ObjectSpawnStartedMessage_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_ObjectSpawnFinishedMessage_Public_Static_ObjectSpawnFinishedMessage_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_ObjectSpawnFinishedMessage_Public_Static_Void_NetworkWriter_ObjectSpawnFinishedMessage_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_ObjectDestroyMessage_Public_Static_ObjectDestroyMessage_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_ObjectDestroyMessage_Public_Static_Void_NetworkWriter_ObjectDestroyMessage_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_ObjectHideMessage_Public_Static_ObjectHideMessage_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_ObjectHideMessage_Public_Static_Void_NetworkWriter_ObjectHideMessage_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_EntityStateMessage_Public_Static_EntityStateMessage_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_EntityStateMessage_Public_Static_Void_NetworkWriter_EntityStateMessage_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_EntityStateMessageUnreliableBaseline_Public_Static_EntityStateMessageUnreliableBaseline_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_EntityStateMessageUnreliableBaseline_Public_Static_Void_NetworkWriter_EntityStateMessageUnreliableBaseline_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_EntityStateMessageUnreliableDelta_Public_Static_EntityStateMessageUnreliableDelta_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_EntityStateMessageUnreliableDelta_Public_Static_Void_NetworkWriter_EntityStateMessageUnreliableDelta_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_NetworkPingMessage_Public_Static_NetworkPingMessage_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_NetworkPingMessage_Public_Static_Void_NetworkWriter_NetworkPingMessage_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_NetworkPongMessage_Public_Static_NetworkPongMessage_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_NetworkPongMessage_Public_Static_Void_NetworkWriter_NetworkPongMessage_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_ResyncRequestMessage_Public_Static_ResyncRequestMessage_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_ResyncRequestMessage_Public_Static_Void_NetworkWriter_ResyncRequestMessage_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_Discovery_ServerRequest_Public_Static_ServerRequest_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_Discovery_ServerRequest_Public_Static_Void_NetworkWriter_ServerRequest_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_Discovery_ServerResponse_Public_Static_ServerResponse_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_Discovery_ServerResponse_Public_Static_Void_NetworkWriter_ServerResponse_0;
    /// <summary>
    /// From here to the array fields, several authenticator routines share a base name and differ
    /// only by the trailing _0, _1, _2 or _PDM_0. Each wrapper must read the field whose suffix
    /// matches the message type it handles, or the unbox or proxy it builds will not fit the native
    /// result.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Static_AuthRequestMessage_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_AuthRequestMessage_0;
    private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Static_AuthResponseMessage_NetworkReader_PDM_0;
    private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_AuthResponseMessage_PDM_0;
    private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Static_AuthRequestMessage_NetworkReader_1;
    /// <summary>
    /// Declared as nint instead of IntPtr. Both name the same native-sized integer type, so the
    /// wrapper that reads this field hands it to il2cpp_runtime_invoke unchanged.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_AuthRequestMessage_1;
    private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Static_AuthResponseMessage_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_AuthResponseMessage_0;
    private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Static_AuthRequestMessage_NetworkReader_2;
    private static readonly nint NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_AuthRequestMessage_2;
    private static readonly nint NativeMethodInfoPtr_Method_Public_Static_AuthResponseMessage_NetworkReader_1;
    private static readonly nint NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_AuthResponseMessage_1;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_Examples_MultipleMatch_ServerMatchMessage_Public_Static_ServerMatchMessage_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_Examples_MultipleMatch_ServerMatchOperation_Public_Static_ServerMatchOperation_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_Examples_MultipleMatch_ServerMatchMessage_Public_Static_Void_NetworkWriter_ServerMatchMessage_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_Examples_MultipleMatch_ServerMatchOperation_Public_Static_Void_NetworkWriter_ServerMatchOperation_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_Examples_MultipleMatch_ClientMatchMessage_Public_Static_ClientMatchMessage_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_Examples_MultipleMatch_ClientMatchOperation_Public_Static_ClientMatchOperation_NetworkReader_0;
    /// <summary>
    /// Pointers for the routines that read or write whole MatchInfo and PlayerInfo arrays, not
    /// single boxed values. Their wrappers convert results through the object pool instead of
    /// unboxing.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Static_Il2CppStructArray_1_MatchInfo_NetworkReader_PDM_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_Examples_MultipleMatch_MatchInfo_Public_Static_MatchInfo_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Static_Il2CppStructArray_1_PlayerInfo_NetworkReader_PDM_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_Examples_MultipleMatch_PlayerInfo_Public_Static_PlayerInfo_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_Examples_MultipleMatch_ClientMatchMessage_Public_Static_Void_NetworkWriter_ClientMatchMessage_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_Examples_MultipleMatch_ClientMatchOperation_Public_Static_Void_NetworkWriter_ClientMatchOperation_0;
    private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_Il2CppStructArray_1_MatchInfo_PDM_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_Examples_MultipleMatch_MatchInfo_Public_Static_Void_NetworkWriter_MatchInfo_0;
    private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_Il2CppStructArray_1_PlayerInfo_PDM_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_Examples_MultipleMatch_PlayerInfo_Public_Static_Void_NetworkWriter_PlayerInfo_0;
    private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Static_CreateCharacterMessage_NetworkReader_PDM_0;
    private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_CreateCharacterMessage_PDM_0;
    private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Static_ReplaceCharacterMessage_NetworkReader_PDM_0;
    private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_ReplaceCharacterMessage_PDM_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_Examples_PickupsDropsChilds_EquippedItem_Public_Static_Void_NetworkWriter_EquippedItem_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_Examples_PickupsDropsChilds_EquippedItem_Public_Static_EquippedItem_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_Examples_PickupsDropsChilds_EquippedItemConfig_Public_Static_Void_NetworkWriter_EquippedItemConfig_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_Examples_PickupsDropsChilds_EquippedItemConfig_Public_Static_EquippedItemConfig_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_Examples_MultipleMatch_MatchPlayerData_Public_Static_MatchPlayerData_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Read_Mirror_Examples_MultipleMatch_CellValue_Public_Static_CellValue_NetworkReader_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_Examples_MultipleMatch_MatchPlayerData_Public_Static_Void_NetworkWriter_MatchPlayerData_0;
    private static readonly IntPtr NativeMethodInfoPtr__Write_Mirror_Examples_MultipleMatch_CellValue_Public_Static_Void_NetworkWriter_CellValue_0;
    /// <summary>
    /// Pointer for the parameterless InitReadWriters routine; the static constructor resolves it
    /// last.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_InitReadWriters_Public_Static_Void_0;
    /// <summary>
    /// Runs once, before the first use of any member of this class, so every wrapper finds its
    /// pointer already set. The order inside matters: the class pointer is stored first because
    /// each later token lookup passes it in. Class initialisation also runs before any native
    /// method can be invoked.
    /// </summary>
    static GeneratedNetworkCode()
    {
        // Finds the native class by assembly file name, namespace and class name. It stores the
        // result in the generic per-type slot, which holds one pointer for GeneratedNetworkCode
        // shared by all code that asks for it.
        Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror", "GeneratedNetworkCode");
        // Asks the runtime to initialise the native class, which runs its static constructor if it
        // has not run yet, so native static state is in place before any routine below is called.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr);
        // Each lookup resolves one native method of the class from a numeric token. The tokens
        // rise by one per line, from 100664973 here to 100665059 for InitReadWriters, giving 87
        // lookups for 87 fields. A line added or moved must keep its field paired with its own
        // token, not its neighbour's.
        NativeMethodInfoPtr__Read_Mirror_TimeSnapshotMessage_Public_Static_TimeSnapshotMessage_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664973);
        NativeMethodInfoPtr__Write_Mirror_TimeSnapshotMessage_Public_Static_Void_NetworkWriter_TimeSnapshotMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664974);
        NativeMethodInfoPtr__Read_Mirror_ReadyMessage_Public_Static_ReadyMessage_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664975);
        NativeMethodInfoPtr__Write_Mirror_ReadyMessage_Public_Static_Void_NetworkWriter_ReadyMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664976);
        NativeMethodInfoPtr__Read_Mirror_NotReadyMessage_Public_Static_NotReadyMessage_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664977);
        NativeMethodInfoPtr__Write_Mirror_NotReadyMessage_Public_Static_Void_NetworkWriter_NotReadyMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664978);
        NativeMethodInfoPtr__Read_Mirror_AddPlayerMessage_Public_Static_AddPlayerMessage_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664979);
        NativeMethodInfoPtr__Write_Mirror_AddPlayerMessage_Public_Static_Void_NetworkWriter_AddPlayerMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664980);
        NativeMethodInfoPtr__Read_Mirror_SceneMessage_Public_Static_SceneMessage_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664981);
        NativeMethodInfoPtr__Read_Mirror_SceneOperation_Public_Static_SceneOperation_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664982);
        NativeMethodInfoPtr__Write_Mirror_SceneMessage_Public_Static_Void_NetworkWriter_SceneMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664983);
        NativeMethodInfoPtr__Write_Mirror_SceneOperation_Public_Static_Void_NetworkWriter_SceneOperation_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664984);
        NativeMethodInfoPtr__Read_Mirror_CommandMessage_Public_Static_CommandMessage_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664985);
        NativeMethodInfoPtr__Write_Mirror_CommandMessage_Public_Static_Void_NetworkWriter_CommandMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664986);
        NativeMethodInfoPtr__Read_Mirror_RpcMessage_Public_Static_RpcMessage_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664987);
        NativeMethodInfoPtr__Write_Mirror_RpcMessage_Public_Static_Void_NetworkWriter_RpcMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664988);
        NativeMethodInfoPtr__Read_Mirror_SpawnMessage_Public_Static_SpawnMessage_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664989);
        NativeMethodInfoPtr__Read_Mirror_SpawnFlags_Public_Static_SpawnFlags_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664990);
        NativeMethodInfoPtr__Write_Mirror_SpawnMessage_Public_Static_Void_NetworkWriter_SpawnMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664991);
        NativeMethodInfoPtr__Write_Mirror_SpawnFlags_Public_Static_Void_NetworkWriter_SpawnFlags_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664992);
        NativeMethodInfoPtr__Read_Mirror_ChangeOwnerMessage_Public_Static_ChangeOwnerMessage_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664993);
        NativeMethodInfoPtr__Write_Mirror_ChangeOwnerMessage_Public_Static_Void_NetworkWriter_ChangeOwnerMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664994);
        NativeMethodInfoPtr__Read_Mirror_ObjectSpawnStartedMessage_Public_Static_ObjectSpawnStartedMessage_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664995);
        NativeMethodInfoPtr__Write_Mirror_ObjectSpawnStartedMessage_Public_Static_Void_NetworkWriter_ObjectSpawnStartedMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664996);
        NativeMethodInfoPtr__Read_Mirror_ObjectSpawnFinishedMessage_Public_Static_ObjectSpawnFinishedMessage_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664997);
        NativeMethodInfoPtr__Write_Mirror_ObjectSpawnFinishedMessage_Public_Static_Void_NetworkWriter_ObjectSpawnFinishedMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664998);
        NativeMethodInfoPtr__Read_Mirror_ObjectDestroyMessage_Public_Static_ObjectDestroyMessage_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100664999);
        NativeMethodInfoPtr__Write_Mirror_ObjectDestroyMessage_Public_Static_Void_NetworkWriter_ObjectDestroyMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665000);
        NativeMethodInfoPtr__Read_Mirror_ObjectHideMessage_Public_Static_ObjectHideMessage_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665001);
        NativeMethodInfoPtr__Write_Mirror_ObjectHideMessage_Public_Static_Void_NetworkWriter_ObjectHideMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665002);
        NativeMethodInfoPtr__Read_Mirror_EntityStateMessage_Public_Static_EntityStateMessage_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665003);
        NativeMethodInfoPtr__Write_Mirror_EntityStateMessage_Public_Static_Void_NetworkWriter_EntityStateMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665004);
        NativeMethodInfoPtr__Read_Mirror_EntityStateMessageUnreliableBaseline_Public_Static_EntityStateMessageUnreliableBaseline_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665005);
        NativeMethodInfoPtr__Write_Mirror_EntityStateMessageUnreliableBaseline_Public_Static_Void_NetworkWriter_EntityStateMessageUnreliableBaseline_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665006);
        NativeMethodInfoPtr__Read_Mirror_EntityStateMessageUnreliableDelta_Public_Static_EntityStateMessageUnreliableDelta_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665007);
        NativeMethodInfoPtr__Write_Mirror_EntityStateMessageUnreliableDelta_Public_Static_Void_NetworkWriter_EntityStateMessageUnreliableDelta_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665008);
        NativeMethodInfoPtr__Read_Mirror_NetworkPingMessage_Public_Static_NetworkPingMessage_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665009);
        NativeMethodInfoPtr__Write_Mirror_NetworkPingMessage_Public_Static_Void_NetworkWriter_NetworkPingMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665010);
        NativeMethodInfoPtr__Read_Mirror_NetworkPongMessage_Public_Static_NetworkPongMessage_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665011);
        NativeMethodInfoPtr__Write_Mirror_NetworkPongMessage_Public_Static_Void_NetworkWriter_NetworkPongMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665012);
        NativeMethodInfoPtr__Read_Mirror_ResyncRequestMessage_Public_Static_ResyncRequestMessage_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665013);
        NativeMethodInfoPtr__Write_Mirror_ResyncRequestMessage_Public_Static_Void_NetworkWriter_ResyncRequestMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665014);
        NativeMethodInfoPtr__Read_Mirror_Discovery_ServerRequest_Public_Static_ServerRequest_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665015);
        NativeMethodInfoPtr__Write_Mirror_Discovery_ServerRequest_Public_Static_Void_NetworkWriter_ServerRequest_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665016);
        NativeMethodInfoPtr__Read_Mirror_Discovery_ServerResponse_Public_Static_ServerResponse_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665017);
        NativeMethodInfoPtr__Write_Mirror_Discovery_ServerResponse_Public_Static_Void_NetworkWriter_ServerResponse_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665018);
        // The authenticator lookups start here. The request and response fields with _0, _1 and _2
        // suffixes each receive a distinct token even where their base names repeat.
        NativeMethodInfoPtr_Method_Public_Static_AuthRequestMessage_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665019);
        NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_AuthRequestMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665020);
        NativeMethodInfoPtr_Method_Public_Static_AuthResponseMessage_NetworkReader_PDM_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665021);
        NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_AuthResponseMessage_PDM_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665022);
        NativeMethodInfoPtr_Method_Public_Static_AuthRequestMessage_NetworkReader_1 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665023);
        NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_AuthRequestMessage_1 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665024);
        NativeMethodInfoPtr_Method_Public_Static_AuthResponseMessage_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665025);
        NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_AuthResponseMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665026);
        NativeMethodInfoPtr_Method_Public_Static_AuthRequestMessage_NetworkReader_2 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665027);
        NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_AuthRequestMessage_2 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665028);
        NativeMethodInfoPtr_Method_Public_Static_AuthResponseMessage_NetworkReader_1 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665029);
        NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_AuthResponseMessage_1 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665030);
        // The MultipleMatch lookups follow. Reader and writer pointers for single values and for
        // arrays are interleaved in the same order as the field declarations.
        NativeMethodInfoPtr__Read_Mirror_Examples_MultipleMatch_ServerMatchMessage_Public_Static_ServerMatchMessage_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665031);
        NativeMethodInfoPtr__Read_Mirror_Examples_MultipleMatch_ServerMatchOperation_Public_Static_ServerMatchOperation_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665032);
        NativeMethodInfoPtr__Write_Mirror_Examples_MultipleMatch_ServerMatchMessage_Public_Static_Void_NetworkWriter_ServerMatchMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665033);
        NativeMethodInfoPtr__Write_Mirror_Examples_MultipleMatch_ServerMatchOperation_Public_Static_Void_NetworkWriter_ServerMatchOperation_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665034);
        NativeMethodInfoPtr__Read_Mirror_Examples_MultipleMatch_ClientMatchMessage_Public_Static_ClientMatchMessage_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665035);
        NativeMethodInfoPtr__Read_Mirror_Examples_MultipleMatch_ClientMatchOperation_Public_Static_ClientMatchOperation_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665036);
        NativeMethodInfoPtr_Method_Public_Static_Il2CppStructArray_1_MatchInfo_NetworkReader_PDM_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665037);
        NativeMethodInfoPtr__Read_Mirror_Examples_MultipleMatch_MatchInfo_Public_Static_MatchInfo_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665038);
        NativeMethodInfoPtr_Method_Public_Static_Il2CppStructArray_1_PlayerInfo_NetworkReader_PDM_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665039);
        NativeMethodInfoPtr__Read_Mirror_Examples_MultipleMatch_PlayerInfo_Public_Static_PlayerInfo_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665040);
        NativeMethodInfoPtr__Write_Mirror_Examples_MultipleMatch_ClientMatchMessage_Public_Static_Void_NetworkWriter_ClientMatchMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665041);
        NativeMethodInfoPtr__Write_Mirror_Examples_MultipleMatch_ClientMatchOperation_Public_Static_Void_NetworkWriter_ClientMatchOperation_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665042);
        NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_Il2CppStructArray_1_MatchInfo_PDM_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665043);
        NativeMethodInfoPtr__Write_Mirror_Examples_MultipleMatch_MatchInfo_Public_Static_Void_NetworkWriter_MatchInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665044);
        NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_Il2CppStructArray_1_PlayerInfo_PDM_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665045);
        NativeMethodInfoPtr__Write_Mirror_Examples_MultipleMatch_PlayerInfo_Public_Static_Void_NetworkWriter_PlayerInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665046);
        NativeMethodInfoPtr_Method_Public_Static_CreateCharacterMessage_NetworkReader_PDM_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665047);
        NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_CreateCharacterMessage_PDM_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665048);
        NativeMethodInfoPtr_Method_Public_Static_ReplaceCharacterMessage_NetworkReader_PDM_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665049);
        NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_ReplaceCharacterMessage_PDM_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665050);
        NativeMethodInfoPtr__Write_Mirror_Examples_PickupsDropsChilds_EquippedItem_Public_Static_Void_NetworkWriter_EquippedItem_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665051);
        NativeMethodInfoPtr__Read_Mirror_Examples_PickupsDropsChilds_EquippedItem_Public_Static_EquippedItem_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665052);
        NativeMethodInfoPtr__Write_Mirror_Examples_PickupsDropsChilds_EquippedItemConfig_Public_Static_Void_NetworkWriter_EquippedItemConfig_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665053);
        NativeMethodInfoPtr__Read_Mirror_Examples_PickupsDropsChilds_EquippedItemConfig_Public_Static_EquippedItemConfig_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665054);
        NativeMethodInfoPtr__Read_Mirror_Examples_MultipleMatch_MatchPlayerData_Public_Static_MatchPlayerData_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665055);
        NativeMethodInfoPtr__Read_Mirror_Examples_MultipleMatch_CellValue_Public_Static_CellValue_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665056);
        NativeMethodInfoPtr__Write_Mirror_Examples_MultipleMatch_MatchPlayerData_Public_Static_Void_NetworkWriter_MatchPlayerData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665057);
        NativeMethodInfoPtr__Write_Mirror_Examples_MultipleMatch_CellValue_Public_Static_Void_NetworkWriter_CellValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665058);
        // Last lookup, made after all reader and writer pointers are set.
        NativeMethodInfoPtr_InitReadWriters_Public_Static_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GeneratedNetworkCode>.NativeClassPtr, 100665059);
    }

    /// <summary>
    /// Reads a TimeSnapshotMessage by invoking the native reader routine on the given reader. The
    /// CallerCount and CachedScanResults attributes are metadata on the method; nothing here reads
    /// them, and they do not change how the call is made.
    /// </summary>
    [CallerCount(141)]
    [CachedScanResults(RefRangeStart = 21643, RefRangeEnd = 21784, XrefRangeStart = 21643, XrefRangeEnd = 21784, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static TimeSnapshotMessage _Read_Mirror_TimeSnapshotMessage(NetworkReader reader)
    {
        // Receives the native exception object pointer from the invoke, or zero when the call
        // completed normally.
        IntPtr exc;
        // One-entry argument array on the stack holding the native object behind the reader. It
        // lives only for the duration of this call, so no argument outlives the wrapper.
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        // IntPtr.Zero is passed as the instance because the native method is static. The runtime
        // hands back the result as an object pointer.
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_TimeSnapshotMessage_Public_Static_TimeSnapshotMessage_NetworkReader_0, IntPtr.Zero, obj, out exc);
        // Turns a non-zero exception pointer into a thrown managed exception, so the unbox below
        // only ever runs after a completed call.
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // A value-type result comes back boxed. il2cpp_object_unbox gives the address of the
        // struct data inside the box, and the dereference copies those bytes into the return
        // value, so the caller gets its own managed copy.
        return *(TimeSnapshotMessage*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Reads a ReadyMessage with the same steps as the TimeSnapshotMessage reader: stack argument,
    /// static invoke, exception check, then a copy of the unboxed struct. Only the method pointer
    /// and the result type differ.
    /// </summary>
    [CallerCount(141)]
    [CachedScanResults(RefRangeStart = 21643, RefRangeEnd = 21784, XrefRangeStart = 21643, XrefRangeEnd = 21784, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static ReadyMessage _Read_Mirror_ReadyMessage(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_ReadyMessage_Public_Static_ReadyMessage_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(ReadyMessage*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Reads a NotReadyMessage. Because the result is copied out of the native box, later changes
    /// to the returned value do not reach native memory.
    /// </summary>
    [CallerCount(141)]
    [CachedScanResults(RefRangeStart = 21643, RefRangeEnd = 21784, XrefRangeStart = 21643, XrefRangeEnd = 21784, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static NotReadyMessage _Read_Mirror_NotReadyMessage(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_NotReadyMessage_Public_Static_NotReadyMessage_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(NotReadyMessage*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Reads an AddPlayerMessage through its own method pointer. A native exception surfaces before
    /// any unboxing, so a failed read throws instead of returning a partly filled value.
    /// </summary>
    [CallerCount(141)]
    [CachedScanResults(RefRangeStart = 21643, RefRangeEnd = 21784, XrefRangeStart = 21643, XrefRangeEnd = 21784, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static AddPlayerMessage _Read_Mirror_AddPlayerMessage(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_AddPlayerMessage_Public_Static_AddPlayerMessage_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(AddPlayerMessage*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Reads a SceneMessage, which this class handles unlike the plain structs above: the returned
    /// pointer is handed to the SceneMessage pointer constructor. The result is a proxy over the
    /// native object, not a copied struct.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static SceneMessage _Read_Mirror_SceneMessage(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_SceneMessage_Public_Static_SceneMessage_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The pointer is passed on without unboxing, in contrast with the struct readers, which
        // copy data out of the box.
        return new SceneMessage(intPtr);
    }

    /// <summary>
    /// Reads a single SceneOperation value. The boxed result is unboxed and dereferenced, which
    /// copies the value into the return.
    /// </summary>
    [CallerCount(3)]
    [CachedScanResults(RefRangeStart = 480970, RefRangeEnd = 480973, XrefRangeStart = 480970, XrefRangeEnd = 480973, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static SceneOperation _Read_Mirror_SceneOperation(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_SceneOperation_Public_Static_SceneOperation_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The cast type must match what the native routine returns; if the pointer field were
        // swapped with another reader's, these bytes would be read as the wrong type.
        return *(SceneOperation*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Writes a SceneMessage through the native writer routine. The second argument is the address
    /// of the message data inside the boxed native object the proxy refers to, which is the form
    /// the runtime takes for a value-type parameter. The NotNull conversion requires value to be a
    /// real proxy.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static void _Write_Mirror_SceneMessage(NetworkWriter writer, SceneMessage value)
    {
        IntPtr exc;
        // Two slots in native parameter order: slot 0 holds the writer object pointer and slot 1
        // the message data address.
        void** obj = stackalloc void*[2]
        {
            (void*)IL2CPP.Il2CppObjectBaseToPtr(writer),
            (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(value))
        };
        // The routine returns void, so the invoke result is dropped and only the exception slot is
        // checked.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Write_Mirror_SceneMessage_Public_Static_Void_NetworkWriter_SceneMessage_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Reads a CommandMessage and, like the SceneMessage reader, returns a proxy built over the
    /// returned pointer.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static CommandMessage _Read_Mirror_CommandMessage(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_CommandMessage_Public_Static_CommandMessage_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return new CommandMessage(intPtr);
    }

    /// <summary>
    /// Writes a CommandMessage. The proxy is unboxed to its data address so the native writer
    /// receives the struct contents, and any native exception is raised before the method returns.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static void _Write_Mirror_CommandMessage(NetworkWriter writer, CommandMessage value)
    {
        IntPtr exc;
        void** obj = stackalloc void*[2]
        {
            (void*)IL2CPP.Il2CppObjectBaseToPtr(writer),
            (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(value))
        };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Write_Mirror_CommandMessage_Public_Static_Void_NetworkWriter_CommandMessage_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Reads an RpcMessage. Each call creates a new proxy object around the pointer the native
    /// reader returned.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static RpcMessage _Read_Mirror_RpcMessage(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_RpcMessage_Public_Static_RpcMessage_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return new RpcMessage(intPtr);
    }

    /// <summary>
    /// Writes an RpcMessage with the writer in slot 0 and the unboxed message data in slot 1. value
    /// must wrap a native object because the NotNull conversion is used.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static void _Write_Mirror_RpcMessage(NetworkWriter writer, RpcMessage value)
    {
        IntPtr exc;
        void** obj = stackalloc void*[2]
        {
            (void*)IL2CPP.Il2CppObjectBaseToPtr(writer),
            (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(value))
        };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Write_Mirror_RpcMessage_Public_Static_Void_NetworkWriter_RpcMessage_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Reads a SpawnMessage as a proxy over the returned pointer. The SpawnFlags reader below is a
    /// separate wrapper for the flag value alone.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static SpawnMessage _Read_Mirror_SpawnMessage(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_SpawnMessage_Public_Static_SpawnMessage_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return new SpawnMessage(intPtr);
    }

    /// <summary>
    /// Reads a SpawnFlags value copied out of the boxed result. The wrapper does not compare it
    /// against any defined flag set; it returns whatever bits the native routine produced.
    /// </summary>
    [CallerCount(3)]
    [CachedScanResults(RefRangeStart = 480970, RefRangeEnd = 480973, XrefRangeStart = 480970, XrefRangeEnd = 480973, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static SpawnFlags _Read_Mirror_SpawnFlags(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_SpawnFlags_Public_Static_SpawnFlags_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(SpawnFlags*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Writes a SpawnMessage by handing the writer and the unboxed message data to the native
    /// routine in that order.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static void _Write_Mirror_SpawnMessage(NetworkWriter writer, SpawnMessage value)
    {
        IntPtr exc;
        void** obj = stackalloc void*[2]
        {
            (void*)IL2CPP.Il2CppObjectBaseToPtr(writer),
            (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(value))
        };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Write_Mirror_SpawnMessage_Public_Static_Void_NetworkWriter_SpawnMessage_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Reads a ChangeOwnerMessage. Unlike SpawnMessage, this type is dereferenced directly, so the
    /// caller receives a plain managed struct filled from the boxed native data.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static ChangeOwnerMessage _Read_Mirror_ChangeOwnerMessage(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_ChangeOwnerMessage_Public_Static_ChangeOwnerMessage_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(ChangeOwnerMessage*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Reads an ObjectSpawnStartedMessage. The native routine runs on every call, so whatever it
    /// does with the reader happens even when the caller discards the result.
    /// </summary>
    [CallerCount(141)]
    [CachedScanResults(RefRangeStart = 21643, RefRangeEnd = 21784, XrefRangeStart = 21643, XrefRangeEnd = 21784, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static ObjectSpawnStartedMessage _Read_Mirror_ObjectSpawnStartedMessage(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_ObjectSpawnStartedMessage_Public_Static_ObjectSpawnStartedMessage_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(ObjectSpawnStartedMessage*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Reads an ObjectSpawnFinishedMessage. It and the started-message reader each have their own
    /// pointer field, and swapping the two fields would unbox a result as the other type.
    /// </summary>
    [CallerCount(141)]
    [CachedScanResults(RefRangeStart = 21643, RefRangeEnd = 21784, XrefRangeStart = 21643, XrefRangeEnd = 21784, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static ObjectSpawnFinishedMessage _Read_Mirror_ObjectSpawnFinishedMessage(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_ObjectSpawnFinishedMessage_Public_Static_ObjectSpawnFinishedMessage_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(ObjectSpawnFinishedMessage*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Reads an ObjectDestroyMessage. The unbox assumes the native call returned a boxed
    /// ObjectDestroyMessage, so the pointer field used here must stay paired with this result type.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static ObjectDestroyMessage _Read_Mirror_ObjectDestroyMessage(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_ObjectDestroyMessage_Public_Static_ObjectDestroyMessage_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(ObjectDestroyMessage*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Reads an ObjectHideMessage as a copied struct. The exception check comes before the unbox,
    /// so a failed call never dereferences its result.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static ObjectHideMessage _Read_Mirror_ObjectHideMessage(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_ObjectHideMessage_Public_Static_ObjectHideMessage_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(ObjectHideMessage*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Reads an EntityStateMessage as a proxy over the returned pointer rather than as a copy.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static EntityStateMessage _Read_Mirror_EntityStateMessage(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_EntityStateMessage_Public_Static_EntityStateMessage_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return new EntityStateMessage(intPtr);
    }

    /// <summary>
    /// Writes an EntityStateMessage. The proxy's native object is unboxed so the writer routine
    /// receives the message data by address.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static void _Write_Mirror_EntityStateMessage(NetworkWriter writer, EntityStateMessage value)
    {
        IntPtr exc;
        void** obj = stackalloc void*[2]
        {
            (void*)IL2CPP.Il2CppObjectBaseToPtr(writer),
            (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(value))
        };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Write_Mirror_EntityStateMessage_Public_Static_Void_NetworkWriter_EntityStateMessage_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Reads an EntityStateMessageUnreliableBaseline and returns a new proxy around the pointer
    /// from the native call.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static EntityStateMessageUnreliableBaseline _Read_Mirror_EntityStateMessageUnreliableBaseline(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_EntityStateMessageUnreliableBaseline_Public_Static_EntityStateMessageUnreliableBaseline_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return new EntityStateMessageUnreliableBaseline(intPtr);
    }

    /// <summary>
    /// Writes an EntityStateMessageUnreliableBaseline. It uses the same two-slot layout as the
    /// other single-value writers, with the data address taken from the proxy's boxed object.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static void _Write_Mirror_EntityStateMessageUnreliableBaseline(NetworkWriter writer, EntityStateMessageUnreliableBaseline value)
    {
        IntPtr exc;
        void** obj = stackalloc void*[2]
        {
            (void*)IL2CPP.Il2CppObjectBaseToPtr(writer),
            (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(value))
        };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Write_Mirror_EntityStateMessageUnreliableBaseline_Public_Static_Void_NetworkWriter_EntityStateMessageUnreliableBaseline_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Reads an EntityStateMessageUnreliableDelta. It has its own pointer, separate from the
    /// baseline reader, though both return proxies.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static EntityStateMessageUnreliableDelta _Read_Mirror_EntityStateMessageUnreliableDelta(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_EntityStateMessageUnreliableDelta_Public_Static_EntityStateMessageUnreliableDelta_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return new EntityStateMessageUnreliableDelta(intPtr);
    }

    /// <summary>
    /// Writes an EntityStateMessageUnreliableDelta by unboxing the proxy and invoking the delta
    /// writer pointer.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static void _Write_Mirror_EntityStateMessageUnreliableDelta(NetworkWriter writer, EntityStateMessageUnreliableDelta value)
    {
        IntPtr exc;
        void** obj = stackalloc void*[2]
        {
            (void*)IL2CPP.Il2CppObjectBaseToPtr(writer),
            (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(value))
        };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Write_Mirror_EntityStateMessageUnreliableDelta_Public_Static_Void_NetworkWriter_EntityStateMessageUnreliableDelta_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Reads a NetworkPingMessage as a struct copied out of the boxed native result.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static NetworkPingMessage _Read_Mirror_NetworkPingMessage(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_NetworkPingMessage_Public_Static_NetworkPingMessage_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(NetworkPingMessage*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Reads a NetworkPongMessage the same way as the ping reader, through its own method pointer.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static NetworkPongMessage _Read_Mirror_NetworkPongMessage(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_NetworkPongMessage_Public_Static_NetworkPongMessage_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(NetworkPongMessage*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Reads a ResyncRequestMessage. The result is a managed struct copy, with the exception
    /// checked before the copy is made.
    /// </summary>
    [CallerCount(141)]
    [CachedScanResults(RefRangeStart = 21643, RefRangeEnd = 21784, XrefRangeStart = 21643, XrefRangeEnd = 21784, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static ResyncRequestMessage _Read_Mirror_ResyncRequestMessage(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_ResyncRequestMessage_Public_Static_ResyncRequestMessage_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(ResyncRequestMessage*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Reads a discovery ServerRequest. The fully qualified Mirror.Discovery name selects the type,
    /// and the result is a copy of the unboxed struct.
    /// </summary>
    [CallerCount(141)]
    [CachedScanResults(RefRangeStart = 21643, RefRangeEnd = 21784, XrefRangeStart = 21643, XrefRangeEnd = 21784, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static Mirror.Discovery.ServerRequest _Read_Mirror_Discovery_ServerRequest(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_Discovery_ServerRequest_Public_Static_ServerRequest_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(Mirror.Discovery.ServerRequest*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Reads a discovery ServerResponse, returned as a proxy over the native pointer, not as a copy
    /// like the ServerRequest.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static Mirror.Discovery.ServerResponse _Read_Mirror_Discovery_ServerResponse(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_Discovery_ServerResponse_Public_Static_ServerResponse_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return new Mirror.Discovery.ServerResponse(intPtr);
    }

    /// <summary>
    /// Writes a discovery ServerResponse. The proxy's boxed data is unboxed to an address for slot
    /// 1, following the writer in slot 0.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static void _Write_Mirror_Discovery_ServerResponse(NetworkWriter writer, Mirror.Discovery.ServerResponse value)
    {
        IntPtr exc;
        void** obj = stackalloc void*[2]
        {
            (void*)IL2CPP.Il2CppObjectBaseToPtr(writer),
            (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(value))
        };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Write_Mirror_Discovery_ServerResponse_Public_Static_Void_NetworkWriter_ServerResponse_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Reads the BasicAuthenticator request message and wraps the returned pointer in that type's
    /// proxy. This is the _0 member of the three request readers.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static Mirror.Authenticators.BasicAuthenticator.AuthRequestMessage Method_Public_Static_AuthRequestMessage_NetworkReader_0(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Static_AuthRequestMessage_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return new Mirror.Authenticators.BasicAuthenticator.AuthRequestMessage(intPtr);
    }

    /// <summary>
    /// Writes the BasicAuthenticator request message. Three overloads share this method name and
    /// differ only in the message type; this one forwards to the _0 writer pointer.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static void Method_Public_Static_Void_NetworkWriter_AuthRequestMessage_0(NetworkWriter writer, Mirror.Authenticators.BasicAuthenticator.AuthRequestMessage value)
    {
        IntPtr exc;
        void** obj = stackalloc void*[2]
        {
            (void*)IL2CPP.Il2CppObjectBaseToPtr(writer),
            (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(value))
        };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_AuthRequestMessage_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Reads the BasicAuthenticator response message through the _PDM_0 reader pointer and returns
    /// it as a proxy.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889706, XrefRangeEnd = 889709, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static Mirror.Authenticators.BasicAuthenticator.AuthResponseMessage Method_Public_Static_AuthResponseMessage_NetworkReader_PDM_0(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Static_AuthResponseMessage_NetworkReader_PDM_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return new Mirror.Authenticators.BasicAuthenticator.AuthResponseMessage(intPtr);
    }

    /// <summary>
    /// Writes the BasicAuthenticator response message through the _PDM_0 writer pointer, unboxing
    /// the proxy for slot 1.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889709, XrefRangeEnd = 889711, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static void Method_Public_Static_Void_NetworkWriter_AuthResponseMessage_PDM_0(NetworkWriter writer, Mirror.Authenticators.BasicAuthenticator.AuthResponseMessage value)
    {
        IntPtr exc;
        void** obj = stackalloc void*[2]
        {
            (void*)IL2CPP.Il2CppObjectBaseToPtr(writer),
            (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(value))
        };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_AuthResponseMessage_PDM_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Reads the DeviceAuthenticator request message through the _1 reader pointer and returns a
    /// proxy over the result.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static Mirror.Authenticators.DeviceAuthenticator.AuthRequestMessage Method_Public_Static_AuthRequestMessage_NetworkReader_1(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Static_AuthRequestMessage_NetworkReader_1, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return new Mirror.Authenticators.DeviceAuthenticator.AuthRequestMessage(intPtr);
    }

    /// <summary>
    /// Overload for the DeviceAuthenticator request message. Although the method name ends in _0,
    /// it invokes the _1 writer pointer, matching the _1 reader used for the same message type.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static void Method_Public_Static_Void_NetworkWriter_AuthRequestMessage_0(NetworkWriter writer, Mirror.Authenticators.DeviceAuthenticator.AuthRequestMessage value)
    {
        IntPtr exc;
        void** obj = stackalloc void*[2]
        {
            (void*)IL2CPP.Il2CppObjectBaseToPtr(writer),
            (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(value))
        };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_AuthRequestMessage_1, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Reads the DeviceAuthenticator response message through the _0 reader pointer. It is copied
    /// out of the box, unlike the BasicAuthenticator response, which comes back as a proxy.
    /// </summary>
    [CallerCount(141)]
    [CachedScanResults(RefRangeStart = 21643, RefRangeEnd = 21784, XrefRangeStart = 21643, XrefRangeEnd = 21784, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static Mirror.Authenticators.DeviceAuthenticator.AuthResponseMessage Method_Public_Static_AuthResponseMessage_NetworkReader_0(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Static_AuthResponseMessage_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(Mirror.Authenticators.DeviceAuthenticator.AuthResponseMessage*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Reads the UniqueNameAuthenticator request message through the _2 reader pointer and returns
    /// a proxy.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static Mirror.Authenticators.UniqueNameAuthenticator.AuthRequestMessage Method_Public_Static_AuthRequestMessage_NetworkReader_2(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Static_AuthRequestMessage_NetworkReader_2, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return new Mirror.Authenticators.UniqueNameAuthenticator.AuthRequestMessage(intPtr);
    }

    /// <summary>
    /// Overload for the UniqueNameAuthenticator request message. It invokes the _2 writer pointer,
    /// so each of the three request overloads reaches a different native routine.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static void Method_Public_Static_Void_NetworkWriter_AuthRequestMessage_0(NetworkWriter writer, Mirror.Authenticators.UniqueNameAuthenticator.AuthRequestMessage value)
    {
        IntPtr exc;
        void** obj = stackalloc void*[2]
        {
            (void*)IL2CPP.Il2CppObjectBaseToPtr(writer),
            (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(value))
        };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_AuthRequestMessage_2, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Reads the UniqueNameAuthenticator response message through the _1 reader pointer and returns
    /// a proxy.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static Mirror.Authenticators.UniqueNameAuthenticator.AuthResponseMessage Method_Public_Static_AuthResponseMessage_NetworkReader_1(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Static_AuthResponseMessage_NetworkReader_1, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return new Mirror.Authenticators.UniqueNameAuthenticator.AuthResponseMessage(intPtr);
    }

    /// <summary>
    /// Writes the UniqueNameAuthenticator response message. Despite the _0 in the method name, it
    /// invokes the _1 writer pointer, matching the _1 reader for this type.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static void Method_Public_Static_Void_NetworkWriter_AuthResponseMessage_0(NetworkWriter writer, Mirror.Authenticators.UniqueNameAuthenticator.AuthResponseMessage value)
    {
        IntPtr exc;
        void** obj = stackalloc void*[2]
        {
            (void*)IL2CPP.Il2CppObjectBaseToPtr(writer),
            (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(value))
        };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_AuthResponseMessage_1, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Reads a MultipleMatch ServerMatchMessage as a struct copied out of the boxed result.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889711, XrefRangeEnd = 889713, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static Mirror.Examples.MultipleMatch.ServerMatchMessage _Read_Mirror_Examples_MultipleMatch_ServerMatchMessage(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_Examples_MultipleMatch_ServerMatchMessage_Public_Static_ServerMatchMessage_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(Mirror.Examples.MultipleMatch.ServerMatchMessage*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Reads a ServerMatchOperation value on its own, copied from the unboxed result.
    /// </summary>
    [CallerCount(3)]
    [CachedScanResults(RefRangeStart = 480970, RefRangeEnd = 480973, XrefRangeStart = 480970, XrefRangeEnd = 480973, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static Mirror.Examples.MultipleMatch.ServerMatchOperation _Read_Mirror_Examples_MultipleMatch_ServerMatchOperation(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_Examples_MultipleMatch_ServerMatchOperation_Public_Static_ServerMatchOperation_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(Mirror.Examples.MultipleMatch.ServerMatchOperation*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Reads a MultipleMatch ClientMatchMessage. Unlike the server message, it is returned as a
    /// proxy over the native pointer.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889715, XrefRangeEnd = 889725, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static Mirror.Examples.MultipleMatch.ClientMatchMessage _Read_Mirror_Examples_MultipleMatch_ClientMatchMessage(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_Examples_MultipleMatch_ClientMatchMessage_Public_Static_ClientMatchMessage_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return new Mirror.Examples.MultipleMatch.ClientMatchMessage(intPtr);
    }

    /// <summary>
    /// Reads a ClientMatchOperation value, copied from the unboxed result.
    /// </summary>
    [CallerCount(3)]
    [CachedScanResults(RefRangeStart = 480970, RefRangeEnd = 480973, XrefRangeStart = 480970, XrefRangeEnd = 480973, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static Mirror.Examples.MultipleMatch.ClientMatchOperation _Read_Mirror_Examples_MultipleMatch_ClientMatchOperation(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_Examples_MultipleMatch_ClientMatchOperation_Public_Static_ClientMatchOperation_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(Mirror.Examples.MultipleMatch.ClientMatchOperation*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Reads an array of MatchInfo. A zero pointer from the native reader becomes null; otherwise
    /// Il2CppObjectPool.Get supplies the managed array wrapper for that native array.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889725, XrefRangeEnd = 889728, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static Il2CppStructArray<Mirror.Examples.MultipleMatch.MatchInfo> Method_Public_Static_Il2CppStructArray_1_MatchInfo_NetworkReader_PDM_0(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Static_Il2CppStructArray_1_MatchInfo_NetworkReader_PDM_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The zero check comes first, so a missing array reaches the caller as null instead of a
        // wrapper over a zero pointer.
        if (intPtr != IntPtr.Zero)
        {
            return Il2CppObjectPool.Get<Il2CppStructArray<Mirror.Examples.MultipleMatch.MatchInfo>>(intPtr);
        }
        return null;
    }

    /// <summary>
    /// Reads a single MatchInfo struct, copied from the boxed result.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889728, XrefRangeEnd = 889731, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static Mirror.Examples.MultipleMatch.MatchInfo _Read_Mirror_Examples_MultipleMatch_MatchInfo(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_Examples_MultipleMatch_MatchInfo_Public_Static_MatchInfo_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(Mirror.Examples.MultipleMatch.MatchInfo*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Reads an array of PlayerInfo. Results are handled as in the MatchInfo array reader: zero
    /// gives null, anything else goes through the object pool.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889731, XrefRangeEnd = 889734, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static Il2CppStructArray<Mirror.Examples.MultipleMatch.PlayerInfo> Method_Public_Static_Il2CppStructArray_1_PlayerInfo_NetworkReader_PDM_0(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Static_Il2CppStructArray_1_PlayerInfo_NetworkReader_PDM_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        if (intPtr != IntPtr.Zero)
        {
            return Il2CppObjectPool.Get<Il2CppStructArray<Mirror.Examples.MultipleMatch.PlayerInfo>>(intPtr);
        }
        return null;
    }

    /// <summary>
    /// Reads a single PlayerInfo struct, copied from the boxed result.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889734, XrefRangeEnd = 889737, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static Mirror.Examples.MultipleMatch.PlayerInfo _Read_Mirror_Examples_MultipleMatch_PlayerInfo(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_Examples_MultipleMatch_PlayerInfo_Public_Static_PlayerInfo_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(Mirror.Examples.MultipleMatch.PlayerInfo*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Writes a ClientMatchMessage. The proxy is unboxed so slot 1 carries the message data
    /// address.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889737, XrefRangeEnd = 889745, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static void _Write_Mirror_Examples_MultipleMatch_ClientMatchMessage(NetworkWriter writer, Mirror.Examples.MultipleMatch.ClientMatchMessage value)
    {
        IntPtr exc;
        void** obj = stackalloc void*[2]
        {
            (void*)IL2CPP.Il2CppObjectBaseToPtr(writer),
            (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(value))
        };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Write_Mirror_Examples_MultipleMatch_ClientMatchMessage_Public_Static_Void_NetworkWriter_ClientMatchMessage_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Writes an array of MatchInfo. The array is a reference object, so the plain pointer
    /// conversion passes it to the native writer directly with no unboxing, mirroring the reader
    /// that returns arrays as pooled wrappers.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889745, XrefRangeEnd = 889748, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static void Method_Public_Static_Void_NetworkWriter_Il2CppStructArray_1_MatchInfo_PDM_0(NetworkWriter writer, Il2CppStructArray<Mirror.Examples.MultipleMatch.MatchInfo> value)
    {
        IntPtr exc;
        void** obj = stackalloc void*[2]
        {
            (void*)IL2CPP.Il2CppObjectBaseToPtr(writer),
            (void*)IL2CPP.Il2CppObjectBaseToPtr(value)
        };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_Il2CppStructArray_1_MatchInfo_PDM_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Writes an array of PlayerInfo, passing the array object pointer in slot 1 as the MatchInfo
    /// array writer does.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889751, XrefRangeEnd = 889754, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static void Method_Public_Static_Void_NetworkWriter_Il2CppStructArray_1_PlayerInfo_PDM_0(NetworkWriter writer, Il2CppStructArray<Mirror.Examples.MultipleMatch.PlayerInfo> value)
    {
        IntPtr exc;
        void** obj = stackalloc void*[2]
        {
            (void*)IL2CPP.Il2CppObjectBaseToPtr(writer),
            (void*)IL2CPP.Il2CppObjectBaseToPtr(value)
        };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_Il2CppStructArray_1_PlayerInfo_PDM_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Reads a CharacterSelection CreateCharacterMessage and returns a proxy over the returned
    /// pointer.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889757, XrefRangeEnd = 889761, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static Mirror.Examples.CharacterSelection.NetworkManagerCharacterSelection.CreateCharacterMessage Method_Public_Static_CreateCharacterMessage_NetworkReader_PDM_0(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Static_CreateCharacterMessage_NetworkReader_PDM_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return new Mirror.Examples.CharacterSelection.NetworkManagerCharacterSelection.CreateCharacterMessage(intPtr);
    }

    /// <summary>
    /// Writes a CreateCharacterMessage. The nested type name places it under
    /// NetworkManagerCharacterSelection, and its data is passed by unboxed address.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889761, XrefRangeEnd = 889764, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static void Method_Public_Static_Void_NetworkWriter_CreateCharacterMessage_PDM_0(NetworkWriter writer, Mirror.Examples.CharacterSelection.NetworkManagerCharacterSelection.CreateCharacterMessage value)
    {
        IntPtr exc;
        void** obj = stackalloc void*[2]
        {
            (void*)IL2CPP.Il2CppObjectBaseToPtr(writer),
            (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(value))
        };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_CreateCharacterMessage_PDM_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Reads a ReplaceCharacterMessage and returns a proxy over the returned pointer.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889764, XrefRangeEnd = 889769, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static Mirror.Examples.CharacterSelection.NetworkManagerCharacterSelection.ReplaceCharacterMessage Method_Public_Static_ReplaceCharacterMessage_NetworkReader_PDM_0(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Static_ReplaceCharacterMessage_NetworkReader_PDM_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return new Mirror.Examples.CharacterSelection.NetworkManagerCharacterSelection.ReplaceCharacterMessage(intPtr);
    }

    /// <summary>
    /// Writes a ReplaceCharacterMessage through its own _PDM_0 writer pointer, with the proxy
    /// unboxed for slot 1.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889769, XrefRangeEnd = 889772, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static void Method_Public_Static_Void_NetworkWriter_ReplaceCharacterMessage_PDM_0(NetworkWriter writer, Mirror.Examples.CharacterSelection.NetworkManagerCharacterSelection.ReplaceCharacterMessage value)
    {
        IntPtr exc;
        void** obj = stackalloc void*[2]
        {
            (void*)IL2CPP.Il2CppObjectBaseToPtr(writer),
            (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(value))
        };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Static_Void_NetworkWriter_ReplaceCharacterMessage_PDM_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Reads a PickupsDropsChilds EquippedItem as a struct copied from the boxed result.
    /// </summary>
    [CallerCount(3)]
    [CachedScanResults(RefRangeStart = 480970, RefRangeEnd = 480973, XrefRangeStart = 480970, XrefRangeEnd = 480973, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static Mirror.Examples.PickupsDropsChilds.EquippedItem _Read_Mirror_Examples_PickupsDropsChilds_EquippedItem(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_Examples_PickupsDropsChilds_EquippedItem_Public_Static_EquippedItem_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(Mirror.Examples.PickupsDropsChilds.EquippedItem*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Reads an EquippedItemConfig as a struct copy. It uses its own pointer, separate from the
    /// EquippedItem reader.
    /// </summary>
    [CallerCount(4)]
    [CachedScanResults(RefRangeStart = 889780, RefRangeEnd = 889784, XrefRangeStart = 889778, XrefRangeEnd = 889780, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static Mirror.Examples.PickupsDropsChilds.EquippedItemConfig _Read_Mirror_Examples_PickupsDropsChilds_EquippedItemConfig(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_Examples_PickupsDropsChilds_EquippedItemConfig_Public_Static_EquippedItemConfig_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(Mirror.Examples.PickupsDropsChilds.EquippedItemConfig*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Reads a MultipleMatch MatchPlayerData struct, copied from the boxed result.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889784, XrefRangeEnd = 889787, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static Mirror.Examples.MultipleMatch.MatchPlayerData _Read_Mirror_Examples_MultipleMatch_MatchPlayerData(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_Examples_MultipleMatch_MatchPlayerData_Public_Static_MatchPlayerData_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(Mirror.Examples.MultipleMatch.MatchPlayerData*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Reads a MultipleMatch CellValue, copied from the boxed result.
    /// </summary>
    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 889788, RefRangeEnd = 889790, XrefRangeStart = 889787, XrefRangeEnd = 889788, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static Mirror.Examples.MultipleMatch.CellValue _Read_Mirror_Examples_MultipleMatch_CellValue(NetworkReader reader)
    {
        IntPtr exc;
        void** obj = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(reader) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Read_Mirror_Examples_MultipleMatch_CellValue_Public_Static_CellValue_NetworkReader_0, IntPtr.Zero, obj, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(Mirror.Examples.MultipleMatch.CellValue*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Invokes the native InitReadWriters routine. It has no parameters, and like every wrapper
    /// here it rethrows a native exception before returning.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889797, XrefRangeEnd = 892047, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static void InitReadWriters()
    {
        IntPtr exc;
        // No argument slots are needed, so the argument array pointer is null.
        void** param = null;
        // The routine returns void, so the invoke result is ignored.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_InitReadWriters_Public_Static_Void_0, IntPtr.Zero, param, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps an existing native object at the given pointer by passing it to the base
    /// Il2CppSystem.Object constructor. Since the class is abstract, this runs only through a
    /// derived type's constructor.
    /// </summary>
    public GeneratedNetworkCode(IntPtr pointer)
        : base(pointer)
    {
    }
}
