/*
 * Exposes native IL2CPP classes from Mirror.Transports.dll to managed code through Il2CppInterop
 * wrappers. Each wrapper's static constructor resolves its native class pointer once, and then the
 * field or method handles that its other members use. The properties copy static field values out
 * of native memory into locals. The methods call native code through il2cpp_runtime_invoke and
 * turn any native exception into a managed one. Wrappers built from an IntPtr adopt an existing
 * native object, while the parameterless RelayCredentialsFromArgs constructor allocates a new one
 * and runs its native constructor.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Injection;
using UnityEngine;

namespace Edgegap
{
    /// <summary>
    /// Holds no managed state, only handles to two native static fields that the getters read on
    /// each access.
    /// </summary>
    public abstract class Protocol : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeFieldInfoPtr_Overhead;
        
        private static readonly IntPtr NativeFieldInfoPtr_PingInterval;
        
        static Protocol()
        {
            Il2CppClassPointerStore<Protocol>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Transports.dll", "Edgegap", "Protocol");
            // Runs the native class initializer before any field is read, so the getters see
            // initialized static values.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Protocol>.NativeClassPtr);
            Protocol.NativeFieldInfoPtr_Overhead = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Protocol>.NativeClassPtr, "Overhead");
            Protocol.NativeFieldInfoPtr_PingInterval = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Protocol>.NativeClassPtr, "PingInterval");
        }
        
        /// <summary>
        /// Adopts an existing native object pointer, and no native constructor runs.
        /// </summary>
        public Protocol(IntPtr pointer) : 
                base(pointer)
        {
        }

        public static unsafe int Overhead
        {
            get
            {
                int value;
                // Copies the native int into the local, so each read returns the current native
                // value rather than a cached one.
                IL2CPP.il2cpp_field_static_get_value(Protocol.NativeFieldInfoPtr_Overhead, &value);
                return value;
            }
        }
        
        public static unsafe float PingInterval
        {
            get
            {
                float value;
                // Reads the native static float the same way Overhead reads its int.
                IL2CPP.il2cpp_field_static_get_value(Protocol.NativeFieldInfoPtr_PingInterval, &value);
                return value;
            }
        }
    }
}

/// <summary>
/// Wraps a native class that is declared outside any namespace.
/// </summary>
[ObfuscatedName("<PrivateImplementationDetails>")]
public sealed class _PrivateImplementationDetails_ : Il2CppSystem.Object
{
    private static readonly IntPtr NativeFieldInfoPtr__54239DD077C9FE40C0E14C0AC02F05A9B068B08FAD35903E925CBF360CE5D759;
    
    private static readonly IntPtr NativeFieldInfoPtr__6B20625FC30B35EACE468DDE80F046FE2A85868763DF1F4EE4CDBDCF5B556E0C;
    
    static _PrivateImplementationDetails_()
    {
        // The empty namespace argument matches that class, which has no namespace.
        Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Transports.dll", "", "<PrivateImplementationDetails>");
        _PrivateImplementationDetails_.NativeFieldInfoPtr__54239DD077C9FE40C0E14C0AC02F05A9B068B08FAD35903E925CBF360CE5D759 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "54239DD077C9FE40C0E14C0AC02F05A9B068B08FAD35903E925CBF360CE5D759");
        _PrivateImplementationDetails_.NativeFieldInfoPtr__6B20625FC30B35EACE468DDE80F046FE2A85868763DF1F4EE4CDBDCF5B556E0C = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "6B20625FC30B35EACE468DDE80F046FE2A85868763DF1F4EE4CDBDCF5B556E0C");
    }
    
    public _PrivateImplementationDetails_(IntPtr pointer) : 
            base(pointer)
    {
    }

    /// <summary>
    /// Declares no managed fields, and its static constructor only resolves the native class
    /// pointer for this nested type.
    /// </summary>
    [ObfuscatedName("<PrivateImplementationDetails>+__StaticArrayInitTypeSize=1303")]
    [StructLayout(LayoutKind.Explicit)]
    public struct ValueTypeNPrivateSealed0
    {
        static ValueTypeNPrivateSealed0()
        {
            // Reads the outer class pointer, so that pointer must already be resolved for the
            // nested lookup to work.
            Il2CppClassPointerStore<_PrivateImplementationDetails_.ValueTypeNPrivateSealed0>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "__StaticArrayInitTypeSize=1303");
        }
    }

    [ObfuscatedName("<PrivateImplementationDetails>+__StaticArrayInitTypeSize=1923")]
    [StructLayout(LayoutKind.Explicit)]
    public struct ValueTypeNPrivateSealed1
    {
        static ValueTypeNPrivateSealed1()
        {
            Il2CppClassPointerStore<_PrivateImplementationDetails_.ValueTypeNPrivateSealed1>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "__StaticArrayInitTypeSize=1923");
        }
    }
    
    public static unsafe _PrivateImplementationDetails_.ValueTypeNPrivateSealed0 _54239DD077C9FE40C0E14C0AC02F05A9B068B08FAD35903E925CBF360CE5D759
    {
        get
        {
            _PrivateImplementationDetails_.ValueTypeNPrivateSealed0 value;
            IL2CPP.il2cpp_field_static_get_value(_PrivateImplementationDetails_.NativeFieldInfoPtr__54239DD077C9FE40C0E14C0AC02F05A9B068B08FAD35903E925CBF360CE5D759, &value);
            return value;
        }
    }
    
    public static unsafe _PrivateImplementationDetails_.ValueTypeNPrivateSealed1 _6B20625FC30B35EACE468DDE80F046FE2A85868763DF1F4EE4CDBDCF5B556E0C
    {
        get
        {
            _PrivateImplementationDetails_.ValueTypeNPrivateSealed1 value;
            IL2CPP.il2cpp_field_static_get_value(_PrivateImplementationDetails_.NativeFieldInfoPtr__6B20625FC30B35EACE468DDE80F046FE2A85868763DF1F4EE4CDBDCF5B556E0C, &value);
            return value;
        }
    }
}



namespace Edgegap {
    /// <summary>
    /// A Unity component whose behaviour runs in native code, while the managed side only forwards
    /// calls.
    /// </summary>
    public class RelayCredentialsFromArgs : MonoBehaviour
    {
        private static readonly IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;
        
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        
        static RelayCredentialsFromArgs()
        {
            Il2CppClassPointerStore<RelayCredentialsFromArgs>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Transports.dll", "Edgegap", "RelayCredentialsFromArgs");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<RelayCredentialsFromArgs>.NativeClassPtr);
            // Both method handles are resolved by fixed metadata token rather than by name.
            RelayCredentialsFromArgs.NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RelayCredentialsFromArgs>.NativeClassPtr, 100663835);
            RelayCredentialsFromArgs.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RelayCredentialsFromArgs>.NativeClassPtr, 100663836);
        }
        
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 982964, XrefRangeEnd = 982989, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void Awake()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr obj;
            // Passes null arguments because Awake takes none, and a native exception comes back in
            // obj instead of propagating.
            IntPtr num = IL2CPP.il2cpp_runtime_invoke(RelayCredentialsFromArgs.NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out obj);
            // Rethrows that native exception as a managed one, and the return pointer is unused
            // because Awake returns void.
            Il2CppException.RaiseExceptionIfNecessary(obj);
        }
        
        /// <summary>
        /// Allocates a new native object through the pointer constructor first, then runs its
        /// native parameterless constructor on it.
        /// </summary>
        [CallerCount(30)]
        [CachedScanResults(RefRangeStart = 237914, RefRangeEnd = 237944, XrefRangeStart = 237914, XrefRangeEnd = 237944, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe RelayCredentialsFromArgs() : 
                this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<RelayCredentialsFromArgs>.NativeClassPtr))
        {
            IntPtr obj;
            IntPtr num = IL2CPP.il2cpp_runtime_invoke(RelayCredentialsFromArgs.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out obj);
            // A failure inside the native constructor surfaces here as a managed exception after
            // allocation has already happened.
            Il2CppException.RaiseExceptionIfNecessary(obj);
        }
        
        /// <summary>
        /// Wraps an existing native object without running its constructor.
        /// </summary>
        public RelayCredentialsFromArgs(IntPtr pointer) : 
                base(pointer)
        {
        }
    }
}
