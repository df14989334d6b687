/*
 * Wraps a native IL2CPP PerlinNoise component so managed code can use it. The static constructor
 * looks up the native class once, then stores handles for four float fields, found by name, and
 * three methods, found by metadata token. The property accessors read and write those floats
 * directly in the native object's memory, at the offset the runtime reports for each field.
 * GenerateTerrain, GenerateTerrainData and the parameterless constructor forward to the native
 * methods through il2cpp_runtime_invoke and turn a reported native exception into a managed one.
 * Every member relies on those static handles, which C# fills before the type is first used.
 */
using System;
using UnityEngine;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.Runtime;

namespace Mirror.Examples.Common.Controllers.Player
{
    /// <summary>
    /// The PerlinNoise class.
    /// Inherits from: MonoBehaviour.
    /// </summary>
    public class PerlinNoise : MonoBehaviour
    {
        /// <summary>
        /// Field handles are set once in the static constructor, but each get and set asks the
        /// runtime for the field's byte offset again rather than caching it.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_scale;
        private static readonly IntPtr NativeFieldInfoPtr_heightMultiplier;
        private static readonly IntPtr NativeFieldInfoPtr_offsetX;
        private static readonly IntPtr NativeFieldInfoPtr_offsetY;
        /// <summary>
        /// Method handles are passed straight to il2cpp_runtime_invoke as the method to run.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_GenerateTerrain_Private_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_GenerateTerrainData_Private_TerrainData_TerrainData_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        public unsafe float scale
        {
            get
            {
                // The field address is the native object pointer plus the field offset. For
                // example, an offset of 24 means the float sits 24 bytes past the object's start;
                // the NotNull conversion throws rather than dereferencing when this wrapper is
                // null.
                var intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_scale));
                return *(float*)(void*)intPtr;
            }
            set
            {
                // The setter writes to the same native address, so native code sees the new value
                // at once with no copy to keep in sync.
                var intPtr = (float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_scale));
                *intPtr = value;
            }
        }

        /// <summary>
        /// heightMultiplier, offsetX and offsetY use the same offset-based access as scale, each
        /// through its own field handle.
        /// </summary>
        public unsafe float heightMultiplier
        {
            get
            {
                var intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_heightMultiplier));
                return *(float*)(void*)intPtr;
            }
            set
            {
                var intPtr = (float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_heightMultiplier));
                *intPtr = value;
            }
        }

        public unsafe float offsetX
        {
            get
            {
                var intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_offsetX));
                return *(float*)(void*)intPtr;
            }
            set
            {
                var intPtr = (float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_offsetX));
                *intPtr = value;
            }
        }

        public unsafe float offsetY
        {
            get
            {
                var intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_offsetY));
                return *(float*)(void*)intPtr;
            }
            set
            {
                var intPtr = (float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_offsetY));
                *intPtr = value;
            }
        }

        /// <summary>
        /// Runs the native GenerateTerrain on this object. Null is passed as the argument array
        /// because the method takes no parameters, and the exception pointer filled by the call is
        /// checked right after so a native failure surfaces as a managed exception.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 877063, XrefRangeEnd = 877088, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void GenerateTerrain()
        {
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GenerateTerrain_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out IntPtr intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Marshals terrainData into a one-element argument array, invokes the native method, and
        /// wraps the returned native pointer back into a managed TerrainData.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 877088, XrefRangeEnd = 877095, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe TerrainData GenerateTerrainData(TerrainData terrainData)
        {
            // The result is discarded; this call only makes a null wrapper throw before the
            // argument array is built.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // il2cpp_runtime_invoke takes its arguments as an array of pointers, and a
            // reference-type argument goes in as its native object pointer, so a null terrainData
            // is passed as a zero pointer.
            var intPtr = stackalloc IntPtr[1];
            *intPtr = IL2CPP.Il2CppObjectBaseToPtr(terrainData);
            var intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GenerateTerrainData_Private_TerrainData_TerrainData_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out IntPtr intPtr3);
            Il2CppException.RaiseExceptionIfNecessary(intPtr3);
            TerrainData arg;
            // A zero return means the native method returned null. Any other pointer is handed to
            // Il2CppObjectPool, which yields a managed TerrainData for that native object.
            if (intPtr2 == IntPtr.Zero)
            {
                arg = null;
            }
            else
            {
                arg = Il2CppObjectPool.Get<TerrainData>(intPtr2);
            }
            return arg;
        }

        /// <summary>
        /// Allocates a new native object of the resolved class, binds this wrapper to it through
        /// the pointer constructor, then runs the native parameterless constructor on it.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 877095, XrefRangeEnd = 877096, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe PerlinNoise() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PerlinNoise>.NativeClassPtr))
        {
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out IntPtr intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Wraps an already existing native object and runs no native constructor.
        /// </summary>
        public PerlinNoise(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Order matters here: the class pointer must be stored and the class initialized before
        /// any field or method lookup, since every lookup takes that pointer.
        /// </summary>
        static PerlinNoise()
        {
            Il2CppInterop.Runtime.Il2CppClassPointerStore<PerlinNoise>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.Common.Controllers.Player", "PerlinNoise");
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<PerlinNoise>.NativeClassPtr);
            NativeFieldInfoPtr_scale = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<PerlinNoise>.NativeClassPtr, "scale");
            NativeFieldInfoPtr_heightMultiplier = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<PerlinNoise>.NativeClassPtr, "heightMultiplier");
            NativeFieldInfoPtr_offsetX = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<PerlinNoise>.NativeClassPtr, "offsetX");
            NativeFieldInfoPtr_offsetY = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<PerlinNoise>.NativeClassPtr, "offsetY");
            NativeMethodInfoPtr_GenerateTerrain_Private_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<PerlinNoise>.NativeClassPtr, 100663654);
            NativeMethodInfoPtr_GenerateTerrainData_Private_TerrainData_TerrainData_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<PerlinNoise>.NativeClassPtr, 100663655);
            NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<PerlinNoise>.NativeClassPtr, 100663656);
        }
    }
}
