/*
 * Exposes a native PlayerScore network behaviour to managed code: the static constructor resolves
 * the class, two field handles and a set of method handles, and the members then either read
 * object memory or forward calls into the runtime. The index and score properties read and write
 * the object's memory directly at the offset the runtime reports for each field, while
 * Networkindex and Networkscore invoke the native getters and unbox the results. OnGUI and the
 * getters invoke their cached handles directly, and only Weaved dispatches virtually. The field
 * handles must be resolved before any index or score access, which the static constructor ensures.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Common.Attributes;
using System;

namespace Mirror.Examples.NetworkRoom;

public class PlayerScore : NetworkBehaviour
{
	static PlayerScore()
	{
		Il2CppClassPointerStore<PlayerScore>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.NetworkRoom", "PlayerScore");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PlayerScore>.NativeClassPtr);
		// Fields are looked up by name, whereas methods below are looked up by metadata token.
		NativeFieldInfoPtr_index = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerScore>.NativeClassPtr, "index");
		NativeFieldInfoPtr_score = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerScore>.NativeClassPtr, "score");
		NativeMethodInfoPtr_OnGUI_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerScore>.NativeClassPtr, 100663948);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerScore>.NativeClassPtr, 100663949);
		NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerScore>.NativeClassPtr, 100663950);
		NativeMethodInfoPtr_get_Networkindex_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerScore>.NativeClassPtr, 100663951);
		NativeMethodInfoPtr_set_Networkindex_Public_set_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerScore>.NativeClassPtr, 100663952);
		NativeMethodInfoPtr_get_Networkscore_Public_get_UInt32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerScore>.NativeClassPtr, 100663953);
		NativeMethodInfoPtr_set_Networkscore_Public_set_Void_UInt32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerScore>.NativeClassPtr, 100663954);
		NativeMethodInfoPtr_SerializeSyncVars_Public_Virtual_Void_NetworkWriter_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerScore>.NativeClassPtr, 100663955);
		NativeMethodInfoPtr_DeserializeSyncVars_Public_Virtual_Void_NetworkReader_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerScore>.NativeClassPtr, 100663956);
	}

	private static readonly IntPtr NativeMethodInfoPtr_OnGUI_Private_Void_0;

	[CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 879926, XrefRangeEnd = 879939, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void OnGUI()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		// The cached handle is invoked with no virtual lookup, so a further-derived native
		// override would not be chosen; this fits the method not being an override here.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnGUI_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	[CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe PlayerScore() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PlayerScore>.NativeClassPtr))
	{
		IntPtr intPtr;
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
		// Unboxes the returned bool and reads its payload.
		return *(bool*)((void*)IL2CPP.il2cpp_object_unbox(intPtr2));
	}

	private static readonly IntPtr NativeMethodInfoPtr_get_Networkindex_Public_get_Int32_0;

	public unsafe int Networkindex
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			// Goes through the native getter rather than the raw field, so any logic in that
			// getter runs; the boxed Int32 result is unboxed and dereferenced.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Networkindex_Public_get_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(int*)((void*)IL2CPP.il2cpp_object_unbox(intPtr2));
		}
	}

	private static readonly IntPtr NativeMethodInfoPtr_get_Networkscore_Public_get_UInt32_0;

	public unsafe uint Networkscore
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Networkscore_Public_get_UInt32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// Read as uint to match the native UInt32 return; a native 4294967295 comes back
			// unchanged rather than as -1.
			return *(uint*)((void*)IL2CPP.il2cpp_object_unbox(intPtr2));
		}
	}

	/// <summary>
	/// Binds an existing native object without allocating or running the native constructor.
	/// </summary>
	public PlayerScore(IntPtr pointer) : base(pointer)
	{
	}

	public unsafe int index
	{
		get
		{
			// Each access asks the runtime for the field's byte offset and adds it to the object's
			// start; with an offset of 32, the four bytes 32 past the start are read. Writing
			// through the setter changes the field in place without calling the native
			// set_Networkindex.
			IntPtr value = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_index));
			return *(int*)((void*)value);
		}
		set
		{
			*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_index)) = value;
		}
	}

	private static readonly IntPtr NativeMethodInfoPtr_set_Networkindex_Public_set_Void_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Networkscore_Public_set_Void_UInt32_0;

	public unsafe uint score
	{
		get
		{
			// Same offset arithmetic as index, read as a 32-bit unsigned value.
			IntPtr value = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_score));
			return *(uint*)((void*)value);
		}
		// The setter stores the same 32 bits through an int pointer, so 3000000000 is written as
		// its int bit pattern and reads back as 3000000000 through the uint getter.
		set
		{
			*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_score)) = (int)value;
		}
	}

	private static readonly IntPtr NativeMethodInfoPtr_SerializeSyncVars_Public_Virtual_Void_NetworkWriter_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_DeserializeSyncVars_Public_Virtual_Void_NetworkReader_Boolean_0;

	/// <summary>
	/// Resolved by name in the static constructor; index uses it on every access to compute the
	/// field offset.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_index;

	/// <summary>
	/// Resolved by name in the static constructor; score uses it on every access to compute the
	/// field offset.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_score;
}
