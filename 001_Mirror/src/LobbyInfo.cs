/*
 * Exposes the fields of a native LobbyInfo object as managed properties. These fields describe a
 * lobby's host, world, join code, crossplay setting and platform. The static constructor resolves
 * the class, one handle per field by name, and the native constructor by token. Every accessor
 * adds its field's runtime offset to the object's native pointer and reads or writes there.
 * Nothing is cached on the managed side, so each read returns the current native value.
 */
using System;
using Epic.OnlineServices;
using Epic.OnlineServices.Lobby;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

public class LobbyInfo : Il2CppSystem.Object
{
	// Properties
	public unsafe string platformID
	{
		get
		{
			// The field holds a pointer to a native string, so it is dereferenced and converted on
			// every read. For example, with the object at 0x1000 and a field offset of 0x18, the
			// pointer is read from 0x1018.
			IntPtr num = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyInfo.NativeFieldInfoPtr_platformID));
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)num);
		}
		set
		{
			IntPtr num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// A string is a reference, so the converted native string is stored through the GC
			// write barrier rather than by a plain write, which keeps the collector aware of the
			// new reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(num, (IntPtr)((byte*)num + (int)IL2CPP.il2cpp_field_get_offset(LobbyInfo.NativeFieldInfoPtr_platformID)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe string userName
	{
		get
		{
			IntPtr num = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyInfo.NativeFieldInfoPtr_userName));
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)num);
		}
		set
		{
			IntPtr num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(num, (IntPtr)((byte*)num + (int)IL2CPP.il2cpp_field_get_offset(LobbyInfo.NativeFieldInfoPtr_userName)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe ProductUserId hostId
	{
		get
		{
			// hostId is an object field. A zero pointer yields null, and any other pointer goes to
			// Il2CppObjectPool.Get for a managed ProductUserId wrapper.
			IntPtr value = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyInfo.NativeFieldInfoPtr_hostId));
			ProductUserId result;
			if (value == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = Il2CppObjectPool.Get<ProductUserId>(value);
			}
			return result;
		}
		set
		{
			IntPtr num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores the value's pointer through the write barrier. The value is converted with
			// Il2CppObjectBaseToPtr, not the NotNull variant used for this.
			IL2CPP.il2cpp_gc_wbarrier_set_field(num, (IntPtr)((byte*)num + (int)IL2CPP.il2cpp_field_get_offset(LobbyInfo.NativeFieldInfoPtr_hostId)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe bool isHost
	{
		get
		{
			// The bool is stored inline in the object, so it is read straight from memory with no
			// conversion.
			return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyInfo.NativeFieldInfoPtr_isHost));
		}
		// No write barrier is needed, because a bool holds no reference for the collector to
		// track.
		set
		{
			*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyInfo.NativeFieldInfoPtr_isHost)) = value;
		}
	}

	public unsafe string WorldOwnerUserName
	{
		get
		{
			// Kept separate from userName, but read and written along the same string path.
			IntPtr num = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyInfo.NativeFieldInfoPtr_WorldOwnerUserName));
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)num);
		}
		set
		{
			IntPtr num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(num, (IntPtr)((byte*)num + (int)IL2CPP.il2cpp_field_get_offset(LobbyInfo.NativeFieldInfoPtr_WorldOwnerUserName)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe string WorldOwnerPlatformID
	{
		get
		{
			IntPtr num = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyInfo.NativeFieldInfoPtr_WorldOwnerPlatformID));
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)num);
		}
		set
		{
			IntPtr num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(num, (IntPtr)((byte*)num + (int)IL2CPP.il2cpp_field_get_offset(LobbyInfo.NativeFieldInfoPtr_WorldOwnerPlatformID)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe string worldName
	{
		get
		{
			IntPtr num = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyInfo.NativeFieldInfoPtr_worldName));
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)num);
		}
		set
		{
			IntPtr num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(num, (IntPtr)((byte*)num + (int)IL2CPP.il2cpp_field_get_offset(LobbyInfo.NativeFieldInfoPtr_worldName)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe string joinCode
	{
		get
		{
			IntPtr num = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyInfo.NativeFieldInfoPtr_joinCode));
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)num);
		}
		set
		{
			IntPtr num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(num, (IntPtr)((byte*)num + (int)IL2CPP.il2cpp_field_get_offset(LobbyInfo.NativeFieldInfoPtr_joinCode)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe bool crossplay
	{
		get
		{
			// Read and written inline like isHost, with no barrier or conversion.
			return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyInfo.NativeFieldInfoPtr_crossplay));
		}
		set
		{
			*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyInfo.NativeFieldInfoPtr_crossplay)) = value;
		}
	}

	public unsafe global::PlayEveryWare.EpicOnlineServices.PlatformManager.Platform platform
	{
		get
		{
			// platform is an enum stored inline, and the pointer cast makes the read use the
			// enum's underlying size.
			return *(global::PlayEveryWare.EpicOnlineServices.PlatformManager.Platform*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyInfo.NativeFieldInfoPtr_platform));
		}
		// Any value of the underlying type is stored as given, including values with no named
		// member.
		set
		{
			*(global::PlayEveryWare.EpicOnlineServices.PlatformManager.Platform*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyInfo.NativeFieldInfoPtr_platform)) = value;
		}
	}

	public unsafe LobbyDetailsInfo detailsInfo
	{
		get
		{
			// detailsInfo is a struct embedded in the object. Its bytes are boxed into a new
			// LobbyDetailsInfo wrapper, so the caller gets a copy: changing it leaves this field
			// untouched, and the property has no setter.
			IntPtr num = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyInfo.NativeFieldInfoPtr_detailsInfo));
			return new LobbyDetailsInfo(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<LobbyDetailsInfo>.NativeClassPtr, num));
		}
	}

	public unsafe LobbyDetails lobbyDetails
	{
		get
		{
			// Same null handling as hostId: a zero pointer yields null, and any other pointer
			// yields a pooled wrapper.
			IntPtr value = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyInfo.NativeFieldInfoPtr_lobbyDetails));
			LobbyDetails result;
			if (value == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = Il2CppObjectPool.Get<LobbyDetails>(value);
			}
			return result;
		}
		set
		{
			IntPtr num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(num, (IntPtr)((byte*)num + (int)IL2CPP.il2cpp_field_get_offset(LobbyInfo.NativeFieldInfoPtr_lobbyDetails)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	// Fields
	private static readonly IntPtr NativeFieldInfoPtr_platformID;

	/// <summary>
	/// This handle and the ones that follow are assigned once in the static constructor and are
	/// only read after that. The accessors pass them to il2cpp_field_get_offset.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_userName;

	private static readonly IntPtr NativeFieldInfoPtr_hostId;

	private static readonly IntPtr NativeFieldInfoPtr_isHost;

	private static readonly IntPtr NativeFieldInfoPtr_WorldOwnerUserName;

	private static readonly IntPtr NativeFieldInfoPtr_WorldOwnerPlatformID;

	private static readonly IntPtr NativeFieldInfoPtr_worldName;

	private static readonly IntPtr NativeFieldInfoPtr_joinCode;

	private static readonly IntPtr NativeFieldInfoPtr_crossplay;

	private static readonly IntPtr NativeFieldInfoPtr_platform;

	private static readonly IntPtr NativeFieldInfoPtr_detailsInfo;

	private static readonly IntPtr NativeFieldInfoPtr_lobbyDetails;

	/// <summary>
	/// Handle of the native parameterless constructor, which the public LobbyInfo() runs.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	// Methods
	[CallerCount(0)]
	public unsafe LobbyInfo() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LobbyInfo>.NativeClassPtr))
	{
		IntPtr tempPtr;
		IntPtr* ptr = null;
		// Runs the native constructor on the object that the chained constructor call allocated.
		IntPtr num = IL2CPP.il2cpp_runtime_invoke(LobbyInfo.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out tempPtr);
		// Any native exception is rethrown here, after the native object has already been
		// allocated.
		Il2CppException.RaiseExceptionIfNecessary(tempPtr);
	}

	/// <summary>
	/// Wraps an existing native LobbyInfo at the given pointer without running its constructor.
	/// </summary>
	public LobbyInfo(IntPtr pointer) : base(pointer)
	{
	}

	// Constructors
	static LobbyInfo()
	{
		// The class pointer is stored first, because class initialization and every lookup below
		// take it as their first argument.
		Il2CppClassPointerStore<LobbyInfo>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Transports.dll", "", "LobbyInfo");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LobbyInfo>.NativeClassPtr);
		// Fields are found by name, so each string must match the native name exactly, including
		// case. WorldOwnerUserName and WorldOwnerPlatformID begin with capitals while the others
		// do not.
		LobbyInfo.NativeFieldInfoPtr_platformID = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyInfo>.NativeClassPtr, "platformID");
		LobbyInfo.NativeFieldInfoPtr_userName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyInfo>.NativeClassPtr, "userName");
		LobbyInfo.NativeFieldInfoPtr_hostId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyInfo>.NativeClassPtr, "hostId");
		LobbyInfo.NativeFieldInfoPtr_isHost = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyInfo>.NativeClassPtr, "isHost");
		LobbyInfo.NativeFieldInfoPtr_WorldOwnerUserName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyInfo>.NativeClassPtr, "WorldOwnerUserName");
		LobbyInfo.NativeFieldInfoPtr_WorldOwnerPlatformID = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyInfo>.NativeClassPtr, "WorldOwnerPlatformID");
		LobbyInfo.NativeFieldInfoPtr_worldName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyInfo>.NativeClassPtr, "worldName");
		LobbyInfo.NativeFieldInfoPtr_joinCode = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyInfo>.NativeClassPtr, "joinCode");
		LobbyInfo.NativeFieldInfoPtr_crossplay = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyInfo>.NativeClassPtr, "crossplay");
		LobbyInfo.NativeFieldInfoPtr_platform = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyInfo>.NativeClassPtr, "platform");
		LobbyInfo.NativeFieldInfoPtr_detailsInfo = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyInfo>.NativeClassPtr, "detailsInfo");
		LobbyInfo.NativeFieldInfoPtr_lobbyDetails = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyInfo>.NativeClassPtr, "lobbyDetails");
		// The constructor is resolved by its metadata token rather than by name.
		LobbyInfo.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LobbyInfo>.NativeClassPtr, 0x6000060);
	}
}
