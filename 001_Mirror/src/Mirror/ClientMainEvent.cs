/*
 * Exposes a native client-side event record held in IL2CPP memory to managed code. The static
 * constructor resolves the native class and each field handle once. Every property then adds that
 * field's offset to the object's native address and reads or writes at that spot. The type and
 * param fields can be read and written, while channelId and error can only be read and come back
 * as boxed Il2CppSystem.Nullable values.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
namespace Mirror;

public sealed class ClientMainEvent : Il2CppSystem.ValueType
{
	/// <summary>
	/// Each accessor depends on these field handles, which the static constructor fills in, and C#
	/// static construction guarantees that happens before the first property access.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_type;

	private static readonly IntPtr NativeFieldInfoPtr_param;

	private static readonly IntPtr NativeFieldInfoPtr_channelId;

	private static readonly IntPtr NativeFieldInfoPtr_error;

	/// <summary>
	/// Handle for the native constructor that takes type, param, channelId and error, looked up by
	/// metadata token rather than by name.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_ClientMainEventType_Object_Nullable_1_Int32_Nullable_1_TransportError_0;

	public unsafe ClientMainEventType type
	{
		get
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Address arithmetic: native object address plus the field offset, so an object at
			// 0x1000 with an offset of 0x10 puts type at 0x1010.
			byte* fieldPtr = (byte*)objectPtr.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_type);
			// The enum is read straight from native memory, with no boxing and no wrapper object.
			return *(ClientMainEventType*)fieldPtr;
		}
		set
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			byte* fieldPtr = (byte*)objectPtr.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_type);
			*(ClientMainEventType*)fieldPtr = value;
		}
	}

	public unsafe Il2CppSystem.Object param
	{
		get
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			byte* fieldPtr = (byte*)objectPtr.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_param);
			IntPtr valuePtr = *(IntPtr*)fieldPtr;
			// A zero pointer means no object and becomes null; any other pointer is handed to
			// Il2CppObjectPool to get a managed Il2CppSystem.Object for it.
			return valuePtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(valuePtr);
		}
		set
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			byte* fieldPtr = (byte*)objectPtr.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_param);
			// The reference is stored through the GC write barrier instead of a raw pointer write,
			// so the collector sees the new reference held by this object.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, new IntPtr(fieldPtr), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Il2CppSystem.Nullable<int> channelId
	{
		get
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			byte* fieldPtr = (byte*)objectPtr.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_channelId);
			// Boxes the native Nullable<int> found at the field address and wraps that box; with
			// no setter, channelId can only be read through this class.
			return new Il2CppSystem.Nullable<int>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Nullable<int>>.NativeClassPtr, new IntPtr(fieldPtr)));
		}
	}

	public unsafe Il2CppSystem.Nullable<TransportError> error
	{
		get
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			byte* fieldPtr = (byte*)objectPtr.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_error);
			// Same boxing path as channelId, using the class pointer of Nullable<TransportError>.
			return new Il2CppSystem.Nullable<TransportError>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Nullable<TransportError>>.NativeClassPtr, new IntPtr(fieldPtr)));
		}
	}

	static ClientMainEvent()
	{
		// Looks up the native class by assembly, namespace and name, then initializes it before
		// any field handle is requested from it.
		Il2CppClassPointerStore<ClientMainEvent>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Transports.dll", "Mirror", "ClientMainEvent");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ClientMainEvent>.NativeClassPtr);
		NativeFieldInfoPtr_type = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClientMainEvent>.NativeClassPtr, "type");
		NativeFieldInfoPtr_param = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClientMainEvent>.NativeClassPtr, "param");
		NativeFieldInfoPtr_channelId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClientMainEvent>.NativeClassPtr, "channelId");
		NativeFieldInfoPtr_error = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClientMainEvent>.NativeClassPtr, "error");
		NativeMethodInfoPtr__ctor_Public_Void_ClientMainEventType_Object_Nullable_1_Int32_Nullable_1_TransportError_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClientMainEvent>.NativeClassPtr, 100663507);
	}

	/// <summary>
	/// Wraps an existing native object at the given address without allocating.
	/// </summary>
	public ClientMainEvent(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Allocates a new native object of this class and wraps it.
	/// </summary>
	public ClientMainEvent()
		: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ClientMainEvent>.NativeClassPtr))
	{
	}
}
