/*
 * Managed wrappers over native IL2CPP objects that belong to EOSLobbyManager: three classes hold
 * lobby-search data (a string array of codes, a single code, and a task completion source with a
 * search and its owning manager), and two wrap state-machine value types with a state integer and
 * a task builder. Each type's static constructor first resolves its native class under
 * EOSLobbyManager's class pointer, then caches field and method info pointers. Every other member
 * uses those cached pointers: properties read or write memory at the field's runtime offset, and
 * methods forward to the native implementation through il2cpp_runtime_invoke. A nonzero exception
 * pointer from any invoke is rethrown as a managed exception.
 */
using System.Threading.Tasks;
using Cysharp.Threading.Tasks;
using Cysharp.Threading.Tasks.CompilerServices;
using Epic.OnlineServices.Lobby;
using PlayEveryWare.EpicOnlineServices;
using UnityEngine;
using Epic.OnlineServices;
using LobbySearch = Epic.OnlineServices.Lobby.LobbySearch;
using Il2CppSystem.Linq;
using Il2CppEnumerable = Il2CppSystem.Linq.Enumerable;
using Il2CppInterop.Runtime;
using Il2CppInterop.Common.Attributes;
using Epic.OnlineServices.UI;
using Epic.OnlineServices.Presence;
using Epic.OnlineServices.Platform;
using Epic.OnlineServices.P2P;
using System.Collections.Generic;

public partial class EOSLobbyManager : MonoBehaviour

{
	public sealed partial class __c__DisplayClass55_0 : Il2CppSystem.Object
	{
		/// <summary>
		/// Runs once before any member of this type is used, so every pointer read below is already
		/// filled in. The class pointer is stored first because the field and method lookups that
		/// follow all take it as input.
		/// </summary>
		static __c__DisplayClass55_0()
		{
			// Resolves the nested native class by name under EOSLobbyManager's own class pointer,
			// so the outer type's pointer must already be set in the store for this lookup to
			// succeed.
			Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager.__c__DisplayClass55_0>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager>.NativeClassPtr, "<>c__DisplayClass55_0");
			// Runs the native class initializer so that native static state is ready before any
			// constructor or method below is invoked.
			Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager.__c__DisplayClass55_0>.NativeClassPtr);
			EOSLobbyManager.__c__DisplayClass55_0.NativeFieldInfoPtr_codes = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager.__c__DisplayClass55_0>.NativeClassPtr, "codes");
			EOSLobbyManager.__c__DisplayClass55_0.NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager.__c__DisplayClass55_0>.NativeClassPtr, 100663351);
			EOSLobbyManager.__c__DisplayClass55_0.NativeMethodInfoPtr__GetAvailableLobbyCodeFromList_b__0_Internal_Void_LobbySearch_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager.__c__DisplayClass55_0>.NativeClassPtr, 100663352);
		}

		/// <summary>
		/// Allocates an uninitialized native object, chains to the pointer constructor to bind this
		/// wrapper to it, then runs the native parameterless constructor on it.
		/// </summary>
		[CallerCount(0)]
		public unsafe __c__DisplayClass55_0() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager.__c__DisplayClass55_0>.NativeClassPtr))
		{
			nint num;
			// The argument array is null because the native constructor takes no parameters; any
			// native exception comes back through num rather than being thrown directly.
			var obj = IL2CPP.il2cpp_runtime_invoke(__c__DisplayClass55_0.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out num);
			Il2CppException.RaiseExceptionIfNecessary(num);
		}

		/// <summary>
		/// Forwards a LobbySearch to the native method with the same name and returns nothing; all
		/// of its behaviour lives on the native side.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 654543, XrefRangeEnd = 654555, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void _GetAvailableLobbyCodeFromList_b__0(LobbySearch search)
		{
			// The converted pointer is discarded, so this call serves only as a not-null check on
			// the wrapper before any argument is marshalled.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint num;
			// il2cpp_runtime_invoke takes its arguments as an array of pointers, so a one-slot
			// stack buffer holds the single native pointer for search.
			var array = stackalloc nint[1];
			*array = IL2CPP.Il2CppObjectBaseToPtr(search);
			// search is converted without the not-null check, so a null search reaches the native
			// method as a zero pointer instead of failing here.
			var obj = IL2CPP.il2cpp_runtime_invoke(__c__DisplayClass55_0.NativeMethodInfoPtr__GetAvailableLobbyCodeFromList_b__0_Internal_Void_LobbySearch_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)array, out num);
			Il2CppException.RaiseExceptionIfNecessary(num);
		}

		/// <summary>
		/// Exposes the native codes field as a string array wrapper; a zero field reads as null,
		/// and writes go through a GC write barrier.
		/// </summary>
		public unsafe Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStringArray codes
		{
			get
			{
				// The field offset is fetched from the cached field info on every access and added
				// to the object's base address to find the slot.
				nint num = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(__c__DisplayClass55_0.NativeFieldInfoPtr_codes));
				nint num2 = *(nint*)num;
				Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStringArray il2CppStringArray;
				if (num2 == 0)
				{
					il2CppStringArray = null;
				}
				else
				{
					// A nonzero slot is turned into a managed wrapper by the object pool, so two
					// reads of the same field can yield wrappers over the same native array.
					il2CppStringArray = Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStringArray>(num2);
				}
				return il2CppStringArray;
			}
			set
			{
				var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The store goes through il2cpp_gc_wbarrier_set_field rather than a raw pointer
				// write so the garbage collector records the new reference; a null value is stored
				// as zero.
				IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (nint)((byte*)ptr + (int)IL2CPP.il2cpp_field_get_offset(__c__DisplayClass55_0.NativeFieldInfoPtr_codes)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Binds a wrapper to an existing native object without running its constructor; the
		/// allocating constructor above depends on this overload.
		/// </summary>
		public __c__DisplayClass55_0(nint pointer) : base(pointer)
		{
		}
	}

	[ObfuscatedName("EOSLobbyManager+<>c__DisplayClass55_1")]
	public sealed class __c__DisplayClass55_1 : Il2CppSystem.Object
	{
		/// <summary>
		/// Cached native info for the code field, the constructor and the bool-returning method;
		/// each is filled by the static constructor below.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr_code;

		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly nint NativeMethodInfoPtr__GetAvailableLobbyCodeFromList_b__1_Internal_Boolean_LobbyInfo_0;

		/// <summary>
		/// Same setup sequence as the first wrapper: class pointer, class init, then one field
		/// lookup and two method lookups by token.
		/// </summary>
		static __c__DisplayClass55_1()
		{
			Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager.__c__DisplayClass55_1>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager>.NativeClassPtr, "<>c__DisplayClass55_1");
			Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager.__c__DisplayClass55_1>.NativeClassPtr);
			EOSLobbyManager.__c__DisplayClass55_1.NativeFieldInfoPtr_code = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager.__c__DisplayClass55_1>.NativeClassPtr, "code");
			EOSLobbyManager.__c__DisplayClass55_1.NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager.__c__DisplayClass55_1>.NativeClassPtr, 100663353);
			EOSLobbyManager.__c__DisplayClass55_1.NativeMethodInfoPtr__GetAvailableLobbyCodeFromList_b__1_Internal_Boolean_LobbyInfo_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager.__c__DisplayClass55_1>.NativeClassPtr, 100663354);
		}

		[CallerCount(0)]
		public unsafe __c__DisplayClass55_1() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager.__c__DisplayClass55_1>.NativeClassPtr))
		{
			nint num;
			var obj = IL2CPP.il2cpp_runtime_invoke(__c__DisplayClass55_1.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out num);
			Il2CppException.RaiseExceptionIfNecessary(num);
		}

		/// <summary>
		/// Passes one LobbyInfo to the native method and returns its bool result; a null lobby is
		/// sent as a zero pointer.
		/// </summary>
		[CallerCount(0)]
		public unsafe bool _GetAvailableLobbyCodeFromList_b__1(LobbyInfo lobby)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint num;
			var array = stackalloc nint[1];
			*array = IL2CPP.Il2CppObjectBaseToPtr(lobby);
			var obj = IL2CPP.il2cpp_runtime_invoke(__c__DisplayClass55_1.NativeMethodInfoPtr__GetAvailableLobbyCodeFromList_b__1_Internal_Boolean_LobbyInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)array, out num);
			Il2CppException.RaiseExceptionIfNecessary(num);
			// The native call returns its bool boxed, so the result is unboxed and read as a bool
			// from the payload address.
			return *(bool*)IL2CPP.il2cpp_object_unbox(obj);
		}

		/// <summary>
		/// Bridges the native string field to a managed string; each get converts the native string
		/// anew, and each set allocates a native copy of the value before storing it.
		/// </summary>
		public unsafe string code
		{
			get
			{
				nint num = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(__c__DisplayClass55_1.NativeFieldInfoPtr_code));
				// The field slot holds a native string pointer, which is converted to a managed
				// string here.
				return IL2CPP.Il2CppStringToManaged(*(nint*)num);
			}
			set
			{
				var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The managed value is first converted into a native string, and that pointer is
				// what the write barrier stores into the field.
				IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (nint)((byte*)ptr + (int)IL2CPP.il2cpp_field_get_offset(__c__DisplayClass55_1.NativeFieldInfoPtr_code)), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		public __c__DisplayClass55_1(nint pointer) : base(pointer)
		{
		}
	}

	[ObfuscatedName("EOSLobbyManager+<>c__DisplayClass58_0")]
	public sealed class __c__DisplayClass58_0 : Il2CppSystem.Object
	{
		/// <summary>
		/// Cached native info for three fields (tcs, search and the owning manager) plus the
		/// constructor and one method taking a callback info by reference.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr_tcs;

		private static readonly nint NativeFieldInfoPtr_search;

		private static readonly nint NativeFieldInfoPtr___4__this;

		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly nint NativeMethodInfoPtr__FindLobbies_b__0_Internal_Void_byref_LobbySearchFindCallbackInfo_0;

		/// <summary>
		/// Resolves the class and caches three field pointers before the two method pointers; every
		/// accessor and invoke below reads from these.
		/// </summary>
		static __c__DisplayClass58_0()
		{
			Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager.__c__DisplayClass58_0>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager>.NativeClassPtr, "<>c__DisplayClass58_0");
			Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager.__c__DisplayClass58_0>.NativeClassPtr);
			EOSLobbyManager.__c__DisplayClass58_0.NativeFieldInfoPtr_tcs = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager.__c__DisplayClass58_0>.NativeClassPtr, "tcs");
			EOSLobbyManager.__c__DisplayClass58_0.NativeFieldInfoPtr_search = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager.__c__DisplayClass58_0>.NativeClassPtr, "search");
			EOSLobbyManager.__c__DisplayClass58_0.NativeFieldInfoPtr___4__this = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager.__c__DisplayClass58_0>.NativeClassPtr, "<>4__this");
			EOSLobbyManager.__c__DisplayClass58_0.NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager.__c__DisplayClass58_0>.NativeClassPtr, 100663355);
			EOSLobbyManager.__c__DisplayClass58_0.NativeMethodInfoPtr__FindLobbies_b__0_Internal_Void_byref_LobbySearchFindCallbackInfo_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager.__c__DisplayClass58_0>.NativeClassPtr, 100663356);
		}

		[CallerCount(0)]
		public unsafe __c__DisplayClass58_0() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager.__c__DisplayClass58_0>.NativeClassPtr))
		{
			nint num;
			var obj = IL2CPP.il2cpp_runtime_invoke(__c__DisplayClass58_0.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out num);
			Il2CppException.RaiseExceptionIfNecessary(num);
		}

		/// <summary>
		/// Hands a LobbySearchFindCallbackInfo to the native method that receives it by reference.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 654555, XrefRangeEnd = 654570, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void _FindLobbies_b__0(ref LobbySearchFindCallbackInfo info)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint num;
			var array = stackalloc nint[1];
			*array = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(info));
			var obj = IL2CPP.il2cpp_runtime_invoke(__c__DisplayClass58_0.NativeMethodInfoPtr__FindLobbies_b__0_Internal_Void_byref_LobbySearchFindCallbackInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)array, out num);
			Il2CppException.RaiseExceptionIfNecessary(num);
		}

		/// <summary>
		/// Exposes the native task completion source, typed over a list of LobbyInfo, using the
		/// same zero-to-null read and write-barrier store as the other reference fields.
		/// </summary>
		public unsafe Il2CppSystem.Threading.Tasks.TaskCompletionSource<Il2CppSystem.Collections.Generic.List<LobbyInfo>> tcs
		{
			get
			{
				nint num = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(__c__DisplayClass58_0.NativeFieldInfoPtr_tcs));
				nint num2 = *(nint*)num;
				Il2CppSystem.Threading.Tasks.TaskCompletionSource<Il2CppSystem.Collections.Generic.List<LobbyInfo>> taskCompletionSource;
				if (num2 == 0)
				{
					taskCompletionSource = null;
				}
				else
				{
					taskCompletionSource = Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Threading.Tasks.TaskCompletionSource<Il2CppSystem.Collections.Generic.List<LobbyInfo>>>(num2);
				}
				return taskCompletionSource;
			}
			set
			{
				var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (nint)((byte*)ptr + (int)IL2CPP.il2cpp_field_get_offset(__c__DisplayClass58_0.NativeFieldInfoPtr_tcs)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Exposes the native LobbySearch held in this object; zero reads as null.
		/// </summary>
		public unsafe LobbySearch search
		{
			get
			{
				nint num = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(__c__DisplayClass58_0.NativeFieldInfoPtr_search));
				nint num2 = *(nint*)num;
				LobbySearch lobbySearch;
				if (num2 == 0)
				{
					lobbySearch = null;
				}
				else
				{
					lobbySearch = Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<LobbySearch>(num2);
				}
				return lobbySearch;
			}
			set
			{
				var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (nint)((byte*)ptr + (int)IL2CPP.il2cpp_field_get_offset(__c__DisplayClass58_0.NativeFieldInfoPtr_search)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Exposes the EOSLobbyManager instance that this object refers back to; the getter wraps
		/// the native pointer through the object pool, and the setter stores it with a write
		/// barrier.
		/// </summary>
		public unsafe EOSLobbyManager __4__this
		{
			get
			{
				nint num = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(__c__DisplayClass58_0.NativeFieldInfoPtr___4__this));
				nint num2 = *(nint*)num;
				EOSLobbyManager eosLobbyManager;
				if (num2 == 0)
				{
					eosLobbyManager = null;
				}
				else
				{
					eosLobbyManager = Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<EOSLobbyManager>(num2);
				}
				return eosLobbyManager;
			}
			set
			{
				var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (nint)((byte*)ptr + (int)IL2CPP.il2cpp_field_get_offset(__c__DisplayClass58_0.NativeFieldInfoPtr___4__this)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Pointer constructor used both by the allocating constructor and for wrapping native
		/// objects that already exist.
		/// </summary>
		public __c__DisplayClass58_0(nint pointer) : base(pointer)
		{
		}
	}

	[ObfuscatedName("EOSLobbyManager+<CleanupLobbyIfDangling>d__45")]
	public sealed partial class _CleanupLobbyIfDangling_d__45 : Il2CppSystem.ValueType
	{
		/// <summary>
		/// Native field info for the state, builder, owning manager and two further fields of this
		/// value type, plus its MoveNext and SetStateMachine methods.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr___1__state;

		private static readonly nint NativeFieldInfoPtr___t__builder;

		private static readonly nint NativeFieldInfoPtr___4__this;

		private static readonly nint NativeFieldInfoPtr___u__1;

		private static readonly nint NativeFieldInfoPtr___u__2;

		private static readonly nint NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;

		private static readonly nint NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;
	}

	[ObfuscatedName("EOSLobbyManager+<CheckForInternetConnection>d__49")]
	public sealed class _CheckForInternetConnection_d__49 : Il2CppSystem.ValueType
	{
		/// <summary>
		/// Cached native info for the state and builder fields and for the two state-machine
		/// methods; the static constructor below fills all four.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr___1__state;

		private static readonly nint NativeFieldInfoPtr___t__builder;

		private static readonly nint NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;

		private static readonly nint NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

		/// <summary>
		/// Resolves this nested value type, initializes it, then caches two fields and two methods
		/// so the members below can reach them.
		/// </summary>
		static _CheckForInternetConnection_d__49()
		{
			Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager._CheckForInternetConnection_d__49>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager>.NativeClassPtr, "<CheckForInternetConnection>d__49");
			Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager._CheckForInternetConnection_d__49>.NativeClassPtr);
			EOSLobbyManager._CheckForInternetConnection_d__49.NativeFieldInfoPtr___1__state = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager._CheckForInternetConnection_d__49>.NativeClassPtr, "<>1__state");
			EOSLobbyManager._CheckForInternetConnection_d__49.NativeFieldInfoPtr___t__builder = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager._CheckForInternetConnection_d__49>.NativeClassPtr, "<>t__builder");
			EOSLobbyManager._CheckForInternetConnection_d__49.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager._CheckForInternetConnection_d__49>.NativeClassPtr, 100663357);
			EOSLobbyManager._CheckForInternetConnection_d__49.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager._CheckForInternetConnection_d__49>.NativeClassPtr, 100663358);
		}

		/// <summary>
		/// Advances the native state machine by one step; the native MoveNext reads and updates the
		/// state and builder fields in place.
		/// </summary>
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 654572, RefRangeEnd = 654574, XrefRangeStart = 654570, XrefRangeEnd = 654572, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint num;
			// Because the native type is a value type, the instance argument is the unboxed data
			// pointer; passing the box itself would point the native method at the header instead
			// of the fields.
			var obj = IL2CPP.il2cpp_runtime_invoke(_CheckForInternetConnection_d__49.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out num);
			Il2CppException.RaiseExceptionIfNecessary(num);
		}

		/// <summary>
		/// Forwards a state machine reference to the native SetStateMachine; a null argument goes
		/// through as a zero pointer, and the receiver is unboxed in the same way as in MoveNext.
		/// </summary>
		[CallerCount(0)]
		public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint num;
			var array = stackalloc nint[1];
			*array = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
			var obj = IL2CPP.il2cpp_runtime_invoke(_CheckForInternetConnection_d__49.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)array, out num);
			Il2CppException.RaiseExceptionIfNecessary(num);
		}

		public _CheckForInternetConnection_d__49(nint pointer) : base(pointer)
		{
		}

		/// <summary>
		/// Allocates a new boxed native instance of this value type and wraps it; no native
		/// constructor is invoked.
		/// </summary>
		public _CheckForInternetConnection_d__49() : base(IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<EOSLobbyManager._CheckForInternetConnection_d__49>.NativeClassPtr))
		{
		}

		/// <summary>
		/// Reads and writes the state integer directly at its field offset; no write barrier is
		/// needed because the field holds no reference.
		/// </summary>
		public unsafe int __1__state
		{
			get
			{
				return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(EOSLobbyManager._CheckForInternetConnection_d__49.NativeFieldInfoPtr___1__state));
			}
			set
			{
				*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(EOSLobbyManager._CheckForInternetConnection_d__49.NativeFieldInfoPtr___1__state)) = value;
			}
		}

		/// <summary>
		/// Read-only access to the UniTask builder: the builder's bytes at the field offset are
		/// boxed into a new native object, so the returned builder is a copy and changes made
		/// through it do not reach this field.
		/// </summary>
		public unsafe AsyncUniTaskMethodBuilder<bool> __t__builder
		{
			get
			{
				nint num = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(EOSLobbyManager._CheckForInternetConnection_d__49.NativeFieldInfoPtr___t__builder));
				return new AsyncUniTaskMethodBuilder<bool>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<AsyncUniTaskMethodBuilder<bool>>.NativeClassPtr, num));
			}
		}
	}
}
