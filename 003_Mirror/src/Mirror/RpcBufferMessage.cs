/*
 * Exposes a native Mirror message value type whose only shown member is a byte-segment payload
 * read from native memory. The type initializer caches the native class and the payload field
 * handle, and the property getter uses that handle to locate the field inside the native object.
 */
namespace Mirror;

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

public sealed class RpcBufferMessage : Il2CppSystem.ValueType {
    public RpcBufferMessage(System.IntPtr pointer) : base(pointer) { }
    
    public RpcBufferMessage() : base(IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<Mirror.RpcBufferMessage>.NativeClassPtr)) { }
    
    public unsafe Il2CppSystem.ArraySegment<byte> payload {
        get {
            // The field address is the object's native pointer plus the field offset reported by
            // the runtime.
            System.IntPtr thisAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(RpcBufferMessage.NativeFieldInfoPtr_payload);
            // The ArraySegment stored at that address is boxed with the ArraySegment<byte> class
            // pointer and wrapped, so callers get a managed ArraySegment for it.
            return new Il2CppSystem.ArraySegment<byte>(IL2CPP.il2cpp_value_box(Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.ArraySegment<byte>>.NativeClassPtr, thisAddress));
        }
    }
    
    
    private static readonly System.IntPtr NativeFieldInfoPtr_payload;
    static  RpcBufferMessage() {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<Mirror.RpcBufferMessage>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Mirror.dll", "Mirror", "RpcBufferMessage");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<Mirror.RpcBufferMessage>.NativeClassPtr);
        RpcBufferMessage.NativeFieldInfoPtr_payload = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<Mirror.RpcBufferMessage>.NativeClassPtr, "payload");
    }
}
