/*
 * Wraps a native IL2CPP PubKeyInfo value and exposes its Fingerprint, Serialized and Key fields by
 * reading and writing memory directly. Each accessor adds the field's offset to the wrapped object
 * pointer. Reference fields are stored through the GC write barrier, and Serialized is returned as
 * a boxed copy. The static constructor must run before any access, because it fills the field
 * handles that the offsets come from.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Mirror.BouncyCastle.Crypto;

namespace Mirror.Transports.Encryption
{
	public sealed class PubKeyInfo : Il2CppSystem.ValueType
	{
		private static readonly IntPtr NativeFieldInfoPtr_Fingerprint;
		private static readonly IntPtr NativeFieldInfoPtr_Serialized;
		private static readonly IntPtr NativeFieldInfoPtr_Key;
		public unsafe string Fingerprint
		{
			get
			{
				// The field slot holds a native string pointer, which is converted to a managed
				// string.
				IntPtr intPtr = (IntPtr)((byte*)(void*)base.Pointer + (ulong)IL2CPP.il2cpp_field_get_offset(PubKeyInfo.NativeFieldInfoPtr_Fingerprint));
				return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)intPtr);
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The store goes through the write barrier so the native GC sees the new
				// reference.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (ulong)IL2CPP.il2cpp_field_get_offset(PubKeyInfo.NativeFieldInfoPtr_Fingerprint)), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}
		public unsafe Il2CppSystem.ArraySegment<byte> Serialized
		{
			get
			{
				IntPtr pointer = (IntPtr)((byte*)(void*)base.Pointer + (ulong)IL2CPP.il2cpp_field_get_offset(PubKeyInfo.NativeFieldInfoPtr_Serialized));
				// Boxing copies the segment struct, so changing the returned value does not write
				// back into the field, and there is no setter.
				return new Il2CppSystem.ArraySegment<byte>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.ArraySegment<byte>>.NativeClassPtr, pointer));
			}
		}
		public unsafe AsymmetricKeyParameter Key
		{
			get
			{
				IntPtr intPtr = (IntPtr)((byte*)(void*)base.Pointer + (ulong)IL2CPP.il2cpp_field_get_offset(PubKeyInfo.NativeFieldInfoPtr_Key));
				IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
				AsymmetricKeyParameter result;
				// A zero pointer maps to null instead of being looked up in the wrapper pool.
				if ((ulong)intPtr2 == 0UL)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<AsymmetricKeyParameter>(intPtr2);
				}
				return result;
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The value may be null, which stores a zero pointer.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (ulong)IL2CPP.il2cpp_field_get_offset(PubKeyInfo.NativeFieldInfoPtr_Key)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
		static PubKeyInfo()
		{
			// The class is found by assembly, namespace and type name, then initialised before its
			// field handles are resolved.
			Il2CppClassPointerStore<PubKeyInfo>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Transports.dll", "Mirror.Transports.Encryption", "PubKeyInfo");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PubKeyInfo>.NativeClassPtr);
			PubKeyInfo.NativeFieldInfoPtr_Fingerprint = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PubKeyInfo>.NativeClassPtr, "Fingerprint");
			PubKeyInfo.NativeFieldInfoPtr_Serialized = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PubKeyInfo>.NativeClassPtr, "Serialized");
			PubKeyInfo.NativeFieldInfoPtr_Key = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PubKeyInfo>.NativeClassPtr, "Key");
		}
		/// <summary>
		/// Wraps an existing native object without allocating a new one.
		/// </summary>
		public PubKeyInfo(IntPtr pointer) : base(pointer)
		{
		}
		/// <summary>
		/// Allocates a new native object of this class.
		/// </summary>
		public PubKeyInfo() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PubKeyInfo>.NativeClassPtr))
		{
		}
	}
}
