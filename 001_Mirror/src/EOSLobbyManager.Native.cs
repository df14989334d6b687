/*
 * Binds EOSLobbyManager to its native class in the IL2CPP runtime by resolving handles once, in
 * static constructors. The outer static constructor finds the class in Mirror.Transports.dll and
 * initialises it. It then looks up three fields by name and each method by name, return type text
 * and parameter type texts, keeping every handle in a static readonly field. The nested
 * _RecoverEOSLobby_d__48 finds its class from the outer class pointer held in
 * Il2CppClassPointerStore, so its lookup depends on the outer static constructor having stored
 * that pointer. The instance constructors either create a new native object or wrap an existing
 * one.
 */
using System;
using Il2CppInterop.Runtime;
using UnityEngine;

/// <summary>
/// The native handles of EOSLobbyManager: its class, the 22 methods and 3 fields
/// its wrappers use (EOSLobbyManager.Methods.cs, EOSLobbyManager.CallbacksAndFields.cs), and the handles of two nested types. There are no
/// metadata tokens for these, so the methods are looked up by name and signature.
/// </summary>
public partial class EOSLobbyManager : MonoBehaviour
{
    /// <summary>
    /// Type names as the native method signatures spell them; LobbyInfo is written without a
    /// namespace, and the lookups below match it that way.
    /// </summary>
    private const string LobbyInfoType = "LobbyInfo";
    private const string UniTaskType = "Cysharp.Threading.Tasks.UniTask";
    private const string UniTaskVoidType = "Cysharp.Threading.Tasks.UniTaskVoid";
    private const string VoidType = "System.Void";
    private const string StringType = "System.String";
    /// <summary>
    /// Generic types are written with their arguments in angle brackets; this text is reused inside
    /// the Task&lt;...&gt; return types of FindFriendsLobbies and FindPublicLobbies.
    /// </summary>
    private const string LobbyListType = "System.Collections.Generic.List<LobbyInfo>";

    /// <summary>
    /// Field handles, each set once in the static constructor from the native field of the same
    /// name.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_lobbyHostId;
    private static readonly IntPtr NativeFieldInfoPtr_platformId;
    private static readonly IntPtr NativeFieldInfoPtr_currentLobbyInfo;

    /// <summary>
    /// Method handles, each found in the static constructor by native name and by the exact type
    /// texts of its return value and parameters, so those texts must match the native signature.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_LobbyHostId_Public_get_ProductUserId_0;
    private static readonly IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_OnDestroy_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_ClearCodeAndLobby_Public_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_GenerateGameCode_Public_UniTask_0;
    private static readonly IntPtr NativeMethodInfoPtr_GenerateCode_Private_Il2CppStructArray_1_Char_0;
    private static readonly IntPtr NativeMethodInfoPtr_LeaveLobby_Public_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_CreateLobby_Private_UniTask_LobbyInfo_0;
    private static readonly IntPtr NativeMethodInfoPtr_DestroyCurrentLobby_Public_UniTask_0;
    private static readonly IntPtr NativeMethodInfoPtr_DestroyLobby_Public_UniTask_LobbyInfo_0;
    private static readonly IntPtr NativeMethodInfoPtr_DestroyMemberLobby_Public_UniTaskVoid_0;
    private static readonly IntPtr NativeMethodInfoPtr_FeedUpdateAttributes_Private_Void_LobbyModification_LobbyInfo_0;
    private static readonly IntPtr NativeMethodInfoPtr_UpdateAttribute_Private_Void_LobbyModification_String_String_0;
    private static readonly IntPtr NativeMethodInfoPtr_CleanupLobbyIfDangling_Public_UniTask_0;
    private static readonly IntPtr NativeMethodInfoPtr_DestroyLobbyList_Private_UniTask_List_1_LobbyInfo_0;
    private static readonly IntPtr NativeMethodInfoPtr_CreateLobbyIfNotCreated_Public_UniTask_LobbyInfo_0;
    private static readonly IntPtr NativeMethodInfoPtr_CheckForInternetConnection_Private_UniTask_1_Boolean_0;
    private static readonly IntPtr NativeMethodInfoPtr_FindFriendsLobbies_Public_Task_1_List_1_LobbyInfo_List_1_String_0;
    private static readonly IntPtr NativeMethodInfoPtr_FindPublicLobbies_Public_Task_1_List_1_LobbyInfo_0;
    private static readonly IntPtr NativeMethodInfoPtr_FindLobbyAndConnectByCode_Public_UniTaskVoid_String_0;
    private static readonly IntPtr NativeMethodInfoPtr_FindLobbyByCode_Private_UniTask_1_LobbyInfo_String_0;
    private static readonly IntPtr NativeMethodInfoPtr_HandleCancel_Private_Boolean_0;

    static EOSLobbyManager()
    {
        // Set first: the nested types' static constructors read it.
        Il2CppClassPointerStore<EOSLobbyManager>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Transports.dll", "", "EOSLobbyManager");
        // Runs the native class's static initialisation before any of its fields or methods are
        // looked up.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<EOSLobbyManager>.NativeClassPtr);
        IntPtr classPtr = Il2CppClassPointerStore<EOSLobbyManager>.NativeClassPtr;
        NativeFieldInfoPtr_lobbyHostId = IL2CPP.GetIl2CppField(classPtr, "lobbyHostId");
        NativeFieldInfoPtr_platformId = IL2CPP.GetIl2CppField(classPtr, "platformId");
        NativeFieldInfoPtr_currentLobbyInfo = IL2CPP.GetIl2CppField(classPtr, "currentLobbyInfo");
        // The LobbyHostId getter is looked up by its accessor name get_LobbyHostId, with its
        // return type fully qualified.
        NativeMethodInfoPtr_get_LobbyHostId_Public_get_ProductUserId_0 = IL2CPP.GetIl2CppMethod(classPtr, false, "get_LobbyHostId", "Epic.OnlineServices.ProductUserId");
        // The false argument marks a non-generic method; every lookup in this constructor passes
        // false.
        NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethod(classPtr, false, "Awake", VoidType);
        NativeMethodInfoPtr_OnDestroy_Private_Void_0 = IL2CPP.GetIl2CppMethod(classPtr, false, "OnDestroy", VoidType);
        NativeMethodInfoPtr_ClearCodeAndLobby_Public_Void_0 = IL2CPP.GetIl2CppMethod(classPtr, false, "ClearCodeAndLobby", VoidType);
        NativeMethodInfoPtr_GenerateGameCode_Public_UniTask_0 = IL2CPP.GetIl2CppMethod(classPtr, false, "GenerateGameCode", UniTaskType);
        // An array return type is matched as its element type name followed by [].
        NativeMethodInfoPtr_GenerateCode_Private_Il2CppStructArray_1_Char_0 = IL2CPP.GetIl2CppMethod(classPtr, false, "GenerateCode", "System.Char[]");
        NativeMethodInfoPtr_LeaveLobby_Public_Void_0 = IL2CPP.GetIl2CppMethod(classPtr, false, "LeaveLobby", VoidType);
        // Parameter type texts follow the return type, in parameter order; CreateLobby takes one
        // LobbyInfo.
        NativeMethodInfoPtr_CreateLobby_Private_UniTask_LobbyInfo_0 = IL2CPP.GetIl2CppMethod(classPtr, false, "CreateLobby", UniTaskType, LobbyInfoType);
        NativeMethodInfoPtr_DestroyCurrentLobby_Public_UniTask_0 = IL2CPP.GetIl2CppMethod(classPtr, false, "DestroyCurrentLobby", UniTaskType);
        NativeMethodInfoPtr_DestroyLobby_Public_UniTask_LobbyInfo_0 = IL2CPP.GetIl2CppMethod(classPtr, false, "DestroyLobby", UniTaskType, LobbyInfoType);
        NativeMethodInfoPtr_DestroyMemberLobby_Public_UniTaskVoid_0 = IL2CPP.GetIl2CppMethod(classPtr, false, "DestroyMemberLobby", UniTaskVoidType);
        NativeMethodInfoPtr_FeedUpdateAttributes_Private_Void_LobbyModification_LobbyInfo_0 = IL2CPP.GetIl2CppMethod(classPtr, false, "FeedUpdateAttributes", VoidType, "Epic.OnlineServices.Lobby.LobbyModification", LobbyInfoType);
        // UpdateAttribute takes a LobbyModification and then two strings, so StringType is passed
        // twice.
        NativeMethodInfoPtr_UpdateAttribute_Private_Void_LobbyModification_String_String_0 = IL2CPP.GetIl2CppMethod(classPtr, false, "UpdateAttribute", VoidType, "Epic.OnlineServices.Lobby.LobbyModification", StringType, StringType);
        NativeMethodInfoPtr_CleanupLobbyIfDangling_Public_UniTask_0 = IL2CPP.GetIl2CppMethod(classPtr, false, "CleanupLobbyIfDangling", UniTaskType);
        NativeMethodInfoPtr_DestroyLobbyList_Private_UniTask_List_1_LobbyInfo_0 = IL2CPP.GetIl2CppMethod(classPtr, false, "DestroyLobbyList", UniTaskType, LobbyListType);
        NativeMethodInfoPtr_CreateLobbyIfNotCreated_Public_UniTask_LobbyInfo_0 = IL2CPP.GetIl2CppMethod(classPtr, false, "CreateLobbyIfNotCreated", UniTaskType, LobbyInfoType);
        // A generic UniTask return is written by appending its argument, giving
        // Cysharp.Threading.Tasks.UniTask<System.Boolean>.
        NativeMethodInfoPtr_CheckForInternetConnection_Private_UniTask_1_Boolean_0 = IL2CPP.GetIl2CppMethod(classPtr, false, "CheckForInternetConnection", UniTaskType + "<System.Boolean>");
        // The return text expands to
        // System.Threading.Tasks.Task<System.Collections.Generic.List<LobbyInfo>>; the single
        // parameter is a list of strings.
        NativeMethodInfoPtr_FindFriendsLobbies_Public_Task_1_List_1_LobbyInfo_List_1_String_0 = IL2CPP.GetIl2CppMethod(classPtr, false, "FindFriendsLobbies", "System.Threading.Tasks.Task<" + LobbyListType + ">", "System.Collections.Generic.List<System.String>");
        NativeMethodInfoPtr_FindPublicLobbies_Public_Task_1_List_1_LobbyInfo_0 = IL2CPP.GetIl2CppMethod(classPtr, false, "FindPublicLobbies", "System.Threading.Tasks.Task<" + LobbyListType + ">");
        NativeMethodInfoPtr_FindLobbyAndConnectByCode_Public_UniTaskVoid_String_0 = IL2CPP.GetIl2CppMethod(classPtr, false, "FindLobbyAndConnectByCode", UniTaskVoidType, StringType);
        NativeMethodInfoPtr_FindLobbyByCode_Private_UniTask_1_LobbyInfo_String_0 = IL2CPP.GetIl2CppMethod(classPtr, false, "FindLobbyByCode", UniTaskType + "<LobbyInfo>", StringType);
        // HandleCancel takes no parameters and returns System.Boolean.
        NativeMethodInfoPtr_HandleCancel_Private_Boolean_0 = IL2CPP.GetIl2CppMethod(classPtr, false, "HandleCancel", "System.Boolean");
    }

    /// <summary>A new native object of the class (the engine adds components this way).</summary>
    public EOSLobbyManager()
    {
    }

    /// <summary>Wraps a native object that already exists.</summary>
    public EOSLobbyManager(IntPtr pointer) : base(pointer)
    {
    }

    public sealed partial class __c__DisplayClass55_0 : Il2CppSystem.Object
    {
        /// <summary>
        /// Handle named after the nested class's native field codes.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_codes;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr__GetAvailableLobbyCodeFromList_b__0_Internal_Void_LobbySearch_0;
    }

    public sealed partial class _RecoverEOSLobby_d__48 : Il2CppSystem.ValueType
    {
        /// <summary>
        /// Handles of the native fields &lt;&gt;u__1 and &lt;&gt;u__2 of this nested type, set in
        /// its static constructor.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr___u__1;

        private static readonly IntPtr NativeFieldInfoPtr___u__2;

        static _RecoverEOSLobby_d__48()
        {
            // The native nested type is named <RecoverEOSLobby>d__48, which is not a legal C#
            // identifier, so the wrapper class has a different name and the lookup passes the
            // native one.
            Il2CppClassPointerStore<_RecoverEOSLobby_d__48>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<EOSLobbyManager>.NativeClassPtr, "<RecoverEOSLobby>d__48");
            // Initialises the nested class before its field handles are resolved.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_RecoverEOSLobby_d__48>.NativeClassPtr);
            NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_RecoverEOSLobby_d__48>.NativeClassPtr, "<>u__1");
            NativeFieldInfoPtr___u__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_RecoverEOSLobby_d__48>.NativeClassPtr, "<>u__2");
        }

        /// <summary>A fresh native box of the state machine, its fields zero.</summary>
        public _RecoverEOSLobby_d__48() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<_RecoverEOSLobby_d__48>.NativeClassPtr))
        {
        }

        /// <summary>
        /// Wraps an existing native object of this nested type, given by its pointer.
        /// </summary>
        public _RecoverEOSLobby_d__48(IntPtr pointer) : base(pointer)
        {
        }
    }
}
