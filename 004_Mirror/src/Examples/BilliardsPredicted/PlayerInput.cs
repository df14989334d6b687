/*
 * Gives managed code direct read and write access to a native IL2CPP value type that holds a
 * timestamp and a force vector. The static constructor finds the native class, initializes it, and
 * then caches handles to its fields and its constructor.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Mirror.Examples.BilliardsPredicted;

namespace Mirror.Examples.BilliardsPredicted
{
	/// <summary>
	/// Explicit offsets put the 8-byte double timestamp at byte 0 and force at byte 8, so the
	/// managed layout matches the native struct byte for byte.
	/// </summary>
	[StructLayout(LayoutKind.Explicit)]
	public struct PlayerInput
	{
		static PlayerInput()
		{
			Il2CppClassPointerStore<PlayerInput>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.BilliardsPredicted", "PlayerInput");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PlayerInput>.NativeClassPtr);
			PlayerInput.NativeFieldInfoPtr_timestamp = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerInput>.NativeClassPtr, "timestamp");
			PlayerInput.NativeFieldInfoPtr_force = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerInput>.NativeClassPtr, "force");
			PlayerInput.NativeMethodInfoPtr__ctor_Public_Void_Double_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerInput>.NativeClassPtr, 100664638);
		}

		private static readonly IntPtr NativeFieldInfoPtr_timestamp;

		[FieldOffset(0)]
		public double timestamp;

		private static readonly IntPtr NativeFieldInfoPtr_force;

		[FieldOffset(8)]
		public Vector3 force;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Double_Vector3_0;
	}
}
