/*
 * Managed proxy for the native IsUnmanagedAttribute type compiled into Mirror.dll. Its type
 * initializer binds the native class pointer, runs native class initialization and fetches the
 * constructor's method handle. Constructing an instance allocates a native object of that class
 * and invokes the stored constructor handle against it.
 */
namespace Il2CppSystem.Runtime.CompilerServices;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;


public sealed class IsUnmanagedAttribute : Il2CppSystem.Attribute {
    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    public unsafe IsUnmanagedAttribute() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.Runtime.CompilerServices.IsUnmanagedAttribute>.NativeClassPtr)) 
    {
        System.IntPtr exc;
        // No arguments are passed, so the parameter array pointer stays null.
        System.IntPtr* param = default;
        System.IntPtr returnedException = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out exc);
        // Any exception the native constructor raised is surfaced as a managed exception after the
        // call returns.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    static IsUnmanagedAttribute() {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.Runtime.CompilerServices.IsUnmanagedAttribute>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Mirror.dll", "System.Runtime.CompilerServices", "IsUnmanagedAttribute");
        // The class pointer must be set before this call and before the method lookup below, since
        // both read it from the pointer store.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.Runtime.CompilerServices.IsUnmanagedAttribute>.NativeClassPtr);
        IsUnmanagedAttribute.NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.Runtime.CompilerServices.IsUnmanagedAttribute>.NativeClassPtr, 100663298);
    }
    
    public IsUnmanagedAttribute(System.IntPtr pointer) : base(pointer) {
    }
}
