/*
 * Exposes the native EOSSessionManager component to managed code by forwarding each property and
 * method after the static constructor to its native counterpart through il2cpp_runtime_invoke. The
 * static constructor resolves the class pointer, the field handles and the method handles once,
 * and every wrapper then reuses those cached handles. Each call passes the native object pointer
 * (or zero for the static singleton getter) and a stack-allocated argument array, rethrows any
 * native exception as a managed one, and converts the returned pointer. Object results go through
 * Il2CppObjectPool, and a zero pointer comes back as null. The members cover the singleton, the
 * session code and host id, lifecycle hooks, code generation, and session search and connect
 * calls.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Cysharp.Threading.Tasks;
using Epic.OnlineServices;
using Il2CppSystem.Collections.Generic;
using Il2CppSystem.Threading.Tasks;
using UnityEngine;

public partial class EOSSessionManager : MonoBehaviour
{
	/// <summary>
	/// Native field handles, each filled once by the static constructor from its field name and
	/// readonly afterwards.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_JOIN_ATTRIBUTE_NAME;

	/// <summary>
	/// The handle is looked up by the exact string HOST_ID_ATTRITUBE, so renaming it here without
	/// matching the native field name would break the lookup.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_HOST_ID_ATTRITUBE;

	private static readonly IntPtr NativeFieldInfoPtr_WORLD_NAME_ATTRIBUTE;

	private static readonly IntPtr NativeFieldInfoPtr_USER_NAME_ATTRIBUTE;

	private static readonly IntPtr NativeFieldInfoPtr_CROSSPLAY_ATTRIBUTE;

	private static readonly IntPtr NativeFieldInfoPtr_PLATFORM_ATTRIBUTE;

	private static readonly IntPtr NativeFieldInfoPtr_UNIQUE_GAMECODE_MAX_ATTEMPTS;

	private static readonly IntPtr NativeFieldInfoPtr_instance;

	private static readonly IntPtr NativeFieldInfoPtr_hostingSession;

	private static readonly IntPtr NativeFieldInfoPtr_currentSessionCode;

	private static readonly IntPtr NativeFieldInfoPtr_onSessionCodeCreated;

	private static readonly IntPtr NativeFieldInfoPtr_onSessionFoundRequestResponse;

	private static readonly IntPtr NativeFieldInfoPtr_OnSessionDisconnect;

	private static readonly IntPtr NativeFieldInfoPtr_sessionHostId;

	/// <summary>
	/// Native method handles, resolved by metadata token rather than by name; each wrapper below
	/// invokes exactly one of them.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_Instance_Public_Static_get_EOSSessionManager_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_CurrentSessionCode_Public_get_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_SessionHostId_Public_get_ProductUserId_0;

	private static readonly IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_OnDestroy_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_GenerateGameCode_Public_UniTask_0;

	private static readonly IntPtr NativeMethodInfoPtr_GenerateCode_Private_Il2CppStructArray_1_Char_0;

	private static readonly IntPtr NativeMethodInfoPtr_CreateSession_Private_Void_String_String_String_Boolean_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_ClearCode_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_CreateSessionIfNotCreated_Public_Void_String_String_String_Boolean_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_FindFriendsSessions_Public_Task_1_List_1_HouseSessionInfo_List_1_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_FindAllPublicSessions_Public_Task_1_List_1_HouseSessionInfo_0;

	private static readonly IntPtr NativeMethodInfoPtr_FindSessionAndConnectByCode_Public_Void_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_IsSessionExistByCode_Public_Task_1_Boolean_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_IsSessionExistByUser_Public_Task_1_Boolean_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_DestroySession_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_ConvertToHouseSessionInfo_Private_HouseSessionInfo_SessionDetails_SessionDetailsInfo_0;

	private static readonly IntPtr NativeMethodInfoPtr_TryGetStringAttribute_Private_Static_String_SessionDetails_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_TryGetBoolAttribute_Private_Static_Nullable_1_Boolean_SessionDetails_String_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	static EOSSessionManager()
	{
		// Resolves the class from the Mirror.Transports.dll image with an empty namespace and
		// stores it in the shared pointer store; every lookup below reads this pointer, so it must
		// be set first.
		Il2CppClassPointerStore<EOSSessionManager>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Transports.dll", "", "EOSSessionManager");
		// Runs the native class's static initialization before any field or method handle is used,
		// so its static state exists by the time a wrapper calls into it.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<EOSSessionManager>.NativeClassPtr);
		IntPtr classPtr = Il2CppClassPointerStore<EOSSessionManager>.NativeClassPtr;
		// Field handles are found by name, so each string must match the native field's spelling
		// exactly.
		NativeFieldInfoPtr_JOIN_ATTRIBUTE_NAME = IL2CPP.GetIl2CppField(classPtr, "JOIN_ATTRIBUTE_NAME");
		NativeFieldInfoPtr_HOST_ID_ATTRITUBE = IL2CPP.GetIl2CppField(classPtr, "HOST_ID_ATTRITUBE");
		NativeFieldInfoPtr_WORLD_NAME_ATTRIBUTE = IL2CPP.GetIl2CppField(classPtr, "WORLD_NAME_ATTRIBUTE");
		NativeFieldInfoPtr_USER_NAME_ATTRIBUTE = IL2CPP.GetIl2CppField(classPtr, "USER_NAME_ATTRIBUTE");
		NativeFieldInfoPtr_CROSSPLAY_ATTRIBUTE = IL2CPP.GetIl2CppField(classPtr, "CROSSPLAY_ATTRIBUTE");
		NativeFieldInfoPtr_PLATFORM_ATTRIBUTE = IL2CPP.GetIl2CppField(classPtr, "PLATFORM_ATTRIBUTE");
		NativeFieldInfoPtr_UNIQUE_GAMECODE_MAX_ATTEMPTS = IL2CPP.GetIl2CppField(classPtr, "UNIQUE_GAMECODE_MAX_ATTEMPTS");
		NativeFieldInfoPtr_instance = IL2CPP.GetIl2CppField(classPtr, "instance");
		NativeFieldInfoPtr_hostingSession = IL2CPP.GetIl2CppField(classPtr, "hostingSession");
		NativeFieldInfoPtr_currentSessionCode = IL2CPP.GetIl2CppField(classPtr, "currentSessionCode");
		NativeFieldInfoPtr_onSessionCodeCreated = IL2CPP.GetIl2CppField(classPtr, "onSessionCodeCreated");
		NativeFieldInfoPtr_onSessionFoundRequestResponse = IL2CPP.GetIl2CppField(classPtr, "onSessionFoundRequestResponse");
		NativeFieldInfoPtr_OnSessionDisconnect = IL2CPP.GetIl2CppField(classPtr, "OnSessionDisconnect");
		NativeFieldInfoPtr_sessionHostId = IL2CPP.GetIl2CppField(classPtr, "sessionHostId");
		// Method handles are found by token, so a method's handle follows its token, not its name;
		// both have to stay paired with the right wrapper.
		NativeMethodInfoPtr_get_Instance_Public_Static_get_EOSSessionManager_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663393);
		NativeMethodInfoPtr_get_CurrentSessionCode_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663394);
		NativeMethodInfoPtr_get_SessionHostId_Public_get_ProductUserId_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663395);
		NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663396);
		NativeMethodInfoPtr_OnDestroy_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663397);
		NativeMethodInfoPtr_GenerateGameCode_Public_UniTask_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663398);
		NativeMethodInfoPtr_GenerateCode_Private_Il2CppStructArray_1_Char_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663399);
		NativeMethodInfoPtr_CreateSession_Private_Void_String_String_String_Boolean_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663400);
		NativeMethodInfoPtr_ClearCode_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663401);
		NativeMethodInfoPtr_CreateSessionIfNotCreated_Public_Void_String_String_String_Boolean_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663402);
		NativeMethodInfoPtr_FindFriendsSessions_Public_Task_1_List_1_HouseSessionInfo_List_1_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663403);
		NativeMethodInfoPtr_FindAllPublicSessions_Public_Task_1_List_1_HouseSessionInfo_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663404);
		NativeMethodInfoPtr_FindSessionAndConnectByCode_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663405);
		NativeMethodInfoPtr_IsSessionExistByCode_Public_Task_1_Boolean_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663406);
		NativeMethodInfoPtr_IsSessionExistByUser_Public_Task_1_Boolean_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663407);
		NativeMethodInfoPtr_DestroySession_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663408);
		NativeMethodInfoPtr_ConvertToHouseSessionInfo_Private_HouseSessionInfo_SessionDetails_SessionDetailsInfo_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663409);
		NativeMethodInfoPtr_TryGetStringAttribute_Private_Static_String_SessionDetails_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663410);
		NativeMethodInfoPtr_TryGetBoolAttribute_Private_Static_Nullable_1_Boolean_SessionDetails_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663411);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663412);
	}

	public static unsafe EOSSessionManager Instance
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655713, XrefRangeEnd = 655714, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// The native runtime writes an exception object pointer here if the invoked method
			// throws; it starts as zero so that no exception reads as zero.
			IntPtr exc = IntPtr.Zero;
			// The getter is static, so the instance argument is IntPtr.Zero and there are no
			// parameters, hence the null argument array.
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(EOSSessionManager.NativeMethodInfoPtr_get_Instance_Public_Static_get_EOSSessionManager_0, IntPtr.Zero, (void**)null, ref exc);
			// Turns a non-zero native exception pointer into a thrown managed exception before the
			// return value is used.
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// A zero pointer means the native singleton is unset, and it maps to null instead of a
			// wrapper around nothing.
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			// The pool hands back a managed wrapper for this native object pointer.
			return Il2CppObjectPool.Get<EOSSessionManager>(intPtr);
		}
	}

	public unsafe string CurrentSessionCode
	{
		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 439, RefRangeEnd = 442, XrefRangeStart = 439, XrefRangeEnd = 442, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// Throws early if this wrapper has no native object behind it; the same call in the
			// invoke line repeats this check and yields the pointer passed as the instance.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = IntPtr.Zero;
			// The getter takes no parameters, so the argument array is null and only the instance
			// pointer is passed.
			IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(EOSSessionManager.NativeMethodInfoPtr_get_CurrentSessionCode_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// Converts the returned native string into a managed string.
			return IL2CPP.Il2CppStringToManaged(ptr);
		}
	}

	public unsafe ProductUserId SessionHostId
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = IntPtr.Zero;
			// Reads the host id from the native object; the result is an object pointer, not a
			// value.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(EOSSessionManager.NativeMethodInfoPtr_get_SessionHostId_Public_get_ProductUserId_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// A zero pointer, meaning no host id, returns null rather than a pooled wrapper.
			if (intPtr2 == IntPtr.Zero)
			{
				return null;
			}
			return Il2CppObjectPool.Get<ProductUserId>(intPtr2);
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655714, XrefRangeEnd = 655731, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Awake()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = IntPtr.Zero;
		// Invokes the native Awake body on this object with no arguments; calling it from managed
		// code runs the same native logic again.
		IL2CPP.il2cpp_runtime_invoke(EOSSessionManager.NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655731, XrefRangeEnd = 655739, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void OnDestroy()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = IntPtr.Zero;
		// Invokes the native OnDestroy body on this object; any native exception surfaces through
		// the next line.
		IL2CPP.il2cpp_runtime_invoke(EOSSessionManager.NativeMethodInfoPtr_OnDestroy_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655739, XrefRangeEnd = 655741, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe UniTask GenerateGameCode()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = IntPtr.Zero;
		// The native method returns a task value rather than a pooled object, so the pointer is
		// handed straight to the UniTask constructor.
		IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(EOSSessionManager.NativeMethodInfoPtr_GenerateGameCode_Public_UniTask_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// Unlike the object-returning wrappers, there is no zero-pointer check before the UniTask
		// is built from the returned pointer.
		return new UniTask(ptr);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe Il2CppStructArray<char> GenerateCode()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = IntPtr.Zero;
		// The native method returns a char array object; the wrapper reads it as an
		// Il2CppStructArray so its elements map to managed chars.
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(EOSSessionManager.NativeMethodInfoPtr_GenerateCode_Private_Il2CppStructArray_1_Char_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// A zero pointer returns null, so callers must check for null before reading characters.
		if (intPtr2 == IntPtr.Zero)
		{
			return null;
		}
		return Il2CppObjectPool.Get<Il2CppStructArray<char>>(intPtr2);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655796, XrefRangeEnd = 655797, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void ClearCode()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = IntPtr.Zero;
		// Invokes the native ClearCode on this object with no arguments and discards the void
		// result.
		IL2CPP.il2cpp_runtime_invoke(EOSSessionManager.NativeMethodInfoPtr_ClearCode_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655799, XrefRangeEnd = 655802, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe Task<List<HouseSessionInfo>> FindFriendsSessions(List<string> friendCodes)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = IntPtr.Zero;
		// One slot per native parameter; the stack memory only has to last for the synchronous
		// invoke call below.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(friendCodes);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(EOSSessionManager.NativeMethodInfoPtr_FindFriendsSessions_Public_Task_1_List_1_HouseSessionInfo_List_1_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// A zero pointer from the native call yields null instead of a task, so callers should
		// check the result before awaiting it.
		if (intPtr == IntPtr.Zero)
		{
			return null;
		}
		// The result is Il2CppSystem's Task type from the using directives, not
		// System.Threading.Tasks, and is wrapped through the object pool.
		return Il2CppObjectPool.Get<Task<List<HouseSessionInfo>>>(intPtr);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655802, XrefRangeEnd = 655805, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe Task<List<HouseSessionInfo>> FindAllPublicSessions()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = IntPtr.Zero;
		// Takes no parameters, so only the instance pointer goes to the native call.
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(EOSSessionManager.NativeMethodInfoPtr_FindAllPublicSessions_Public_Task_1_List_1_HouseSessionInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		if (intPtr2 == IntPtr.Zero)
		{
			// A zero pointer returns null rather than a task wrapper.
			return null;
		}
		return Il2CppObjectPool.Get<Task<List<HouseSessionInfo>>>(intPtr2);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655805, XrefRangeEnd = 655824, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void FindSessionAndConnectByCode(string code)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = IntPtr.Zero;
		// Single-slot argument array for the one string parameter.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(code);
		// The native method returns void, so the invoke result is ignored and only the exception
		// pointer is checked afterwards.
		IL2CPP.il2cpp_runtime_invoke(EOSSessionManager.NativeMethodInfoPtr_FindSessionAndConnectByCode_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Returns a task that resolves to whether a session with this code exists.
	/// The native form; IsSessionExistByCode (EOSSessionManager.Sessions.cs) is the C# one.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655824, XrefRangeEnd = 655826, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe Task<bool> IsSessionExistByCodeNative(string code)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = IntPtr.Zero;
		// Single-slot argument array holding the native form of the code string.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(code);
		// Invokes the handle resolved under the name IsSessionExistByCode, passing this object and
		// the converted code.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(EOSSessionManager.NativeMethodInfoPtr_IsSessionExistByCode_Public_Task_1_Boolean_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// A zero pointer yields null, so the caller gets no task at all rather than one resolving
		// to false.
		if (intPtr == IntPtr.Zero)
		{
			return null;
		}
		// Wraps the native task through the object pool; its result is read as a boolean.
		return Il2CppObjectPool.Get<Task<bool>>(intPtr);
	}
}
