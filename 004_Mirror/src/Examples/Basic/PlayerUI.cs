/*
 * Wraps a native IL2CPP object of class PlayerUI from Mirror.Examples.dll so managed code can use
 * it as a MonoBehaviour. The static constructor resolves the class, its three field handles and
 * its method handles once. Instance members then use those handles. The properties read and write
 * the object's fields at offsets looked up from the runtime, and the methods call into native code
 * through il2cpp_runtime_invoke and rethrow any native exception as a managed one.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;
using Mirror;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace Mirror.Examples.Basic
{
    public class PlayerUI : MonoBehaviour
    {
        [CallerCount(0)]
        public unsafe void SetLocalPlayer()
        {
            // The call takes no arguments, so a null argument array is passed, and any native
            // exception comes back through this out value.
            System.IntPtr exception;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetLocalPlayer_Public_Void_0, this.Pointer, (void**) null, out exception);
            // A nonzero exception pointer becomes a thrown managed exception here, so failures
            // inside the native method surface to the caller.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Allocates a fresh native object with the class pointer set up in the static constructor
        /// and wraps it through the pointer constructor. It then runs the native parameterless
        /// constructor on that object, so the object exists before its constructor body executes.
        /// </summary>
        [CallerCount(30)]
        [CachedScanResults(RefRangeStart = 237914, RefRangeEnd = 237944, XrefRangeStart = 237914, XrefRangeEnd = 237944, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe PlayerUI() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PlayerUI>.NativeClassPtr))
        {
            System.IntPtr exception;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, this.Pointer, (void**) null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Wraps an existing native object without running any native constructor, so its field
        /// values are left as they are.
        /// </summary>
        public PlayerUI(System.IntPtr pointer) : base(pointer)
        {
        }

        public unsafe UnityEngine.UI.Image image
        {
            get
            {
                // The field's address is the object's base pointer plus the field offset the
                // runtime reports for the handle resolved at type initialisation.
                System.IntPtr ptr = (System.IntPtr) ((byte*) this.Pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_image));
                // A zero slot is a null reference; any other value is handed to the object pool to
                // get a managed wrapper for that native object.
                return *(IntPtr*) ptr == 0 ? null : Il2CppObjectPool.Get<UnityEngine.UI.Image>(*(IntPtr*) ptr);
            }
            set
            {
                System.IntPtr thisPtr = this.Pointer;
                // The store goes through the GC write barrier rather than a raw pointer write, so
                // the collector is told about the new reference held in this field.
                IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (System.IntPtr) ((byte*) thisPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_image)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe UnityEngine.UI.Text playerNameText
        {
            get
            {
                // Same offset read as image, for the name text field.
                System.IntPtr ptr = (System.IntPtr) ((byte*) this.Pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_playerNameText));
                return *(IntPtr*) ptr == 0 ? null : Il2CppObjectPool.Get<UnityEngine.UI.Text>(*(IntPtr*) ptr);
            }
            set
            {
                System.IntPtr thisPtr = this.Pointer;
                IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (System.IntPtr) ((byte*) thisPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_playerNameText)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe UnityEngine.UI.Text playerDataText
        {
            get
            {
                // Same offset read as image, for the data text field.
                System.IntPtr ptr = (System.IntPtr) ((byte*) this.Pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_playerDataText));
                return *(IntPtr*) ptr == 0 ? null : Il2CppObjectPool.Get<UnityEngine.UI.Text>(*(IntPtr*) ptr);
            }
            set
            {
                System.IntPtr thisPtr = this.Pointer;
                IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (System.IntPtr) ((byte*) thisPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_playerDataText)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Field handles are looked up by name, and the offset is re-read from the runtime on every
        /// property access instead of being stored.
        /// </summary>
        private static readonly System.IntPtr NativeFieldInfoPtr_image;

        private static readonly System.IntPtr NativeFieldInfoPtr_playerNameText;

        private static readonly System.IntPtr NativeFieldInfoPtr_playerDataText;

        /// <summary>
        /// Method handles are looked up by metadata token and passed to il2cpp_runtime_invoke by
        /// the wrapper methods.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_SetLocalPlayer_Public_Void_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_OnPlayerNumberChanged_Public_Void_Byte_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_OnPlayerColorChanged_Public_Void_Color32_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_OnPlayerDataChanged_Public_Void_UInt16_0;

        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        static PlayerUI()
        {
            // The class pointer must be stored first, because every later lookup in this
            // constructor and the instance constructor read it.
            Il2CppClassPointerStore<PlayerUI>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.Basic", "PlayerUI");
            // Initialises the native class before its fields and methods are looked up.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PlayerUI>.NativeClassPtr);
            // These names must match the native field names exactly, because lookup is by string.
            PlayerUI.NativeFieldInfoPtr_image = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerUI>.NativeClassPtr, "image");
            PlayerUI.NativeFieldInfoPtr_playerNameText = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerUI>.NativeClassPtr, "playerNameText");
            PlayerUI.NativeFieldInfoPtr_playerDataText = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerUI>.NativeClassPtr, "playerDataText");
            PlayerUI.NativeMethodInfoPtr_SetLocalPlayer_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerUI>.NativeClassPtr, 100664758);
            PlayerUI.NativeMethodInfoPtr_OnPlayerNumberChanged_Public_Void_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerUI>.NativeClassPtr, 100664759);
            PlayerUI.NativeMethodInfoPtr_OnPlayerColorChanged_Public_Void_Color32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerUI>.NativeClassPtr, 100664760);
            PlayerUI.NativeMethodInfoPtr_OnPlayerDataChanged_Public_Void_UInt16_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerUI>.NativeClassPtr, 100664761);
            PlayerUI.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerUI>.NativeClassPtr, 100664762);
        }
    }
}
