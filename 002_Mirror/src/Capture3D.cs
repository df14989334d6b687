/*
 * Defines a managed struct whose byte layout matches the runtime's native Capture3D value, so its
 * fields line up with native memory field by field. The static constructor runs once, before first
 * use. It finds the native class by assembly, namespace and name, and has the runtime initialize
 * it. It then resolves handles for the three fields by name and six methods by metadata token,
 * keeping each in a read-only static.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace Mirror
{
    /// <summary>
    /// Explicit layout pins each field at a fixed byte offset, and changing any offset misaligns
    /// every native read and write.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct Capture3D
    {
        private static readonly nint NativeFieldInfoPtr__timestamp_k__BackingField;

        private static readonly nint NativeFieldInfoPtr_position;

        private static readonly nint NativeFieldInfoPtr_size;

        private static readonly nint NativeMethodInfoPtr_get_timestamp_Public_Virtual_Final_New_get_Double_0;

        private static readonly nint NativeMethodInfoPtr_set_timestamp_Public_Virtual_Final_New_set_Void_Double_0;

        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Double_Vector3_Vector3_0;

        private static readonly nint NativeMethodInfoPtr_DrawGizmo_Public_Virtual_Final_New_Void_0;

        private static readonly nint NativeMethodInfoPtr_Interpolate_Public_Static_Capture3D_Capture3D_Capture3D_Double_0;

        private static readonly nint NativeMethodInfoPtr_ToString_Public_Virtual_String_0;

        /// <summary>
        /// An 8-byte double at offset 0, so position starts right after it at 8.
        /// </summary>
        [FieldOffset(0)]
        public double _timestamp_k__BackingField;

        [FieldOffset(8)]
        public Vector3 position;

        /// <summary>
        /// Vector3 is three 4-byte floats (12 bytes), so position spans bytes 8–19 and size starts
        /// at 20.
        /// </summary>
        [FieldOffset(20)]
        public Vector3 size;

        static Capture3D()
        {
            // Stores the class pointer in the shared per-type store, which must happen first
            // because every lookup below reads it.
            Il2CppClassPointerStore<Capture3D>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Mirror.Components.dll", "Mirror", "Capture3D");
            // Initializes the native class before its fields and methods are resolved.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Capture3D>.NativeClassPtr);
            // Looked up under the property's backing-field name, the same name the public field
            // above mirrors.
            NativeFieldInfoPtr__timestamp_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Capture3D>.NativeClassPtr, "<timestamp>k__BackingField");
            NativeFieldInfoPtr_position = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Capture3D>.NativeClassPtr, "position");
            NativeFieldInfoPtr_size = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Capture3D>.NativeClassPtr, "size");
            // Methods are resolved by metadata token rather than name, so each token must match
            // the loaded assembly.
            NativeMethodInfoPtr_get_timestamp_Public_Virtual_Final_New_get_Double_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Capture3D>.NativeClassPtr, 100663470);
            NativeMethodInfoPtr_set_timestamp_Public_Virtual_Final_New_set_Void_Double_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Capture3D>.NativeClassPtr, 100663471);
            NativeMethodInfoPtr__ctor_Public_Void_Double_Vector3_Vector3_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Capture3D>.NativeClassPtr, 100663472);
            NativeMethodInfoPtr_DrawGizmo_Public_Virtual_Final_New_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Capture3D>.NativeClassPtr, 100663473);
            NativeMethodInfoPtr_Interpolate_Public_Static_Capture3D_Capture3D_Capture3D_Double_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Capture3D>.NativeClassPtr, 100663474);
            NativeMethodInfoPtr_ToString_Public_Virtual_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Capture3D>.NativeClassPtr, 100663475);
        }
    }
}
