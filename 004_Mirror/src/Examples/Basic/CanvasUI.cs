/*
 * Wraps the IL2CPP runtime class CanvasUI from Mirror.Examples.dll and forwards field access and
 * method calls to the native object through Il2CppInterop. The static constructor resolves the
 * class pointer and the field and method handles once. The properties then read or write native
 * memory through those field handles, and the methods call il2cpp_runtime_invoke with their method
 * handles. A zero native pointer comes back as managed null, and any other object is fetched
 * through Il2CppObjectPool. After each invoke, a native exception it reports is raised as a
 * managed one.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using UnityEngine.Events;

namespace Mirror.Examples.Basic
{
    public class CanvasUI : MonoBehaviour
    {
        public unsafe RectTransform playersPanel
        {
            get
            {
                // The field is read as a pointer-sized slot at the object's native address plus
                // the field offset. A zero slot yields null instead of a wrapper.
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr2 = *(IntPtr*)(intPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_playersPanel));
                return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<RectTransform>(intPtr2);
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through il2cpp_gc_wbarrier_set_field rather than a raw pointer
                // write, so the native garbage collector records the new reference. A null value
                // is passed through as whatever Il2CppObjectBaseToPtr returns for it.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)(intPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_playersPanel)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        
        /// <summary>
        /// Same offset-based read and barrier-based write as playersPanel, using the mainPanel
        /// field handle.
        /// </summary>
        public unsafe RectTransform mainPanel
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr2 = *(IntPtr*)(intPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mainPanel));
                return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<RectTransform>(intPtr2);
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)(intPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mainPanel)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        
        /// <summary>
        /// instance is a static native field, so it is copied into a local through
        /// il2cpp_field_static_get_value instead of being read at an offset from an object.
        /// </summary>
        public static unsafe CanvasUI instance
        {
            get
            {
                IntPtr intPtr;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_instance, &intPtr);
                return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<CanvasUI>(intPtr);
            }
            set
            {
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_instance, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 888134, XrefRangeEnd = 888138, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void Awake()
        {
            // The result of this first pointer lookup is discarded; the invoke below looks the
            // pointer up again.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            // Awake takes no parameters, so the argument array is null, and its void return value
            // is ignored.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 888143, XrefRangeEnd = 888145, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe static RectTransform GetPlayersPanel()
        {
            IntPtr intPtr;
            // As a static method it is invoked with IntPtr.Zero as the target object.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetPlayersPanel_Public_Static_RectTransform_0, IntPtr.Zero, null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<RectTransform>(intPtr2);
        }
        
        /// <summary>
        /// Allocates a fresh native CanvasUI, binds this wrapper to it through the pointer
        /// constructor, then runs the native parameterless constructor on it.
        /// </summary>
        [CallerCount(30)]
        [CachedScanResults(RefRangeStart=237914, RefRangeEnd=237944, XrefRangeStart=237914, XrefRangeEnd=237944, MetadataInitTokenRva=0L, MetadataInitFlagRva=0L)]
        public unsafe CanvasUI() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CanvasUI>.NativeClassPtr))
        {
            IntPtr intPtr;
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// The class pointer must be stored and the class initialized first, because every field
        /// and method lookup below takes NativeClassPtr as input.
        /// </summary>
        static CanvasUI()
        {
            Il2CppClassPointerStore<CanvasUI>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.Basic", "CanvasUI");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CanvasUI>.NativeClassPtr);
            NativeFieldInfoPtr_mainPanel = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CanvasUI>.NativeClassPtr, "mainPanel");
            NativeFieldInfoPtr_playersPanel = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CanvasUI>.NativeClassPtr, "playersPanel");
            NativeFieldInfoPtr_instance = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CanvasUI>.NativeClassPtr, "instance");
            // Methods are resolved by metadata token rather than by name.
            NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CanvasUI>.NativeClassPtr, 100664726);
            NativeMethodInfoPtr_SetActive_Public_Static_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CanvasUI>.NativeClassPtr, 100664727);
            NativeMethodInfoPtr_GetPlayersPanel_Public_Static_RectTransform_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CanvasUI>.NativeClassPtr, 100664728);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CanvasUI>.NativeClassPtr, 100664729);
        }
        
        /// <summary>
        /// Binds the wrapper to an existing native object without running any native constructor;
        /// the parameterless constructor chains here.
        /// </summary>
        public CanvasUI(IntPtr pointer) : base(pointer)
        {
        }
        
        /// <summary>
        /// Assigned only in the static constructor and used as the handles for the native field and
        /// method lookups above.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_mainPanel;
        
        private static readonly IntPtr NativeFieldInfoPtr_playersPanel;
        
        private static readonly IntPtr NativeFieldInfoPtr_instance;
        
        private static readonly IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_SetActive_Public_Static_Void_Boolean_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_GetPlayersPanel_Public_Static_RectTransform_0;
        
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    }
}
