/*
 * Gives managed code access to a native server-side event record in IL2CPP memory. It matches the
 * client event, plus a connectionId field that identifies which connection the event belongs to.
 * The static constructor resolves the class and five field handles once. Every accessor then finds
 * its field at the object address plus that field's offset. The type and param properties can be
 * read and written; connectionId, channelId and error are read-only and come back boxed as
 * Il2CppSystem.Nullable values.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
namespace Mirror;

public sealed class ServerMainEvent : Il2CppSystem.ValueType
{
	/// <summary>
	/// Each field handle here is set only in the static constructor and is read by the matching
	/// property to get its offset.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_type;

	private static readonly IntPtr NativeFieldInfoPtr_param;

	private static readonly IntPtr NativeFieldInfoPtr_connectionId;

	private static readonly IntPtr NativeFieldInfoPtr_channelId;

	private static readonly IntPtr NativeFieldInfoPtr_error;

	/// <summary>
	/// Native constructor handle for the five-argument form (type, param, connectionId, channelId,
	/// error), found by metadata token.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_ServerMainEventType_Object_Nullable_1_Int32_Nullable_1_Int32_Nullable_1_TransportError_0;

	public unsafe ServerMainEventType type
	{
		get
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The offset is asked of the runtime on each access rather than cached, so each get or
			// set pays one il2cpp_field_get_offset call.
			byte* fieldPtr = (byte*)objectPtr.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_type);
			return *(ServerMainEventType*)fieldPtr;
		}
		set
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Writes the enum value in place; since it holds no reference, no GC barrier is
			// needed, unlike param below.
			byte* fieldPtr = (byte*)objectPtr.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_type);
			*(ServerMainEventType*)fieldPtr = value;
		}
	}

	public unsafe Il2CppSystem.Object param
	{
		get
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			byte* fieldPtr = (byte*)objectPtr.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_param);
			IntPtr valuePtr = *(IntPtr*)fieldPtr;
			// A null native reference maps to C# null; otherwise the pool supplies an
			// Il2CppSystem.Object wrapper for the pointer.
			return valuePtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(valuePtr);
		}
		set
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			byte* fieldPtr = (byte*)objectPtr.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_param);
			// The write barrier tells the collector that this object now references the assigned
			// value; a plain pointer store would skip that notice.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, new IntPtr(fieldPtr), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Il2CppSystem.Nullable<int> connectionId
	{
		get
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			byte* fieldPtr = (byte*)objectPtr.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_connectionId);
			// The native Nullable<int> at the field address is boxed with the Nullable<int> class
			// pointer, and the result is wrapped as the returned value.
			return new Il2CppSystem.Nullable<int>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Nullable<int>>.NativeClassPtr, new IntPtr(fieldPtr)));
		}
	}

	public unsafe Il2CppSystem.Nullable<int> channelId
	{
		get
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			byte* fieldPtr = (byte*)objectPtr.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_channelId);
			// Built the same way as connectionId; the two properties differ only in which field
			// handle gives the offset.
			return new Il2CppSystem.Nullable<int>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Nullable<int>>.NativeClassPtr, new IntPtr(fieldPtr)));
		}
	}

	public unsafe Il2CppSystem.Nullable<TransportError> error
	{
		get
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			byte* fieldPtr = (byte*)objectPtr.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_error);
			// Boxes the native Nullable<TransportError> at the error field's offset.
			return new Il2CppSystem.Nullable<TransportError>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Nullable<TransportError>>.NativeClassPtr, new IntPtr(fieldPtr)));
		}
	}

	static ServerMainEvent()
	{
		// Resolves the native ServerMainEvent class from Mirror.Transports.dll and runs its class
		// initializer before any field lookups.
		Il2CppClassPointerStore<ServerMainEvent>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Transports.dll", "Mirror", "ServerMainEvent");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ServerMainEvent>.NativeClassPtr);
		NativeFieldInfoPtr_type = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ServerMainEvent>.NativeClassPtr, "type");
		NativeFieldInfoPtr_param = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ServerMainEvent>.NativeClassPtr, "param");
		NativeFieldInfoPtr_connectionId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ServerMainEvent>.NativeClassPtr, "connectionId");
		NativeFieldInfoPtr_channelId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ServerMainEvent>.NativeClassPtr, "channelId");
		NativeFieldInfoPtr_error = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ServerMainEvent>.NativeClassPtr, "error");
		NativeMethodInfoPtr__ctor_Public_Void_ServerMainEventType_Object_Nullable_1_Int32_Nullable_1_Int32_Nullable_1_TransportError_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ServerMainEvent>.NativeClassPtr, 100663508);
	}

	/// <summary>
	/// Wraps a native object that already exists at the given address.
	/// </summary>
	public ServerMainEvent(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Creates a fresh native instance of this class and wraps it.
	/// </summary>
	public ServerMainEvent()
		: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ServerMainEvent>.NativeClassPtr))
	{
	}
}
