/*
 * Lets C# code reach classes that live in the IL2CPP runtime's Mirror.Transports.dll image. Each
 * static constructor looks up its native class by assembly and name, runs the runtime class
 * initializer, and caches field and method handles that the accessors and calls then use. Field
 * reads and writes go straight to native memory at the offset the runtime reports. Calls go
 * through il2cpp_runtime_invoke, and any native exception is then rethrown as a managed one.
 * RemoteConfigLoader exposes a static Url string and a static LoadAsync that returns a UniTask of
 * RemoteConfig, and its nested value type wraps the state record behind that load: its state
 * number, builder, web request and awaiter.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System.Runtime.CompilerServices;

/// <summary>
/// The parameterless constructor allocates a native object and then runs the native constructor on
/// it, while the IntPtr constructor only attaches this wrapper to an object that already exists.
/// </summary>
public class RandomString : Il2CppSystem.Object
{
    private static readonly IntPtr NativeMethodInfoPtr_Generate_Public_Static_String_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// Runs once before the type is first used; the order matters because the method handles are
    /// looked up from the class pointer stored in the first step.
    /// </summary>
    static RandomString()
    {
        Il2CppClassPointerStore<RandomString>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Transports.dll", "", "RandomString");
        // Initializing the native class here makes its static state ready before any handle is
        // fetched or any method is invoked.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<RandomString>.NativeClassPtr);
        NativeMethodInfoPtr_Generate_Public_Static_String_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RandomString>.NativeClassPtr, 100663569);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RandomString>.NativeClassPtr, 100663570);
    }

    [CallerCount(0)]
    public unsafe RandomString()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<RandomString>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        // The native constructor takes no arguments, so the argument array stays null; an
        // exception raised natively comes back through exc and is rethrown as a managed exception
        // on the next line.
        void** ptr = null;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Adopts an existing native object without running any native constructor, for when the
    /// runtime hands back a pointer to an instance it already made.
    /// </summary>
    public RandomString(IntPtr pointer)
        : base(pointer)
    {
    }
}

[Serializable]
public class RemoteConfig : Il2CppSystem.Object
{
    private static readonly IntPtr NativeFieldInfoPtr_GlobalCrossplay;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// Reads and writes the native bool in place at the object's base address plus the
    /// runtime-reported field offset, so native code sees each change at once and the wrapper keeps
    /// no copy of its own.
    /// </summary>
    public unsafe bool GlobalCrossplay
    {
        get
        {
            IntPtr ptr = IntPtr.Add(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_GlobalCrossplay));
            return *(bool*)ptr;
        }
        // A plain store is enough because a bool holds no object reference, unlike the request
        // field of the nested state type, which goes through a GC write barrier.
        set
        {
            *(bool*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_GlobalCrossplay)) = value;
        }
    }

    static RemoteConfig()
    {
        Il2CppClassPointerStore<RemoteConfig>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Transports.dll", "", "RemoteConfig");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<RemoteConfig>.NativeClassPtr);
        // The field handle is found by its name, while the constructor handle is found by metadata
        // token.
        NativeFieldInfoPtr_GlobalCrossplay = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<RemoteConfig>.NativeClassPtr, "GlobalCrossplay");
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RemoteConfig>.NativeClassPtr, 100663571);
    }

    [CallerCount(0)]
    public unsafe RemoteConfig()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<RemoteConfig>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        void** ptr = null;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    public RemoteConfig(IntPtr pointer)
        : base(pointer)
    {
    }
}

public abstract class RemoteConfigLoader : Il2CppSystem.Object
{
    private static readonly IntPtr NativeFieldInfoPtr_Url;

    private static readonly IntPtr NativeMethodInfoPtr_LoadAsync_Public_Static_UniTask_1_RemoteConfig_0;

    /// <summary>
    /// A static field, so the runtime's static-field calls are used and no instance is needed. Each
    /// read converts the native string pointer to a new managed string, and each write builds a new
    /// native string from the managed value.
    /// </summary>
    public static unsafe string Url
    {
        get
        {
            IntPtr value = default(IntPtr);
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Url, &value);
            return IL2CPP.Il2CppStringToManaged(value);
        }
        set
        {
            IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_Url, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    static RemoteConfigLoader()
    {
        Il2CppClassPointerStore<RemoteConfigLoader>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Transports.dll", "", "RemoteConfigLoader");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<RemoteConfigLoader>.NativeClassPtr);
        NativeFieldInfoPtr_Url = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<RemoteConfigLoader>.NativeClassPtr, "Url");
        NativeMethodInfoPtr_LoadAsync_Public_Static_UniTask_1_RemoteConfig_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RemoteConfigLoader>.NativeClassPtr, 100663572);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 656718, XrefRangeEnd = 656721, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static Cysharp.Threading.Tasks.UniTask<RemoteConfig> LoadAsync()
    {
        // The method is static, so the runtime is invoked with a zero instance pointer and no
        // arguments; the pointer it returns is wrapped as a managed UniTask of RemoteConfig
        // without being awaited here.
        IntPtr exc = default(IntPtr);
        void** ptr = null;
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_LoadAsync_Public_Static_UniTask_1_RemoteConfig_0, IntPtr.Zero, ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return new Cysharp.Threading.Tasks.UniTask<RemoteConfig>(intPtr);
    }

    public RemoteConfigLoader(IntPtr pointer)
        : base(pointer)
    {
    }

    /// <summary>
    /// Wraps the native state record behind LoadAsync. It derives from ValueType, so this wrapper
    /// points at a boxed record, and methods invoked on it must be given the unboxed data address.
    /// </summary>
    [ObfuscatedName("RemoteConfigLoader+<LoadAsync>d__1")]
    public sealed class _LoadAsync_d__1 : Il2CppSystem.ValueType
    {
        /// <summary>
        /// State number the record keeps between steps of the load, read and written in place at
        /// its field offset.
        /// </summary>
        public unsafe int __1__state
        {
            get
            {
                IntPtr ptr = IntPtr.Add(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state));
                return *(int*)ptr;
            }
            set
            {
                *(int*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
            }
        }

        /// <summary>
        /// Returns a boxed copy made from the bytes at the field offset, so changes made through
        /// the returned wrapper do not reach this record; there is no setter.
        /// </summary>
        public unsafe Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder<RemoteConfig> __t__builder
        {
            get
            {
                IntPtr ptr = IntPtr.Add(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___t__builder));
                return new Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder<RemoteConfig>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder<RemoteConfig>>.NativeClassPtr, ptr));
            }
        }

        /// <summary>
        /// Reads the raw object pointer at the field offset; a zero pointer gives null, otherwise
        /// the object pool supplies a wrapper for that native object.
        /// </summary>
        public unsafe UnityEngine.Networking.UnityWebRequest _request_5__2
        {
            get
            {
                IntPtr ptr = IntPtr.Add(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__request_5__2));
                IntPtr intPtr = *(nint*)ptr;
                UnityEngine.Networking.UnityWebRequest result;
                if (intPtr == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = Il2CppObjectPool.Get<UnityEngine.Networking.UnityWebRequest>(intPtr);
                }
                return result;
            }
            // Stores through il2cpp_gc_wbarrier_set_field instead of a plain write, because this
            // slot holds an object reference the garbage collector must be told about.
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__request_5__2)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Like the builder, this is a boxed copy of the awaiter bytes, so it cannot be used to
        /// change the record's own awaiter.
        /// </summary>
        public unsafe Cysharp.Threading.Tasks.UnityAsyncExtensions.UnityWebRequestAsyncOperationAwaiter __u__1
        {
            get
            {
                IntPtr ptr = IntPtr.Add(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___u__1));
                return new Cysharp.Threading.Tasks.UnityAsyncExtensions.UnityWebRequestAsyncOperationAwaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Cysharp.Threading.Tasks.UnityAsyncExtensions.UnityWebRequestAsyncOperationAwaiter>.NativeClassPtr, ptr));
            }
        }

        private static readonly IntPtr NativeFieldInfoPtr___1__state;

        private static readonly IntPtr NativeFieldInfoPtr___t__builder;

        private static readonly IntPtr NativeFieldInfoPtr__request_5__2;

        private static readonly IntPtr NativeFieldInfoPtr___u__1;

        private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

        /// <summary>
        /// The class is found as a nested type of RemoteConfigLoader, so the outer class pointer
        /// must already be stored before this lookup runs.
        /// </summary>
        static _LoadAsync_d__1()
        {
            Il2CppClassPointerStore<RemoteConfigLoader._LoadAsync_d__1>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<RemoteConfigLoader>.NativeClassPtr, "<LoadAsync>d__1");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<RemoteConfigLoader._LoadAsync_d__1>.NativeClassPtr);
            NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<RemoteConfigLoader._LoadAsync_d__1>.NativeClassPtr, "<>1__state");
            NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<RemoteConfigLoader._LoadAsync_d__1>.NativeClassPtr, "<>t__builder");
            NativeFieldInfoPtr__request_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<RemoteConfigLoader._LoadAsync_d__1>.NativeClassPtr, "<request>5__2");
            NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<RemoteConfigLoader._LoadAsync_d__1>.NativeClassPtr, "<>u__1");
            NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RemoteConfigLoader._LoadAsync_d__1>.NativeClassPtr, 100663573);
            NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RemoteConfigLoader._LoadAsync_d__1>.NativeClassPtr, 100663574);
        }

        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 656716, RefRangeEnd = 656718, XrefRangeStart = 656667, XrefRangeEnd = 656716, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void MoveNext()
        {
            // Only checks that this wrapper holds a live pointer; the result is not used.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            void** ptr = null;
            // Passing the unboxed address lets the native method advance this boxed record's own
            // data instead of a copy of it.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(0)]
        public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            // One argument slot, holding the native pointer of stateMachine.
            void** ptr = stackalloc void*[1];
            *ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        public _LoadAsync_d__1(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// Allocates a new boxed native record without running any native constructor, so its
        /// fields start at the runtime's zeroed defaults.
        /// </summary>
        public _LoadAsync_d__1()
            : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<RemoteConfigLoader._LoadAsync_d__1>.NativeClassPtr))
        {
        }
    }
}
