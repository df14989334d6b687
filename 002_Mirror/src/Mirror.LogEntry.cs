/*
 * Wraps a native value-type instance so managed code can read and write its message string and its
 * Unity log-type enum. The static constructor looks up the native class and its two field handles
 * once. Each property then adds that field's runtime offset to the instance pointer and reads or
 * writes memory at that address.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Mirror;

public sealed class LogEntry : Il2CppSystem.ValueType
{
    private static readonly IntPtr NativeFieldInfoPtr_message;

    private static readonly IntPtr NativeFieldInfoPtr_type;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_LogType_0;

    static LogEntry()
    {
        // The class pointer is stored first because every field lookup below takes it as an
        // argument. The class-init call then runs the native static setup before any field is
        // touched.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<Mirror.LogEntry>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Mirror.Components.dll", "Mirror", "LogEntry");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<Mirror.LogEntry>.NativeClassPtr);
        Mirror.LogEntry.NativeFieldInfoPtr_message = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<Mirror.LogEntry>.NativeClassPtr, "message");
        Mirror.LogEntry.NativeFieldInfoPtr_type = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<Mirror.LogEntry>.NativeClassPtr, "type");
        Mirror.LogEntry.NativeMethodInfoPtr__ctor_Public_Void_String_LogType_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Mirror.LogEntry>.NativeClassPtr, 100663299);
    }

    public LogEntry(IntPtr pointer) : base(pointer)
    {
    }

    public LogEntry() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Mirror.LogEntry>.NativeClassPtr))
    {
    }

    public unsafe string message
    {
        get
        {
            // The field holds a pointer to a native string object, so the pointer is read and then
            // converted to a managed string.
            var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_message);
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*) ptr);
        }

        set
        {
            var instancePointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Storing an object reference goes through the GC write barrier instead of a plain
            // pointer write, so the native collector records the new reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(instancePointer, instancePointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_message), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public unsafe UnityEngine.LogType type
    {
        // The enum is stored inline as a value and holds no object reference, so both accessors
        // use a direct memory read or write with no barrier.
        get => *(UnityEngine.LogType*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_type));
        set => *(UnityEngine.LogType*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_type)) = value;
    }
}
