/*
 * Mirrors the native Snapshot3D value type field for field so that its memory matches the
 * runtime's: two doubles followed by a Vector3 at fixed offsets, 28 bytes of data in all. The
 * static constructor resolves the native class and its three field handles. It also resolves
 * method handles for the remoteTime and localTime accessors, for the constructor taking two
 * doubles and a Vector3, and for the static Interpolate, which takes two snapshots and a double.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

namespace Mirror.Examples.SnapshotInterpolationDemo
{
    // 3D snapshots need to store position etc.
    // so we create a new type of snapshot for our game
    [StructLayout(LayoutKind.Explicit)]
    public struct Snapshot3D {
        /// <summary>
        /// Explicit offsets must match the native layout byte for byte. remoteTime is an 8-byte
        /// double at the start of the struct.
        /// </summary>
        [FieldOffset(0)]
        public double _remoteTime_k__BackingField;

        /// <summary>
        /// localTime follows directly at offset 8, because the first double fills bytes 0 to 7.
        /// position then starts at 16.
        /// </summary>
        [FieldOffset(8)]
        public double _localTime_k__BackingField;

        // some data like position. this is an example
        [FieldOffset(16)]
        public Vector3 position;

        /// <summary>
        /// Handles to the native fields and methods, filled once by the static constructor.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__remoteTime_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__localTime_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr_position;
        private static readonly IntPtr NativeMethodInfoPtr_get_remoteTime_Public_Virtual_Final_New_get_Double_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_remoteTime_Public_Virtual_Final_New_set_Void_Double_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_localTime_Public_Virtual_Final_New_get_Double_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_localTime_Public_Virtual_Final_New_set_Void_Double_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Double_Double_Vector3_0;
        private static readonly IntPtr NativeMethodInfoPtr_Interpolate_Public_Static_Snapshot3D_Snapshot3D_Snapshot3D_Double_0;

        /// <summary>
        /// Runs once, before the type is first used. The class pointer is stored first, then the
        /// class is initialized, and the lookups are then made against it.
        /// </summary>
        static Snapshot3D()
        {
            Il2CppClassPointerStore<Snapshot3D>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.SnapshotInterpolationDemo", "Snapshot3D");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Snapshot3D>.NativeClassPtr);
            // These fields are looked up by their exact native names, angle brackets included.
            NativeFieldInfoPtr__remoteTime_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Snapshot3D>.NativeClassPtr, "<remoteTime>k__BackingField");
            NativeFieldInfoPtr__localTime_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Snapshot3D>.NativeClassPtr, "<localTime>k__BackingField");
            NativeFieldInfoPtr_position = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Snapshot3D>.NativeClassPtr, "position");
            NativeMethodInfoPtr_get_remoteTime_Public_Virtual_Final_New_get_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Snapshot3D>.NativeClassPtr, 100663925);
            NativeMethodInfoPtr_set_remoteTime_Public_Virtual_Final_New_set_Void_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Snapshot3D>.NativeClassPtr, 100663926);
            NativeMethodInfoPtr_get_localTime_Public_Virtual_Final_New_get_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Snapshot3D>.NativeClassPtr, 100663927);
            NativeMethodInfoPtr_set_localTime_Public_Virtual_Final_New_set_Void_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Snapshot3D>.NativeClassPtr, 100663928);
            NativeMethodInfoPtr__ctor_Public_Void_Double_Double_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Snapshot3D>.NativeClassPtr, 100663929);
            NativeMethodInfoPtr_Interpolate_Public_Static_Snapshot3D_Snapshot3D_Snapshot3D_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Snapshot3D>.NativeClassPtr, 100663930);
        }
    }
}
