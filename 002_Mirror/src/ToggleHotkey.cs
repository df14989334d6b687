/*
 * Exposes a native IL2CPP MonoBehaviour to managed code through a proxy class. The static
 * constructor resolves the native class, its two fields and its three methods once and stores the
 * handles. The properties read and write field memory directly at the offsets the runtime reports.
 * The methods and the parameterless constructor forward to the native code through
 * il2cpp_runtime_invoke and rethrow any exception raised there.
 */
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace Mirror;

public class ToggleHotkey : MonoBehaviour
{
    /// <summary>
    /// This runs before any member is used. It runs the native class initializer, looks fields up
    /// by name and looks methods up by metadata token. Every accessor and invoke below relies on
    /// these handles.
    /// </summary>
    static ToggleHotkey() {
        Il2CppClassPointerStore<ToggleHotkey>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Components.dll", "Mirror", "ToggleHotkey");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ToggleHotkey>.NativeClassPtr);
        NativeFieldInfoPtr_Key = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ToggleHotkey>.NativeClassPtr, "Key");
        NativeFieldInfoPtr_ToToggle = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ToggleHotkey>.NativeClassPtr, "ToToggle");
        NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ToggleHotkey>.NativeClassPtr, 100663938);
        NativeMethodInfoPtr_Update_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ToggleHotkey>.NativeClassPtr, 100663939);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ToggleHotkey>.NativeClassPtr, 100663940);
    }

    /// <summary>
    /// This handle is only used to ask the runtime for the field's byte offset inside the native
    /// object.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_Key;
    public unsafe KeyCode Key
    {
        get
        {
            // The field address is the native object base plus the field offset, so a base of
            // 0x1000 with offset 0x18 gives 0x1018. The offset is queried on every access.
            var ptr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this)
                                + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Key));
            // The enum value is stored inline in the object, so it is read directly from native
            // memory.
            return *(KeyCode*) ptr;
        }
        set
        {
            var ptr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this)
                                + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Key));
            *(KeyCode*) ptr = value;
        }
    }

    private static readonly IntPtr NativeFieldInfoPtr_ToToggle;
    public unsafe GameObject ToToggle
    {
        get
        {
            var ptr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this)
                                + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ToToggle));
            // The field holds a native object reference, and zero means no object is assigned.
            var intPtr = *(IntPtr*) ptr;
            GameObject gameObject;
            if (intPtr == 0) {
                gameObject = null;
            }
            else {
                // The pool maps the native pointer to a managed wrapper for it.
                gameObject = Il2CppObjectPool.Get<GameObject>(intPtr);
            }

            return gameObject;
        }
        set
        {
            var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through the GC write barrier so the native collector tracks the new
            // reference. A plain pointer write would bypass it. A null value stores a zero
            // reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr) ((byte*) ptr
                + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ToToggle)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    private static readonly IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;
    [CallerCount(0)]
    [CachedScanResults(
        RefRangeStart = 0, 
        RefRangeEnd = 0, 
        XrefRangeStart = 953123, 
        XrefRangeEnd = 953139, 
        MetadataInitTokenRva = 0L, 
        MetadataInitFlagRva = 0L
        )
    ]
    public unsafe void Awake() {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception = default;
        // The native method takes no parameters, so no argument array is passed. Any native
        // exception comes back through the out pointer.
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exception);
        // A native exception is converted here and thrown as a managed exception.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    private static readonly IntPtr NativeMethodInfoPtr_Update_Private_Void_0;
    [CallerCount(0)]
    [CachedScanResults(
        RefRangeStart = 0, 
        RefRangeEnd = 0, 
        XrefRangeStart = 953139, 
        XrefRangeEnd = 953142, 
        MetadataInitTokenRva = 0L, 
        MetadataInitFlagRva = 0L
        )
    ]
    public unsafe void Update() {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception = default;
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Update_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// This wraps an existing native object without running its native constructor.
    /// </summary>
    public ToggleHotkey(IntPtr pointer) : base(pointer) {
    }

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    [CallerCount(0)]
    [CachedScanResults(
        RefRangeStart = 0, 
        RefRangeEnd = 0, 
        XrefRangeStart = 953142, 
        XrefRangeEnd = 953143, 
        MetadataInitTokenRva = 0L, 
        MetadataInitFlagRva = 0L)
    ]
    public unsafe ToggleHotkey() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ToggleHotkey>.NativeClassPtr)) {
        // The chained constructor has already allocated an uninitialized native object. The native
        // constructor now runs on it.
        IntPtr exception = default;
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }
}
