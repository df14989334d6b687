/*
 * Exposes a native IL2CPP value type as a C# struct whose fields can be read and written directly.
 * The static constructor looks up the native class, runs its native static initialization, and
 * caches field and method handles. CreateDefault then calls the native static method through its
 * cached handle and copies the boxed result into a managed struct value.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using UnityEngine;
namespace PeldaRia.NetcodeBenchmark;

[Serializable]
[StructLayout(LayoutKind.Explicit)]
public partial struct SinRandomMoveWrapper
{
	private static readonly IntPtr NativeFieldInfoPtr__minSpeed;

	private static readonly IntPtr NativeFieldInfoPtr__maxSpeed;

	private static readonly IntPtr NativeFieldInfoPtr__amplitude;

	private static readonly IntPtr NativeFieldInfoPtr__targetPosition;

	private static readonly IntPtr NativeFieldInfoPtr__initialPosition;

	private static readonly IntPtr NativeFieldInfoPtr__speed;

	private static readonly IntPtr NativeMethodInfoPtr_CreateDefault_Public_Static_SinRandomMoveWrapper_0;

	private static readonly IntPtr NativeMethodInfoPtr_NetworkStart_Public_Virtual_Final_New_Void_Transform_0;

	private static readonly IntPtr NativeMethodInfoPtr_NetworkUpdate_Public_Virtual_Final_New_Void_Transform_0;

	/// <summary>
	/// Floats take 4 bytes and Vector3 values take 12, packed back to back: offsets 0, 4 and 8,
	/// then 12 to 24, then 24 to 36, and the last float at 36, so the struct spans 40 bytes.
	/// CreateDefault's pointer cast depends on these offsets matching the native layout.
	/// </summary>
	[FieldOffset(0)]
	public float _minSpeed;

	[FieldOffset(4)]
	public float _maxSpeed;

	[FieldOffset(8)]
	public float _amplitude;

	[FieldOffset(12)]
	public Vector3 _targetPosition;

	[FieldOffset(24)]
	public Vector3 _initialPosition;

	[FieldOffset(36)]
	public float _speed;

	static SinRandomMoveWrapper()
	{
		Il2CppClassPointerStore<SinRandomMoveWrapper>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "PeldaRia.NetcodeBenchmark", "SinRandomMoveWrapper");
		// Runs the native type's static initialization before any field or method handle below is
		// looked up.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SinRandomMoveWrapper>.NativeClassPtr);
		NativeFieldInfoPtr__minSpeed = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SinRandomMoveWrapper>.NativeClassPtr, "_minSpeed");
		NativeFieldInfoPtr__maxSpeed = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SinRandomMoveWrapper>.NativeClassPtr, "_maxSpeed");
		NativeFieldInfoPtr__amplitude = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SinRandomMoveWrapper>.NativeClassPtr, "_amplitude");
		NativeFieldInfoPtr__targetPosition = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SinRandomMoveWrapper>.NativeClassPtr, "_targetPosition");
		NativeFieldInfoPtr__initialPosition = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SinRandomMoveWrapper>.NativeClassPtr, "_initialPosition");
		NativeFieldInfoPtr__speed = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SinRandomMoveWrapper>.NativeClassPtr, "_speed");
		NativeMethodInfoPtr_CreateDefault_Public_Static_SinRandomMoveWrapper_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SinRandomMoveWrapper>.NativeClassPtr, 100663358);
		NativeMethodInfoPtr_NetworkStart_Public_Virtual_Final_New_Void_Transform_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SinRandomMoveWrapper>.NativeClassPtr, 100663359);
		NativeMethodInfoPtr_NetworkUpdate_Public_Virtual_Final_New_Void_Transform_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SinRandomMoveWrapper>.NativeClassPtr, 100663360);
	}

	[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
	public unsafe static SinRandomMoveWrapper CreateDefault()
	{
		IntPtr intPtr;
		void* intPtr3 = null;
		// Because the method is static, the instance pointer is IntPtr.Zero and the argument array
		// is null. A native exception is returned through intPtr rather than thrown, and the next
		// line raises it.
		IntPtr intPtr4 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CreateDefault_Public_Static_SinRandomMoveWrapper_0, IntPtr.Zero, (void**)intPtr3, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
		// Unboxing yields a pointer into the boxed native value, and dereferencing copies its 40
		// bytes into the returned struct.
		return *(SinRandomMoveWrapper*)(void*)IL2CPP.il2cpp_object_unbox(intPtr4);
	}
}
