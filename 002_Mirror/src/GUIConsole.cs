/*
 * Exposes a native IL2CPP object of the Mirror.GUIConsole class to managed code through a thin
 * proxy. The static constructor looks up the native class, its field handles and its method
 * handles once and keeps them in static readonly fields. Each method calls the matching native
 * method on this instance's native pointer through il2cpp_runtime_invoke, then turns any reported
 * native exception into a managed one. Each property reads or writes the native field directly at
 * the address formed by the object pointer plus the field's runtime offset. Native state lives
 * only in the native object, so every proxy over the same pointer sees the same values.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Common.XrefScans;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
namespace Mirror;

public partial class GUIConsole : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Calls the native getter with no arguments. The runtime returns the value boxed, so it is
    /// unboxed before it is read as a bool.
    /// </summary>
    public unsafe bool show { [CallerCount(0)][CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 943808, XrefRangeEnd = 943812, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)] get {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stays zero unless the native call reports an exception. It is checked before the
            // result is used, so a native failure surfaces as a managed exception and no garbage
            // value is returned.
            IntPtr __exception_local = default;
            // A zero-length buffer, since the call has no parameters; the invoke call still takes
            // an argument pointer.
            void** __args = stackalloc void*[0];
            var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_show_Private_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, ref __exception_local);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception_local);
            // il2cpp_object_unbox gives a pointer to the value inside the boxed object, which is
            // then dereferenced as a bool.
            return *(bool*) IL2CPP.il2cpp_object_unbox(__result);
        }
    }
    
    /// <summary>
    /// Forwards the Unity Awake callback to the native implementation. The returned object is
    /// ignored because the native method returns void.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 943812, XrefRangeEnd = 943826, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void Awake () {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr __exception_local = default;
        void** __args = stackalloc void*[0];
        var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, ref __exception_local);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception_local);
    }
    
    /// <summary>
    /// Forwards Update to the native method in the same way as Awake.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 943838, XrefRangeEnd = 943843, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void Update () {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr __exception_local = default;
        void** __args = stackalloc void*[0];
        var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Update_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, ref __exception_local);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception_local);
    }
    
    /// <summary>
    /// Forwards OnGUI to the native method. All drawing happens natively, and this wrapper only
    /// relays exceptions.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 943843, XrefRangeEnd = 943893, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void OnGUI () {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr __exception_local = default;
        void** __args = stackalloc void*[0];
        var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnGUI_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, ref __exception_local);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception_local);
    }
    
    /// <summary>
    /// Creates a new native instance in two steps. It allocates the object for the resolved class
    /// and hands the pointer to the pointer constructor. The native constructor is then run on that
    /// object. The class pointer must already be set, and the static constructor does this before
    /// this code can run.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 943893, XrefRangeEnd = 943903, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe GUIConsole() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<GUIConsole>.NativeClassPtr)) {
        IntPtr __exception_local = default;
        void** __args = stackalloc void*[0];
        var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, ref __exception_local);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception_local);
    }
    
    /// <summary>
    /// Wraps a native object that already exists. The base class keeps the pointer that every
    /// member below works on.
    /// </summary>
    public GUIConsole(nint pointer) : base(pointer) { }
    
    /// <summary>
    /// The field offset is fetched from the runtime on every get and set, and the int is read or
    /// written in place with no managed copy of the field.
    /// </summary>
    public unsafe int height { get {
            var __ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_height);
            return *(int*) __ptr;
        } set {
            var __ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_height);
            *(int*) __ptr = value;
        } }
    /// <summary>
    /// Same offset-based access as height, here for the offsetY int field.
    /// </summary>
    public unsafe int offsetY { get {
            var __ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_offsetY);
            return *(int*) __ptr;
        } set {
            var __ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_offsetY);
            *(int*) __ptr = value;
        } }
    /// <summary>
    /// Same offset-based access, for the maxLogCount int field.
    /// </summary>
    public unsafe int maxLogCount { get {
            var __ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_maxLogCount);
            return *(int*) __ptr;
        } set {
            var __ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_maxLogCount);
            *(int*) __ptr = value;
        } }
    /// <summary>
    /// Reads and writes the bool field in place at its offset.
    /// </summary>
    public unsafe bool showInEditor { get {
            var __ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_showInEditor);
            return *(bool*) __ptr;
        } set {
            var __ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_showInEditor);
            *(bool*) __ptr = value;
        } }
    /// <summary>
    /// Reference field: the slot holds a native object pointer. A zero pointer becomes null, and
    /// any other value is wrapped through Il2CppObjectPool.
    /// </summary>
    public unsafe Il2CppSystem.Collections.Generic.Queue<LogEntry> log { get {
            var __ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_log);
            var __ptr_value = *(IntPtr*) __ptr;
            return __ptr_value == IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Queue<LogEntry>>(__ptr_value);
        } set {
            // The new reference is stored through the GC write barrier instead of a plain pointer
            // write, so the native garbage collector sees the updated reference.
            var __thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __fieldPtr = __thisPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_log);
            IL2CPP.il2cpp_gc_wbarrier_set_field(__thisPtr, __fieldPtr, IL2CPP.Il2CppObjectBaseToPtr(value));
        } }
    /// <summary>
    /// The key is stored as a KeyCode enum value and read or written through a KeyCode pointer.
    /// </summary>
    public unsafe UnityEngine.KeyCode hotKey { get {
            var __ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_hotKey);
            return *(UnityEngine.KeyCode*) __ptr;
        } set {
            var __ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_hotKey);
            *(UnityEngine.KeyCode*) __ptr = value;
        } }
    /// <summary>
    /// Reads and writes the bool field in place.
    /// </summary>
    public unsafe bool visible { get {
            var __ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_visible);
            return *(bool*) __ptr;
        } set {
            var __ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_visible);
            *(bool*) __ptr = value;
        } }
    /// <summary>
    /// The Vector2 struct is stored inline in the native object. The getter returns a copy, so
    /// changing a component of the returned value does not change the field. Assign a whole Vector2
    /// through the setter instead.
    /// </summary>
    public unsafe UnityEngine.Vector2 scroll { get {
            var __ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_scroll);
            return *(UnityEngine.Vector2*) __ptr;
        } set {
            var __ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_scroll);
            *(UnityEngine.Vector2*) __ptr = value;
        } }
    /// <summary>
    /// Runs once, before any member of the class is first used. It finds the class by assembly,
    /// namespace and name, and it initializes that class before any field or method handles are
    /// looked up.
    /// </summary>
    static GUIConsole() {
        Il2CppClassPointerStore<GUIConsole>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Components.dll", "Mirror", "GUIConsole");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GUIConsole>.NativeClassPtr);
        // Field handles are found by name and used only to get offsets in the property accessors.
        NativeFieldInfoPtr_height = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GUIConsole>.NativeClassPtr, "height");
        NativeFieldInfoPtr_offsetY = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GUIConsole>.NativeClassPtr, "offsetY");
        NativeFieldInfoPtr_maxLogCount = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GUIConsole>.NativeClassPtr, "maxLogCount");
        NativeFieldInfoPtr_showInEditor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GUIConsole>.NativeClassPtr, "showInEditor");
        NativeFieldInfoPtr_log = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GUIConsole>.NativeClassPtr, "log");
        NativeFieldInfoPtr_hotKey = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GUIConsole>.NativeClassPtr, "hotKey");
        NativeFieldInfoPtr_visible = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GUIConsole>.NativeClassPtr, "visible");
        NativeFieldInfoPtr_scroll = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GUIConsole>.NativeClassPtr, "scroll");
        // Method handles are found by token and passed to il2cpp_runtime_invoke by the wrappers
        // above.
        NativeMethodInfoPtr_get_show_Private_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GUIConsole>.NativeClassPtr, 100663300);
        NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GUIConsole>.NativeClassPtr, 100663301);
        NativeMethodInfoPtr_OnLog_Private_Void_String_String_LogType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GUIConsole>.NativeClassPtr, 100663302);
        NativeMethodInfoPtr_Update_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GUIConsole>.NativeClassPtr, 100663303);
        NativeMethodInfoPtr_OnGUI_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GUIConsole>.NativeClassPtr, 100663304);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GUIConsole>.NativeClassPtr, 100663305);
    }
    /// <summary>
    /// Field handles set once by the static constructor. Each accessor pairs one of them with
    /// il2cpp_field_get_offset.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_height;
    private static readonly IntPtr NativeFieldInfoPtr_offsetY;
    private static readonly IntPtr NativeFieldInfoPtr_maxLogCount;
    private static readonly IntPtr NativeFieldInfoPtr_showInEditor;
    private static readonly IntPtr NativeFieldInfoPtr_log;
    private static readonly IntPtr NativeFieldInfoPtr_hotKey;
    private static readonly IntPtr NativeFieldInfoPtr_visible;
    private static readonly IntPtr NativeFieldInfoPtr_scroll;
    /// <summary>
    /// Method handles set once by the static constructor. Each wrapper passes one of them to
    /// il2cpp_runtime_invoke.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_show_Private_get_Boolean_0;
    private static readonly IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_OnLog_Private_Void_String_String_LogType_0;
    private static readonly IntPtr NativeMethodInfoPtr_Update_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_OnGUI_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
