/*
 * Wraps a native IL2CPP instance of Mirror's NetworkPingDisplay so managed code can read its
 * settings and call into it. The static constructor resolves the class, four field handles and two
 * method handles once, and every other member depends on those handles. Each property finds its
 * field by adding the field's native offset to the object's address. OnGUI and the parameterless
 * constructor hand the call to the native runtime and then rethrow any native exception as a
 * managed one.
 */
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Mirror;
using UnityEngine;

namespace Mirror;

public class NetworkPingDisplay : MonoBehaviour
{
    /// <summary>
    /// Field handle resolved in the static constructor; the getter and setter turn it into a byte
    /// offset on every access.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_color;

    private static readonly IntPtr NativeFieldInfoPtr_height;

    private static readonly IntPtr NativeFieldInfoPtr_padding;

    private static readonly IntPtr NativeFieldInfoPtr_width;

    /// <summary>
    /// Method handle resolved by metadata token, not by name, in the static constructor.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_OnGUI_Private_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    public unsafe Color color
    {
        get
        {
            // The field address is the object's base address plus the field offset, for example
            // base 0x1000 and offset 0x20 give 0x1020.
            var intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_color));
            // Reads the Color straight from native memory, so each get returns the current native
            // value.
            return *(Color*)intPtr;
        }
        set
        {
            var intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_color));
            *(Color*)intPtr = value;
        }
    }

    public unsafe int height
    {
        get
        {
            var intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_height));
            // The field is read as a 4-byte int at that address; height, padding and width all
            // work this way.
            return *(int*)intPtr;
        }
        set
        {
            var intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_height));
            *(int*)intPtr = value;
        }
    }

    public unsafe int padding
    {
        get
        {
            var intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_padding));
            return *(int*)intPtr;
        }
        set
        {
            var intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_padding));
            *(int*)intPtr = value;
        }
    }

    public unsafe int width
    {
        get
        {
            var intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_width));
            return *(int*)intPtr;
        }
        set
        {
            var intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_width));
            *(int*)intPtr = value;
        }
    }

    static NetworkPingDisplay()
    {
        // The class must be resolved first, because every field and method lookup below takes its
        // pointer.
        Il2CppClassPointerStore<NetworkPingDisplay>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Components.dll", "Mirror", "NetworkPingDisplay");
        // Runs the native class initializer before any field or method of the class is used.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NetworkPingDisplay>.NativeClassPtr);
        NativeFieldInfoPtr_color = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkPingDisplay>.NativeClassPtr, "color");
        NativeFieldInfoPtr_padding = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkPingDisplay>.NativeClassPtr, "padding");
        NativeFieldInfoPtr_width = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkPingDisplay>.NativeClassPtr, "width");
        NativeFieldInfoPtr_height = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkPingDisplay>.NativeClassPtr, "height");
        NativeMethodInfoPtr_OnGUI_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkPingDisplay>.NativeClassPtr, 100663557);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkPingDisplay>.NativeClassPtr, 100663558);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 948572, XrefRangeEnd = 948625, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void OnGUI()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default;
        // Passes null arguments because the method takes none; exc receives any exception pointer
        // the native call raises.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnGUI_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
        // Turns a non-zero exc into a managed throw, so a native failure reaches the caller.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 948625, XrefRangeEnd = 948626, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe NetworkPingDisplay()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NetworkPingDisplay>.NativeClassPtr))
    {
        IntPtr exc = default;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Binds the wrapper to an existing native object without running the native constructor.
    /// </summary>
    public NetworkPingDisplay(IntPtr pointer)
        : base(pointer)
    {
    }
}
