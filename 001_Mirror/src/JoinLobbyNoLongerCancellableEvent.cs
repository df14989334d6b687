/*
 * Wraps the native JoinLobbyNoLongerCancellableEvent class from Mirror.Transports.dll so that
 * managed code can create new instances or wrap existing ones. The static constructor resolves the
 * class and its parameterless constructor once. The public constructor then allocates a native
 * object and runs that constructor on it.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Shipmates.Utils;

public class JoinLobbyNoLongerCancellableEvent : BaseEvent
{
	// Fields
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	// Methods
	[CallerCount(0)]
	public unsafe JoinLobbyNoLongerCancellableEvent() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JoinLobbyNoLongerCancellableEvent>.NativeClassPtr))
	{
		IntPtr tempPtr;
		IntPtr* ptr = null;
		// The null argument pointer matches the native constructor's empty parameter list.
		IntPtr num = IL2CPP.il2cpp_runtime_invoke(JoinLobbyNoLongerCancellableEvent.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out tempPtr);
		// Rethrows as a managed exception anything the native constructor threw.
		Il2CppException.RaiseExceptionIfNecessary(tempPtr);
	}

	public JoinLobbyNoLongerCancellableEvent(IntPtr pointer) : base(pointer)
	{
	}

	// Constructors
	static JoinLobbyNoLongerCancellableEvent()
	{
		Il2CppClassPointerStore<JoinLobbyNoLongerCancellableEvent>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Transports.dll", "", "JoinLobbyNoLongerCancellableEvent");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JoinLobbyNoLongerCancellableEvent>.NativeClassPtr);
		JoinLobbyNoLongerCancellableEvent.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JoinLobbyNoLongerCancellableEvent>.NativeClassPtr, 0x600005F);
	}
}
