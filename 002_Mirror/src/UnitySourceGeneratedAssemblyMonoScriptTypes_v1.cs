/*
 * Exposes a native class with one static method, Get, which returns a MonoScriptData record
 * holding two byte arrays, counts of types and files, and an editor-only flag. The static
 * constructors run first and resolve the class, method and field handles. Get and the
 * parameterless constructor call native code through il2cpp_runtime_invoke. Any native exception
 * is rethrown as a managed one before a result is used. The nested MonoScriptData reaches each
 * field by adding a runtime offset to its instance pointer.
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

public class UnitySourceGeneratedAssemblyMonoScriptTypes_v1 : Il2CppSystem.Object
{
    public UnitySourceGeneratedAssemblyMonoScriptTypes_v1(IntPtr pointer) : base(pointer)
    {
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 943795, XrefRangeEnd = 943808, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe static MonoScriptData Get()
    {
        // Get is static, so the invoke passes IntPtr.Zero as the instance and null for the
        // argument list. Any native exception pointer is written into ex.
        IntPtr ex = default;
        var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Get_Private_Static_MonoScriptData_0, IntPtr.Zero, null, ref ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
        // The pointer returned by the invoke is wrapped directly, without a check for zero.
        return new MonoScriptData(__result);
    }

    private static readonly IntPtr NativeMethodInfoPtr_Get_Private_Static_MonoScriptData_0;

    [CallerCount(3042)]
    [CachedScanResults(RefRangeStart = 296, RefRangeEnd = 3338, XrefRangeStart = 296, XrefRangeEnd = 3338, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe UnitySourceGeneratedAssemblyMonoScriptTypes_v1() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UnitySourceGeneratedAssemblyMonoScriptTypes_v1>.NativeClassPtr))
    {
        // il2cpp_object_new in the chained constructor only allocates the object. This invoke then
        // runs the native constructor body on that new instance and raises any exception it
        // reports.
        IntPtr ex = default;
        var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    static UnitySourceGeneratedAssemblyMonoScriptTypes_v1()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<UnitySourceGeneratedAssemblyMonoScriptTypes_v1>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Mirror.Components.dll", "", "UnitySourceGeneratedAssemblyMonoScriptTypes_v1");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<UnitySourceGeneratedAssemblyMonoScriptTypes_v1>.NativeClassPtr);
        // Both method handles are found by metadata token rather than by name. Get and the
        // parameterless constructor depend on these handles being set here.
        NativeMethodInfoPtr_Get_Private_Static_MonoScriptData_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<UnitySourceGeneratedAssemblyMonoScriptTypes_v1>.NativeClassPtr, 100663297);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<UnitySourceGeneratedAssemblyMonoScriptTypes_v1>.NativeClassPtr, 100663298);
    }

    /// <summary>
    /// Nested value-type wrapper. Its static constructor resolves all five field handles, and every
    /// property relies on them.
    /// </summary>
    public sealed class MonoScriptData : Il2CppSystem.ValueType
    {
        public MonoScriptData(IntPtr pointer) : base(pointer) { }

        public MonoScriptData() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MonoScriptData>.NativeClassPtr)) { }

        public unsafe Il2CppStructArray<byte> FilePathsData
        {
            get
            {
                var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_FilePathsData);
                var value = *(IntPtr*) ptr;
                // A zero field pointer yields null rather than an empty wrapper. Otherwise the
                // object pool supplies the managed wrapper for the native byte array.
                return value == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppStructArray<byte>>(value);
            }
            set
            {
                var instancePointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // This uses the non-NotNull conversion, so assigning null stores a zero pointer
                // and clears the field. The store still goes through the write barrier.
                IL2CPP.il2cpp_gc_wbarrier_set_field(instancePointer, instancePointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_FilePathsData), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe Il2CppStructArray<byte> TypesData
        {
            get
            {
                var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_TypesData);
                var value = *(IntPtr*) ptr;
                return value == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppStructArray<byte>>(value);
            }
            set
            {
                var instancePointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(instancePointer, instancePointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_TypesData), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe Int32 TotalTypes
        {
            // The count fields are stored inline, so they are read and written directly at their
            // offset.
            get => *(Int32*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_TotalTypes));
            set => *(Int32*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_TotalTypes)) = value;
        }

        public unsafe Int32 TotalFiles
        {
            get => *(Int32*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_TotalFiles));
            set => *(Int32*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_TotalFiles)) = value;
        }

        public unsafe Boolean IsEditorOnly
        {
            // The flag occupies one byte. Any non-zero byte reads as true, and writes store
            // exactly 1 or 0.
            get => *(byte*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_IsEditorOnly)) != 0;
            set => *(byte*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_IsEditorOnly)) = (byte) (value ? 1 : 0);
        }

        private static readonly IntPtr NativeFieldInfoPtr_FilePathsData;
        private static readonly IntPtr NativeFieldInfoPtr_TypesData;
        private static readonly IntPtr NativeFieldInfoPtr_TotalTypes;
        private static readonly IntPtr NativeFieldInfoPtr_TotalFiles;
        private static readonly IntPtr NativeFieldInfoPtr_IsEditorOnly;
        static MonoScriptData()
        {
            // The native class is found as a nested type of the outer class, so it needs the outer
            // class pointer to be set already.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<MonoScriptData>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppInterop.Runtime.Il2CppClassPointerStore<UnitySourceGeneratedAssemblyMonoScriptTypes_v1>.NativeClassPtr, "MonoScriptData");
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<MonoScriptData>.NativeClassPtr);
            // Each lookup is by field name. Every accessor above adds the field's offset on each
            // call instead of caching it.
            NativeFieldInfoPtr_FilePathsData = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<MonoScriptData>.NativeClassPtr, "FilePathsData");
            NativeFieldInfoPtr_TypesData = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<MonoScriptData>.NativeClassPtr, "TypesData");
            NativeFieldInfoPtr_TotalTypes = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<MonoScriptData>.NativeClassPtr, "TotalTypes");
            NativeFieldInfoPtr_TotalFiles = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<MonoScriptData>.NativeClassPtr, "TotalFiles");
            NativeFieldInfoPtr_IsEditorOnly = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<MonoScriptData>.NativeClassPtr, "IsEditorOnly");
        }
    }
}
