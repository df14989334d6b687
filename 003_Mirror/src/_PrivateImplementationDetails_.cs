/*
 * Gives managed access to a compiler-generated native class in Mirror.dll that holds two static
 * fixed-size data blocks, each typed by its own nested struct. The outer type initializer resolves
 * the native class by name and then each static field handle by name. Each property getter reads
 * the field's value from native static storage into a local of the matching struct and returns it.
 * Each nested struct resolves its own native class as a nested type of the outer class, so the
 * outer class pointer must already be set when they are used.
 */
using System.Runtime.InteropServices;

[Il2CppInterop.Common.Attributes.ObfuscatedNameAttribute("<PrivateImplementationDetails>")]
public sealed class _PrivateImplementationDetails_ : Il2CppSystem.Object
{
	/// <summary>
	/// Wraps an existing native object given by its pointer.
	/// </summary>
	public _PrivateImplementationDetails_(System.IntPtr pointer) : base(pointer) { }
	
	public static unsafe _PrivateImplementationDetails_.ValueTypeNPrivateSealed1 _3791976AC169C62D2AA7E0ED35E5291DFB353860B573FCE10C2E0E56D1B8C532 {
		get {
			
			_PrivateImplementationDetails_.ValueTypeNPrivateSealed1 __result;
			// The runtime writes the static field's bytes into the local through its address, so
			// the local's type must match the field's nested type.
			Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(_PrivateImplementationDetails_.NativeFieldInfoPtr__3791976AC169C62D2AA7E0ED35E5291DFB353860B573FCE10C2E0E56D1B8C532, &__result);
			return __result; 
		}
	}
	
	private static readonly System.IntPtr NativeFieldInfoPtr__3791976AC169C62D2AA7E0ED35E5291DFB353860B573FCE10C2E0E56D1B8C532;
	
	public static unsafe _PrivateImplementationDetails_.ValueTypeNPrivateSealed0 FE82432FE01FF2499C7FA87E9CB77F6976E48AB5B199CF1BBF18DCB63497A708 {
		get {
			
			_PrivateImplementationDetails_.ValueTypeNPrivateSealed0 __result;
			Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(_PrivateImplementationDetails_.NativeFieldInfoPtr_FE82432FE01FF2499C7FA87E9CB77F6976E48AB5B199CF1BBF18DCB63497A708, &__result);
			return __result; 
		}
	}
	
	private static readonly System.IntPtr NativeFieldInfoPtr_FE82432FE01FF2499C7FA87E9CB77F6976E48AB5B199CF1BBF18DCB63497A708;
	
	static  _PrivateImplementationDetails_()
	{
		// The namespace argument is empty because the class sits outside any namespace.
		Il2CppInterop.Runtime.Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Mirror.dll", "", "<PrivateImplementationDetails>");
		
		_PrivateImplementationDetails_.NativeFieldInfoPtr__3791976AC169C62D2AA7E0ED35E5291DFB353860B573FCE10C2E0E56D1B8C532 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "3791976AC169C62D2AA7E0ED35E5291DFB353860B573FCE10C2E0E56D1B8C532");
		
		_PrivateImplementationDetails_.NativeFieldInfoPtr_FE82432FE01FF2499C7FA87E9CB77F6976E48AB5B199CF1BBF18DCB63497A708 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "FE82432FE01FF2499C7FA87E9CB77F6976E48AB5B199CF1BBF18DCB63497A708");
	}
	
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
	[Il2CppInterop.Common.Attributes.ObfuscatedNameAttribute("<PrivateImplementationDetails>+__StaticArrayInitTypeSize=2746")]
	public struct ValueTypeNPrivateSealed0
	{
		static  ValueTypeNPrivateSealed0()
		{
			// Reads the outer class pointer from the store, which depends on the outer type
			// initializer having run first.
			Il2CppInterop.Runtime.Il2CppClassPointerStore<_PrivateImplementationDetails_.ValueTypeNPrivateSealed0>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppInterop.Runtime.Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "__StaticArrayInitTypeSize=2746");
		}
	}
	
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
	[Il2CppInterop.Common.Attributes.ObfuscatedNameAttribute("<PrivateImplementationDetails>+__StaticArrayInitTypeSize=2776")]
	public struct ValueTypeNPrivateSealed1
	{
		static  ValueTypeNPrivateSealed1()
		{
			// Resolved the same way as the other nested struct, under its own nested-type name.
			Il2CppInterop.Runtime.Il2CppClassPointerStore<_PrivateImplementationDetails_.ValueTypeNPrivateSealed1>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppInterop.Runtime.Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "__StaticArrayInitTypeSize=2776");
		}
	}
}
