/*
 * Binds a managed handle to the native RandomVector3 class in the IL2CPP runtime. The class and
 * its one method pointer are resolved once, the first time the type is used.
 */
using Il2CppInterop.Runtime;
using UnityEngine;
namespace PeldaRia.NetcodeBenchmark;

public abstract class RandomVector3 : Il2CppSystem.Object
{
	private static readonly nint NativeMethodInfoPtr_Get_Public_Static_Vector3_Single_0;

	static RandomVector3()
	{
		Il2CppClassPointerStore<RandomVector3>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "PeldaRia.NetcodeBenchmark", "RandomVector3");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<RandomVector3>.NativeClassPtr);
		NativeMethodInfoPtr_Get_Public_Static_Vector3_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RandomVector3>.NativeClassPtr, 100663366);
	}

	/// <summary>
	/// Wraps an existing native object pointer rather than creating a new native object.
	/// </summary>
	public RandomVector3(nint pointer)
		: base(pointer)
	{
	}
}
