/*
 * Exposes a native IL2CPP PlayerGUI object to managed code, letting callers read and write its
 * playerName text field and create new instances. The static constructor runs first: it resolves
 * the native class, initializes it, and caches field and method handles that the property and
 * constructor rely on.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using System;
using UnityEngine;

namespace Mirror.Examples.MultipleMatch;

public class PlayerGUI : MonoBehaviour
{
    private static readonly IntPtr NativeFieldInfoPtr_playerName;
    private static readonly IntPtr NativeMethodInfoPtr_SetPlayerInfo_Public_Void_PlayerInfo_0;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    
    public unsafe UnityEngine.UI.Text playerName
    {
        get
        {
            // The field's address is the native object pointer plus the field offset reported by
            // the runtime.
            IntPtr intPtr2 = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (IntPtr)IL2CPP.il2cpp_field_get_offset(PlayerGUI.NativeFieldInfoPtr_playerName));
            IntPtr intPtr3 = *(IntPtr*)intPtr2.ToPointer();
            UnityEngine.UI.Text result;
            // A zero pointer means the native field holds null, so no wrapper is made.
            if (intPtr3 == (IntPtr)0U)
            {
                result = null;
            }
            else
            {
                // The pool supplies a managed Text wrapper for the native pointer.
                result = Il2CppObjectPool.Get<UnityEngine.UI.Text>(intPtr3);
            }
            return result;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through the GC write barrier instead of a raw pointer write, so the
            // collector sees the new reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (IntPtr)IL2CPP.il2cpp_field_get_offset(PlayerGUI.NativeFieldInfoPtr_playerName)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
    
    static PlayerGUI()
    {
        Il2CppClassPointerStore<PlayerGUI>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.MultipleMatch", "PlayerGUI");
        // The class is initialized before its field and method handles are looked up.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PlayerGUI>.NativeClassPtr);
        PlayerGUI.NativeFieldInfoPtr_playerName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerGUI>.NativeClassPtr, "playerName");
        PlayerGUI.NativeMethodInfoPtr_SetPlayerInfo_Public_Void_PlayerInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerGUI>.NativeClassPtr, 100664273);
        PlayerGUI.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerGUI>.NativeClassPtr, 100664274);
    }
    
    [CachedScanResults(RefRangeStart = 237914, RefRangeEnd = 237944, XrefRangeStart = 237914, XrefRangeEnd = 237944, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [CallerCount(30)]
    public unsafe PlayerGUI() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PlayerGUI>.NativeClassPtr))
    {
        IntPtr intPtr;
        IL2CPP.il2cpp_runtime_invoke(PlayerGUI.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)((void*)IntPtr.Zero), out intPtr);
        // A native exception reported through intPtr is raised here as a managed exception.
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }
    
    /// <summary>
    /// Wraps an existing native object without running the native constructor.
    /// </summary>
    public PlayerGUI(IntPtr pointer) : base(pointer)
    {
    }
}
