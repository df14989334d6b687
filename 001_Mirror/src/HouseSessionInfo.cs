/*
 * Wraps a native IL2CPP object of class HouseSessionInfo from Mirror.Transports.dll so managed
 * code can create it and read or write its fields as properties. The static constructor looks up
 * the class pointer, initializes the native class, and resolves every field handle and the
 * parameterless constructor once. Each accessor finds its field at the object's base address plus
 * that field's offset. String fields are converted between managed and IL2CPP strings on every
 * access and written through the GC write barrier, while the bool and enum fields are read and
 * written in place.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Epic.OnlineServices.Sessions;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.InteropTypes.Fields;
using PlayEveryWare.EpicOnlineServices;
using UnityEngine;

public class HouseSessionInfo : Il2CppSystem.Object
{
    /// <summary>
    /// Field handles stay fixed after the static constructor, but each accessor asks IL2CPP for the
    /// byte offset again on every call.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_hostId;
    private static readonly nint NativeFieldInfoPtr_worldName;
    private static readonly nint NativeFieldInfoPtr_userName;
    private static readonly nint NativeFieldInfoPtr_joinCode;
    private static readonly nint NativeFieldInfoPtr_crossplay;
    private static readonly nint NativeFieldInfoPtr_platform;
    private static readonly nint NativeFieldInfoPtr_sessionDetailsInfo;
    /// <summary>
    /// Handle of the native parameterless constructor, found by metadata token instead of by name.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    
    static HouseSessionInfo()
    {
        // The class pointer must be stored first because every field and method lookup below takes
        // it as input.
        Il2CppClassPointerStore<HouseSessionInfo>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Transports.dll", "", "HouseSessionInfo");
        // Runs the native class's static initialization before any field or method of it is
        // touched.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<HouseSessionInfo>.NativeClassPtr);
        NativeFieldInfoPtr_hostId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<HouseSessionInfo>.NativeClassPtr, "hostId");
        NativeFieldInfoPtr_worldName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<HouseSessionInfo>.NativeClassPtr, "worldName");
        NativeFieldInfoPtr_userName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<HouseSessionInfo>.NativeClassPtr, "userName");
        NativeFieldInfoPtr_joinCode = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<HouseSessionInfo>.NativeClassPtr, "joinCode");
        NativeFieldInfoPtr_crossplay = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<HouseSessionInfo>.NativeClassPtr, "crossplay");
        NativeFieldInfoPtr_platform = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<HouseSessionInfo>.NativeClassPtr, "platform");
        NativeFieldInfoPtr_sessionDetailsInfo = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<HouseSessionInfo>.NativeClassPtr, "sessionDetailsInfo");
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HouseSessionInfo>.NativeClassPtr, 100663440);
    }
    
    [CallerCount(0)]
    public unsafe HouseSessionInfo() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<HouseSessionInfo>.NativeClassPtr))
    {
        // The chained constructor has already allocated an uninitialized native object, so here
        // only the native constructor body runs on it, with no arguments.
        IntPtr exception;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
        // If the native constructor threw, the exception pointer is non-null and is raised here as
        // a managed exception.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Adopts an existing native object without running any native constructor, so its fields keep
    /// whatever values they already hold.
    /// </summary>
    public HouseSessionInfo(System.IntPtr pointer) : base(pointer)
    {
    }

    public unsafe string hostId
    {
        get
        {
            // The field holds a pointer to an IL2CPP string, which is converted into a managed
            // string on each read.
            IntPtr value = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_hostId));
            return IL2CPP.Il2CppStringToManaged(value);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this); 
            // The value becomes a new IL2CPP string and is stored through the write barrier,
            // because a raw pointer write into a collected object would bypass the garbage
            // collector's reference tracking.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_hostId)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }
    
    public unsafe string worldName
    {
        get
        {
            IntPtr value = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_worldName));            
            return IL2CPP.Il2CppStringToManaged(value);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this); 
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_worldName)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public unsafe string userName
    {
        get
        {
            IntPtr value = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_userName));            
            return IL2CPP.Il2CppStringToManaged(value);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this); 
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_userName)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public unsafe string joinCode
    {
        get
        {
            IntPtr value = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_joinCode));            
            return IL2CPP.Il2CppStringToManaged(value);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this); 
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_joinCode)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public unsafe bool crossplay
    {
        get
        {
            // A bool is stored inline in the object and holds no reference, so it is read and
            // written directly with no conversion or barrier.
            return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_crossplay));
        }
        set
        {
            *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_crossplay)) = value;
        }
    }
    
    public unsafe PlayEveryWare.EpicOnlineServices.PlatformManager.Platform platform
    {
        get
        {
            // The enum value sits inline in the object and is copied in or out as raw memory.
            return *(PlayEveryWare.EpicOnlineServices.PlatformManager.Platform*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_platform));
        }
        set
        {
            *(PlayEveryWare.EpicOnlineServices.PlatformManager.Platform*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_platform)) = value;
        }
    }
    
    /// <summary>
    /// Read-only, since no setter is defined, so this field cannot be changed through the wrapper.
    /// </summary>
    public unsafe Il2CppSystem.Nullable<Epic.OnlineServices.Sessions.SessionDetailsInfo> sessionDetailsInfo
    {
        get
        {
            // This is the address of the Nullable struct stored inline inside the object, not a
            // pointer to a separate object.
            IntPtr ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_sessionDetailsInfo));
            // Boxing copies the struct at that address into a new object, so the returned value is
            // a snapshot and changing it does not write back into this HouseSessionInfo.
            return new Il2CppSystem.Nullable<Epic.OnlineServices.Sessions.SessionDetailsInfo>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Nullable<Epic.OnlineServices.Sessions.SessionDetailsInfo>>.NativeClassPtr, ptr));
        }
    }
}
