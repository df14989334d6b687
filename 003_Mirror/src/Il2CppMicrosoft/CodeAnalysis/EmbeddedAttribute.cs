/*
 * Wraps a native IL2CPP attribute class from Mirror.dll so managed code can create or hold
 * instances of it. The static constructor resolves the native class, initializes it and looks up
 * its parameterless constructor by metadata token. The public parameterless constructor then
 * allocates a native object and runs that native constructor on it, while the pointer constructor
 * only wraps an object that already exists.
 */
namespace Il2CppMicrosoft.CodeAnalysis;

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

public sealed class EmbeddedAttribute : Il2CppSystem.Attribute {
    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    public unsafe EmbeddedAttribute() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppMicrosoft.CodeAnalysis.EmbeddedAttribute>.NativeClassPtr)) 
    {
        System.IntPtr exc;
        // The native constructor takes no arguments, so a null argument array is passed.
        System.IntPtr* param = default;
        System.IntPtr returnedException = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out exc);
        // A non-zero exception pointer from the native call is rethrown here as a managed
        // exception.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    static EmbeddedAttribute() {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppMicrosoft.CodeAnalysis.EmbeddedAttribute>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Mirror.dll", "Microsoft.CodeAnalysis", "EmbeddedAttribute");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppMicrosoft.CodeAnalysis.EmbeddedAttribute>.NativeClassPtr);
        EmbeddedAttribute.NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppMicrosoft.CodeAnalysis.EmbeddedAttribute>.NativeClassPtr, 100663297);
    }
    
    public EmbeddedAttribute(System.IntPtr pointer) : base(pointer) {
    }
}
