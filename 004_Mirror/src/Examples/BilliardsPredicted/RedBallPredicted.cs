/*
 * Exposes a native IL2CPP NetworkBehaviour class to managed code and forwards both construction
 * and the Weaved call to the native runtime. The static constructor finds and initializes the
 * native class, then caches both method handles by token so either member can use them. Each
 * native call reports failures through an out exception pointer, which is checked before any
 * result is read.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Mirror.Examples.BilliardsPredicted;

namespace Mirror.Examples.BilliardsPredicted
{
	public class RedBallPredicted : NetworkBehaviour
	{
		static RedBallPredicted()
		{
			Il2CppClassPointerStore<RedBallPredicted>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.BilliardsPredicted", "RedBallPredicted");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<RedBallPredicted>.NativeClassPtr);
			RedBallPredicted.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RedBallPredicted>.NativeClassPtr, 100664630);
			RedBallPredicted.NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RedBallPredicted>.NativeClassPtr, 100664631);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe RedBallPredicted() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<RedBallPredicted>.NativeClassPtr))
		{
			IntPtr intPtr;
			// The this(IntPtr) call allocates the native object before this body runs, so the
			// native constructor always runs on that new object.
			IL2CPP.il2cpp_runtime_invoke(RedBallPredicted.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		[CallerCount(12)]
		[CachedScanResults(RefRangeStart = 21631, RefRangeEnd = 21643, XrefRangeStart = 21631, XrefRangeEnd = 21643, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe override bool Weaved()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			// Looking up the virtual method on the actual object reaches any native override, not
			// just this class's version.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), RedBallPredicted.NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// The native call returns a boxed bool, so the code unboxes it and reads the first
			// byte as the result.
			return *(bool*)((byte*)IL2CPP.il2cpp_object_unbox(intPtr2));
		}

		/// <summary>
		/// Binds the wrapper to an existing native object without allocating or constructing
		/// anything.
		/// </summary>
		public RedBallPredicted(IntPtr pointer) : base(pointer)
		{
		}

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0;
	}
}
