/*
 * Exposes native runtime objects of EOSLobbyManager to managed code: two nested classes that hold
 * lobby callbacks, and three instance fields of the manager itself. Each nested class's static
 * constructor looks up its native class by nested name, initializes it, and caches field and
 * method handles. Every property and method below then works only through those cached handles.
 * Method wrappers pack their arguments into a small stack array, call il2cpp_runtime_invoke, and
 * rethrow any native exception as a managed one. Field properties read the raw pointer stored at
 * the field's offset and map it to a pooled wrapper, so a zero pointer comes back as null. Field
 * writes go through the GC write barrier.
 */
using System;
using Epic.OnlineServices;
using Epic.OnlineServices.Lobby;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Threading.Tasks;
using UnityEngine;

public partial class EOSLobbyManager : MonoBehaviour
{
	/// <summary>
	/// Wraps the native nested class "&lt;&gt;c". Its static slots hold one shared instance and
	/// cached delegates for the create, destroy, find and existing-lobby callbacks.
	/// </summary>
	[Serializable]
	[ObfuscatedName("EOSLobbyManager+<>c")]
	public sealed class __c : Il2CppSystem.Object
	{
		/// <summary>
		/// Runs before the first use of any member of __c. It reads EOSLobbyManager's class pointer
		/// to find the nested type, then runs the native class initializer so that the static slots
		/// read below hold their initialized values.
		/// </summary>
		static __c()
		{
			Il2CppClassPointerStore<__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<EOSLobbyManager>.NativeClassPtr, "<>c");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c>.NativeClassPtr);
			NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9");
			NativeFieldInfoPtr___9__39_1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9__39_1");
			NativeFieldInfoPtr___9__42_0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9__42_0");
			NativeFieldInfoPtr___9__51_0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9__51_0");
			NativeFieldInfoPtr___9__56_0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9__56_0");
			// Methods are resolved by metadata token rather than by name, so these constants must
			// match the native metadata that is loaded.
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663336);
			NativeMethodInfoPtr__CreateLobby_b__39_1_Internal_Void_byref_UpdateLobbyCallbackInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663337);
			NativeMethodInfoPtr__DestroyMemberLobby_b__42_0_Internal_Void_byref_DestroyLobbyCallbackInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663338);
			NativeMethodInfoPtr__FindPublicLobbies_b__51_0_Internal_Void_LobbySearch_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663339);
			NativeMethodInfoPtr__DoesUserHaveExistingLobby_b__56_0_Internal_Void_LobbySearch_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663340);
		}

		/// <summary>
		/// Allocates a native object through the chained pointer constructor, then runs the native
		/// constructor on it with no arguments. Any exception the native side reports lands in
		/// intPtr and is rethrown by RaiseExceptionIfNecessary.
		/// </summary>
		[CallerCount(0)]
		public unsafe __c()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c>.NativeClassPtr))
		{
			IntPtr intPtr = default(IntPtr);
			void** intPtr2 = null;
			IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), intPtr2, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Forwards an update-lobby callback to the native method of the same name. The struct is
		/// passed by the address of its unboxed value rather than as an object pointer.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 654443, XrefRangeEnd = 654457, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe void _CreateLobby_b__39_1(ref UpdateLobbyCallbackInfo data)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			void** intPtr2 = stackalloc void*[1];
			*intPtr2 = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(data));
			// The callback data is passed by the address of its value in a one-slot argument array, so
			// the native side reads and writes the value itself; the NotNull conversion throws for a
			// null data object instead of passing a zero pointer.
			IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__CreateLobby_b__39_1_Internal_Void_byref_UpdateLobbyCallbackInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), intPtr2, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Uses the same by-reference pattern as the update callback, this time for the result of
		/// destroying a lobby.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 654457, XrefRangeEnd = 654471, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe void _DestroyMemberLobby_b__42_0(ref DestroyLobbyCallbackInfo data)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			void** intPtr2 = stackalloc void*[1];
			*intPtr2 = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(data));
			IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__DestroyMemberLobby_b__42_0_Internal_Void_byref_DestroyLobbyCallbackInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), intPtr2, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// LobbySearch is a reference type, so its object pointer goes straight into the argument
		/// slot without unboxing. Il2CppObjectBaseToPtr is used instead of the NotNull variant, so
		/// a null search reaches the native method as a zero pointer instead of throwing.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 654471, XrefRangeEnd = 654476, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe void _FindPublicLobbies_b__51_0(LobbySearch search)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			void** intPtr2 = stackalloc void*[1];
			*intPtr2 = (void*)IL2CPP.Il2CppObjectBaseToPtr(search);
			IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__FindPublicLobbies_b__51_0_Internal_Void_LobbySearch_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), intPtr2, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Passes a LobbySearch the same way as the public-lobby search above, including letting a
		/// null search through as a zero pointer.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 654476, XrefRangeEnd = 654486, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe void _DoesUserHaveExistingLobby_b__56_0(LobbySearch search)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			void** intPtr2 = stackalloc void*[1];
			*intPtr2 = (void*)IL2CPP.Il2CppObjectBaseToPtr(search);
			IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__DoesUserHaveExistingLobby_b__56_0_Internal_Void_LobbySearch_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), intPtr2, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Wraps an already existing native object without running the native constructor. The
		/// parameterless constructor chains here after allocating.
		/// </summary>
		public __c(IntPtr pointer)
			: base(pointer)
		{
		}

		/// <summary>
		/// The getter copies the static slot into a local pointer. A zero pointer becomes null;
		/// otherwise the object pool supplies the wrapper. The setter stores the object's pointer,
		/// and null is stored as zero.
		/// </summary>
		public static unsafe __c __9
		{
			get
			{
				IntPtr intPtr = default(IntPtr);
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, &intPtr);
				return (intPtr != global::System.IntPtr.Zero) ? Il2CppObjectPool.Get<__c>(intPtr) : null;
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Reads and writes the native static slot directly, so a delegate set here is the one
		/// native code finds there, and clearing it to null empties the slot.
		/// </summary>
		public static unsafe OnUpdateLobbyCallback __9__39_1
		{
			get
			{
				IntPtr intPtr = default(IntPtr);
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__39_1, &intPtr);
				return (intPtr != global::System.IntPtr.Zero) ? Il2CppObjectPool.Get<OnUpdateLobbyCallback>(intPtr) : null;
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__39_1, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Same static-slot pattern as above, here for the destroy-lobby delegate.
		/// </summary>
		public static unsafe OnDestroyLobbyCallback __9__42_0
		{
			get
			{
				IntPtr intPtr = default(IntPtr);
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__42_0, &intPtr);
				return (intPtr != global::System.IntPtr.Zero) ? Il2CppObjectPool.Get<OnDestroyLobbyCallback>(intPtr) : null;
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__42_0, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Holds an Il2CppSystem.Action&lt;LobbySearch&gt;, the native delegate type rather than
		/// System.Action, so the stored pointer matches what the native slot expects.
		/// </summary>
		public static unsafe Il2CppSystem.Action<LobbySearch> __9__51_0
		{
			get
			{
				IntPtr intPtr = default(IntPtr);
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__51_0, &intPtr);
				return (intPtr != global::System.IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppSystem.Action<LobbySearch>>(intPtr) : null;
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__51_0, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public static unsafe Il2CppSystem.Action<LobbySearch> __9__56_0
		{
			get
			{
				IntPtr intPtr = default(IntPtr);
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__56_0, &intPtr);
				return (intPtr != global::System.IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppSystem.Action<LobbySearch>>(intPtr) : null;
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__56_0, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// These handles are assigned only in the static constructor. If a name lookup there
		/// failed, every access to that field would use a bad handle.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr___9;

		private static readonly IntPtr NativeFieldInfoPtr___9__39_1;

		private static readonly IntPtr NativeFieldInfoPtr___9__42_0;

		private static readonly IntPtr NativeFieldInfoPtr___9__51_0;

		private static readonly IntPtr NativeFieldInfoPtr___9__56_0;

		/// <summary>
		/// Method handles passed to il2cpp_runtime_invoke. Each wrapper above uses exactly one of
		/// them.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr__CreateLobby_b__39_1_Internal_Void_byref_UpdateLobbyCallbackInfo_0;

		private static readonly IntPtr NativeMethodInfoPtr__DestroyMemberLobby_b__42_0_Internal_Void_byref_DestroyLobbyCallbackInfo_0;

		private static readonly IntPtr NativeMethodInfoPtr__FindPublicLobbies_b__51_0_Internal_Void_LobbySearch_0;

		private static readonly IntPtr NativeMethodInfoPtr__DoesUserHaveExistingLobby_b__56_0_Internal_Void_LobbySearch_0;
	}

	/// <summary>
	/// Wraps the native nested class "&lt;&gt;c__DisplayClass37_0". An instance carries the owning
	/// manager and a TaskCompletionSource&lt;bool&gt; next to the join-lobby callback method, so
	/// that method runs with both values on the same object.
	/// </summary>
	[ObfuscatedName("EOSLobbyManager+<>c__DisplayClass37_0")]
	public sealed class __c__DisplayClass37_0 : Il2CppSystem.Object
	{
		/// <summary>
		/// Fields are found by name and methods by token, after the parent class pointer has been
		/// used to locate this nested type.
		/// </summary>
		static __c__DisplayClass37_0()
		{
			Il2CppClassPointerStore<__c__DisplayClass37_0>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<EOSLobbyManager>.NativeClassPtr, "<>c__DisplayClass37_0");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c__DisplayClass37_0>.NativeClassPtr);
			NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c__DisplayClass37_0>.NativeClassPtr, "<>4__this");
			NativeFieldInfoPtr_tcs = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c__DisplayClass37_0>.NativeClassPtr, "tcs");
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c__DisplayClass37_0>.NativeClassPtr, 100663341);
			NativeMethodInfoPtr__JoinLobby_b__0_Internal_Void_byref_JoinLobbyCallbackInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c__DisplayClass37_0>.NativeClassPtr, 100663342);
		}

		[CallerCount(0)]
		public unsafe __c__DisplayClass37_0()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c__DisplayClass37_0>.NativeClassPtr))
		{
			IntPtr intPtr = default(IntPtr);
			void** intPtr2 = null;
			IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), intPtr2, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Invokes the join callback on this particular instance, so the native method sees this
		/// object's __4__this and tcs values. The callback struct is passed by the address of its
		/// unboxed value.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 654486, XrefRangeEnd = 654497, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe void _JoinLobby_b__0(ref JoinLobbyCallbackInfo data)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			void** intPtr2 = stackalloc void*[1];
			*intPtr2 = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(data));
			IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__JoinLobby_b__0_Internal_Void_byref_JoinLobbyCallbackInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), intPtr2, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		public __c__DisplayClass37_0(IntPtr pointer)
			: base(pointer)
		{
		}

		/// <summary>
		/// Instance fields live at an offset inside the native object. For example, with an offset
		/// of 16, the getter reads the pointer stored 16 bytes past the object's base address. The
		/// setter stores through il2cpp_gc_wbarrier_set_field rather than a plain write, so the
		/// collector records the new reference.
		/// </summary>
		public unsafe EOSLobbyManager __4__this
		{
			get
			{
				IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this));
				return (intPtr != global::System.IntPtr.Zero) ? Il2CppObjectPool.Get<EOSLobbyManager>(intPtr) : null;
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Same offset-and-write-barrier pattern as __4__this. Setting null stores a zero pointer,
		/// and reading a zero pointer returns null.
		/// </summary>
		public unsafe TaskCompletionSource<bool> tcs
		{
			get
			{
				IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_tcs));
				return (intPtr != global::System.IntPtr.Zero) ? Il2CppObjectPool.Get<TaskCompletionSource<bool>>(intPtr) : null;
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_tcs)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// The offset is looked up again on each property access through this handle, instead of
		/// being cached as a number.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr___4__this;

		private static readonly IntPtr NativeFieldInfoPtr_tcs;

		/// <summary>
		/// The constructor and join-callback handles are resolved by token in the static
		/// constructor above.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr__JoinLobby_b__0_Internal_Void_byref_JoinLobbyCallbackInfo_0;
	}

	[ObfuscatedName("EOSLobbyManager+<>c__DisplayClass39_0")]
	public sealed partial class __c__DisplayClass39_0 : Il2CppSystem.Object
	{
		/// <summary>
		/// These are readonly static handles, so they can only be assigned in a static initializer
		/// or static constructor of this class. They cover the lobbyInfo, manager and lobbies
		/// fields and the create-lobby callback.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_lobbyInfo;

		private static readonly IntPtr NativeFieldInfoPtr___4__this;

		private static readonly IntPtr NativeFieldInfoPtr_lobbies;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr__CreateLobby_b__0_Internal_Void_byref_CreateLobbyCallbackInfo_0;
	}

	/// <summary>
	/// Reads the host's ProductUserId reference from the manager object at the field's offset. A
	/// zero pointer yields null.
	/// </summary>
	public unsafe ProductUserId lobbyHostId
	{
		get
		{
			IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_lobbyHostId));
			return (intPtr != global::System.IntPtr.Zero) ? Il2CppObjectPool.Get<ProductUserId>(intPtr) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_lobbyHostId)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Strings are converted in both directions. The getter turns the stored native string into a
	/// managed string. The setter first converts the managed value to a native string and then
	/// stores that pointer through the write barrier.
	/// </summary>
	public unsafe string platformId
	{
		get
		{
			IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_platformId));
			return IL2CPP.Il2CppStringToManaged(intPtr);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_platformId)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	/// <summary>
	/// Uses the same pointer-at-offset read and write-barrier write as lobbyHostId, mapping a
	/// stored zero to null and a null value to zero.
	/// </summary>
	public unsafe LobbyInfo currentLobbyInfo
	{
		get
		{
			IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_currentLobbyInfo));
			return (intPtr != global::System.IntPtr.Zero) ? Il2CppObjectPool.Get<LobbyInfo>(intPtr) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_currentLobbyInfo)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
}
