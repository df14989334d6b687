/*
 * Reads and writes a native thread event record stored in IL2CPP memory. It carries type, param,
 * connectionId and channelId, and has no error field, unlike the client and server events. The
 * static constructor resolves the class and four field handles. Each accessor adds a field's
 * offset to the object's native address to find its value. Only type and param have setters; the
 * two IDs come back as boxed Il2CppSystem.Nullable<int> values.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
namespace Mirror;

public sealed class ThreadEvent : Il2CppSystem.ValueType
{
	/// <summary>
	/// Set once in the static constructor; each property reads the handle for its own field to get
	/// that field's offset.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_type;

	private static readonly IntPtr NativeFieldInfoPtr_param;

	private static readonly IntPtr NativeFieldInfoPtr_connectionId;

	private static readonly IntPtr NativeFieldInfoPtr_channelId;

	/// <summary>
	/// Handle for the native constructor taking type, param, connectionId and channelId, resolved
	/// by metadata token.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_ThreadEventType_Object_Nullable_1_Int32_Nullable_1_Int32_0;

	public unsafe ThreadEventType type
	{
		get
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The field's address is the object's native address plus the offset the runtime
			// reports for type.
			byte* fieldPtr = (byte*)objectPtr.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_type);
			return *(ThreadEventType*)fieldPtr;
		}
		set
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The set path computes the same address as get, then overwrites the enum in place.
			byte* fieldPtr = (byte*)objectPtr.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_type);
			*(ThreadEventType*)fieldPtr = value;
		}
	}

	public unsafe Il2CppSystem.Object param
	{
		get
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			byte* fieldPtr = (byte*)objectPtr.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_param);
			IntPtr valuePtr = *(IntPtr*)fieldPtr;
			// Returns null when the stored pointer is zero; otherwise Il2CppObjectPool turns the
			// pointer into a managed wrapper.
			return valuePtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(valuePtr);
		}
		set
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			byte* fieldPtr = (byte*)objectPtr.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_param);
			// The assignment goes through the GC write barrier so the collector tracks the
			// reference now held by this object.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, new IntPtr(fieldPtr), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Il2CppSystem.Nullable<int> connectionId
	{
		get
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			byte* fieldPtr = (byte*)objectPtr.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_connectionId);
			// The native Nullable<int> at this offset is boxed and wrapped; with no setter,
			// connectionId cannot be changed through this class.
			return new Il2CppSystem.Nullable<int>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Nullable<int>>.NativeClassPtr, new IntPtr(fieldPtr)));
		}
	}

	public unsafe Il2CppSystem.Nullable<int> channelId
	{
		get
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			byte* fieldPtr = (byte*)objectPtr.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_channelId);
			// Same as connectionId but reads the channelId field's offset.
			return new Il2CppSystem.Nullable<int>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Nullable<int>>.NativeClassPtr, new IntPtr(fieldPtr)));
		}
	}

	static ThreadEvent()
	{
		// Looks up the native ThreadEvent class in Mirror.Transports.dll and initializes it before
		// resolving fields.
		Il2CppClassPointerStore<ThreadEvent>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Transports.dll", "Mirror", "ThreadEvent");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ThreadEvent>.NativeClassPtr);
		NativeFieldInfoPtr_type = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ThreadEvent>.NativeClassPtr, "type");
		NativeFieldInfoPtr_param = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ThreadEvent>.NativeClassPtr, "param");
		NativeFieldInfoPtr_connectionId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ThreadEvent>.NativeClassPtr, "connectionId");
		NativeFieldInfoPtr_channelId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ThreadEvent>.NativeClassPtr, "channelId");
		NativeMethodInfoPtr__ctor_Public_Void_ThreadEventType_Object_Nullable_1_Int32_Nullable_1_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ThreadEvent>.NativeClassPtr, 100663509);
	}

	/// <summary>
	/// Wraps an existing native object without allocating a new one.
	/// </summary>
	public ThreadEvent(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Allocates a new native ThreadEvent object and wraps it.
	/// </summary>
	public ThreadEvent()
		: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ThreadEvent>.NativeClassPtr))
	{
	}
}
