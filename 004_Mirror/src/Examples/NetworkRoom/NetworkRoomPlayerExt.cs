/*
 * Lets managed code drive a native IL2CPP room-player object: the static constructor resolves the
 * class from Mirror.Examples.dll and caches method handles by metadata token, and each wrapper
 * forwards its call into the runtime. The overrides look up the object's own implementation with
 * il2cpp_object_get_virtual_method before invoking, so a further-derived native override runs,
 * while the constructor invokes its handle directly. Every call collects a native exception
 * pointer and rethrows it as a managed exception once the invoke returns. The pointer constructor
 * binds an existing native object to a wrapper without allocating.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using System;

namespace Mirror.Examples.NetworkRoom;

public class NetworkRoomPlayerExt : NetworkRoomPlayer
{
	static NetworkRoomPlayerExt()
	{
		// The class pointer must be set first, because every method lookup below and
		// il2cpp_object_new in the parameterless constructor use it. Running class init readies
		// the native static state before any method is invoked.
		Il2CppClassPointerStore<NetworkRoomPlayerExt>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.NetworkRoom", "NetworkRoomPlayerExt");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NetworkRoomPlayerExt>.NativeClassPtr);
		// Handles are fetched by metadata token, not by name, so each token must belong to the
		// named method in the loaded assembly.
		NativeMethodInfoPtr_OnStartClient_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkRoomPlayerExt>.NativeClassPtr, 100663940);
		NativeMethodInfoPtr_OnClientEnterRoom_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkRoomPlayerExt>.NativeClassPtr, 100663941);
		NativeMethodInfoPtr_OnClientExitRoom_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkRoomPlayerExt>.NativeClassPtr, 100663942);
		NativeMethodInfoPtr_IndexChanged_Public_Virtual_Void_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkRoomPlayerExt>.NativeClassPtr, 100663943);
		NativeMethodInfoPtr_ReadyStateChanged_Public_Virtual_Void_Boolean_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkRoomPlayerExt>.NativeClassPtr, 100663944);
		NativeMethodInfoPtr_OnGUI_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkRoomPlayerExt>.NativeClassPtr, 100663945);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkRoomPlayerExt>.NativeClassPtr, 100663946);
		NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkRoomPlayerExt>.NativeClassPtr, 100663947);
	}

	/// <summary>
	/// Holds the base-declared slot of OnStartClient; the wrapper resolves it against the object's
	/// runtime class on each call.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_OnStartClient_Public_Virtual_Void_0;

	[CallerCount(9823), CachedScanResults(RefRangeStart = 4308, RefRangeEnd = 14131, XrefRangeStart = 4308, XrefRangeEnd = 14131, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void OnStartClient()
	{
		// Called only for its non-null check on the native pointer; the result is discarded and
		// the pointer is fetched again for the invoke.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		// Dispatching through the object pointer picks the most-derived native override rather
		// than this class's body; the null argument array means the method takes no parameters.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnStartClient_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
		// A non-zero exception pointer becomes a managed exception here, so a failure inside the
		// native callback is not silently lost.
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	private static readonly IntPtr NativeMethodInfoPtr_OnClientEnterRoom_Public_Virtual_Void_0;

	[CallerCount(9823), CachedScanResults(RefRangeStart = 4308, RefRangeEnd = 14131, XrefRangeStart = 4308, XrefRangeEnd = 14131, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void OnClientEnterRoom()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnClientEnterRoom_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	private static readonly IntPtr NativeMethodInfoPtr_OnClientExitRoom_Public_Virtual_Void_0;

	[CallerCount(9823), CachedScanResults(RefRangeStart = 4308, RefRangeEnd = 14131, XrefRangeStart = 4308, XrefRangeEnd = 14131, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void OnClientExitRoom()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnClientExitRoom_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	private static readonly IntPtr NativeMethodInfoPtr_IndexChanged_Public_Virtual_Void_Int32_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_ReadyStateChanged_Public_Virtual_Void_Boolean_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_OnGUI_Public_Virtual_Void_0;

	/// <summary>
	/// Unlike PlayerScore.OnGUI, this one is an override and dispatches virtually, like the room
	/// callbacks above.
	/// </summary>
	[CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 879921, XrefRangeEnd = 879922, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void OnGUI()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnGUI_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	[CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 879922, XrefRangeEnd = 879926, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe NetworkRoomPlayerExt() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NetworkRoomPlayerExt>.NativeClassPtr))
	{
		IntPtr intPtr;
		// The native constructor is invoked through its cached handle directly, with no virtual
		// lookup.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	private static readonly IntPtr NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0;

	[CallerCount(12), CachedScanResults(RefRangeStart = 21631, RefRangeEnd = 21643, XrefRangeStart = 21631, XrefRangeEnd = 21643, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override bool Weaved()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
		// The runtime returns the bool boxed; unboxing yields a pointer to the payload, which is
		// read as a bool.
		return *(bool*)((void*)IL2CPP.il2cpp_object_unbox(intPtr2));
	}

	/// <summary>
	/// Binds a pointer already obtained from the runtime, without allocating or running the native
	/// constructor.
	/// </summary>
	public NetworkRoomPlayerExt(IntPtr pointer) : base(pointer)
	{
	}
}
