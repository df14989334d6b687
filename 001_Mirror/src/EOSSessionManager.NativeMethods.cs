/*
 * Exposes a native session manager object to managed code. Each method packs its arguments into a
 * pointer array, calls the matching native method through the IL2CPP runtime, rethrows any native
 * exception, and wraps the returned pointer as a managed object. Static properties go through the
 * runtime's static field accessors. Instance properties read or write memory at the object's
 * pointer plus the field's offset. Two nested classes hold state for callbacks: the first holds a
 * back-reference to the manager and a game code, and the second holds a task source, a search and
 * its results for friend session searches.
 */
using Epic.OnlineServices;
using Epic.OnlineServices.Connect;
using Epic.OnlineServices.Logging;
using Epic.OnlineServices.Sessions;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using System;
using UnityEngine;
using UnityEngine.Networking;

public partial class EOSSessionManager : MonoBehaviour
{
    /// <summary>
    /// Returns the native task object as a wrapper rather than a bool, so the caller gets the
    /// answer from the task. The result is null when the native call returns no object.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655826, XrefRangeEnd = 655828, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe Il2CppSystem.Threading.Tasks.Task<bool> IsSessionExistByUser(string user)
    {
        // The result is discarded. The call only makes a wrapper with no native object fail here,
        // before any argument is converted.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // The argument array is allocated on the stack and is used only for the duration of the
        // invoke call. Its length must match the native method's parameter count, which is one
        // here.
        IntPtr* arguments = stackalloc IntPtr[1];
        // Converts the managed string into a new native string, because the runtime takes only
        // native object pointers as arguments.
        arguments[0] = IL2CPP.ManagedStringToIl2Cpp(user);
        IntPtr exc;
        // Passing the object's pointer as the second argument makes this an instance call. Any
        // native exception comes back through exc instead of being thrown.
        IntPtr returned = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_IsSessionExistByUser_Public_Task_1_Boolean_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exc);
        // Turns a non-zero exc into a managed exception. Because of this, a native failure never
        // returns silently with a zero result.
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The object pool lookup turns the raw pointer into a typed wrapper. A zero pointer is
        // mapped to null first, so no wrapper is ever built for a missing object.
        return returned == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Threading.Tasks.Task<bool>>(returned);
    }

    /// <summary>
    /// Takes no arguments, so a null pointer is passed in place of an argument array.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655828, XrefRangeEnd = 655844, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void DestroySession()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_DestroySession_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Combines a session details object and a details-info value into a house session info object.
    /// A null result stands for a zero return from the native side.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(3)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 655864, RefRangeEnd = 655867, XrefRangeStart = 655844, XrefRangeEnd = 655864, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe HouseSessionInfo ConvertToHouseSessionInfo(Epic.OnlineServices.Sessions.SessionDetails details, Epic.OnlineServices.Sessions.SessionDetailsInfo sessionDetailsInfo)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr* arguments = stackalloc IntPtr[2];
        // This uses the conversion that tolerates null, so a null details argument reaches the
        // native method as a zero pointer.
        arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(details);
        // The details info is a value type held inside a boxed object. Unboxing yields a pointer
        // to its raw data, which is the form the runtime expects for value-type arguments. This
        // argument must not be null.
        arguments[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(sessionDetailsInfo));
        IntPtr exc;
        IntPtr returned = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ConvertToHouseSessionInfo_Private_HouseSessionInfo_SessionDetails_SessionDetailsInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return returned == IntPtr.Zero ? null : Il2CppObjectPool.Get<HouseSessionInfo>(returned);
    }

    /// <summary>
    /// Static method: reads the attribute named by key from the session details and returns it as a
    /// managed string.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(5)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 655869, RefRangeEnd = 655874, XrefRangeStart = 655867, XrefRangeEnd = 655869, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe string TryGetStringAttribute(Epic.OnlineServices.Sessions.SessionDetails details, string key)
    {
        IntPtr* arguments = stackalloc IntPtr[2];
        arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(details);
        arguments[1] = IL2CPP.ManagedStringToIl2Cpp(key);
        IntPtr exc;
        // IntPtr.Zero in place of an instance pointer marks this as a static call.
        IntPtr returned = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_TryGetStringAttribute_Private_Static_String_SessionDetails_String_0, IntPtr.Zero, (void**)arguments, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The native string is converted without an object pool lookup, because strings come back
        // as new managed copies.
        return IL2CPP.Il2CppStringToManaged(returned);
    }

    /// <summary>
    /// Static method: reads a bool attribute by key and returns a nullable bool, so that a missing
    /// attribute can differ from false.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655874, XrefRangeEnd = 655876, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe Il2CppSystem.Nullable<bool> TryGetBoolAttribute(Epic.OnlineServices.Sessions.SessionDetails details, string key)
    {
        IntPtr* arguments = stackalloc IntPtr[2];
        arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(details);
        arguments[1] = IL2CPP.ManagedStringToIl2Cpp(key);
        IntPtr exc;
        IntPtr returned = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_TryGetBoolAttribute_Private_Static_Nullable_1_Boolean_SessionDetails_String_0, IntPtr.Zero, (void**)arguments, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The returned pointer is wrapped directly in a nullable wrapper instead of being looked
        // up in the object pool.
        return new Il2CppSystem.Nullable<bool>(returned);
    }

    /// <summary>
    /// Construction takes two steps. The chained constructor allocates a bare native object from
    /// the class pointer, and the body then runs the native constructor on it. Skipping the body
    /// would leave the native fields uninitialised.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe EOSSessionManager() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<EOSSessionManager>.NativeClassPtr))
    {
        IntPtr exc;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps an existing native object. It does not run the native constructor and does not
    /// allocate anything.
    /// </summary>
    public EOSSessionManager(IntPtr pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Static string field: the getter copies the stored native string pointer out and converts it,
    /// and the setter stores a newly converted native string.
    /// </summary>
    public static unsafe string JOIN_ATTRIBUTE_NAME
    {
        get
        {
            IntPtr owner;
            // The runtime writes the field's value, here a string pointer, into the local passed
            // by address.
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_JOIN_ATTRIBUTE_NAME, &owner);
            return IL2CPP.Il2CppStringToManaged(owner);
        }

        set
        {
            // Each assignment creates a new native string from the managed value.
            IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_JOIN_ATTRIBUTE_NAME, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Works the same way as the join attribute accessor, for the field under this name.
    /// </summary>
    public static unsafe string HOST_ID_ATTRITUBE
    {
        get
        {
            IntPtr owner;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_HOST_ID_ATTRITUBE, &owner);
            return IL2CPP.Il2CppStringToManaged(owner);
        }

        set
        {
            IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_HOST_ID_ATTRITUBE, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public static unsafe string WORLD_NAME_ATTRIBUTE
    {
        get
        {
            IntPtr owner;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_WORLD_NAME_ATTRIBUTE, &owner);
            return IL2CPP.Il2CppStringToManaged(owner);
        }

        set
        {
            IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_WORLD_NAME_ATTRIBUTE, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public static unsafe string USER_NAME_ATTRIBUTE
    {
        get
        {
            IntPtr owner;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_USER_NAME_ATTRIBUTE, &owner);
            return IL2CPP.Il2CppStringToManaged(owner);
        }

        set
        {
            IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_USER_NAME_ATTRIBUTE, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public static unsafe string CROSSPLAY_ATTRIBUTE
    {
        get
        {
            IntPtr owner;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_CROSSPLAY_ATTRIBUTE, &owner);
            return IL2CPP.Il2CppStringToManaged(owner);
        }

        set
        {
            IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_CROSSPLAY_ATTRIBUTE, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public static unsafe string PLATFORM_ATTRIBUTE
    {
        get
        {
            IntPtr owner;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_PLATFORM_ATTRIBUTE, &owner);
            return IL2CPP.Il2CppStringToManaged(owner);
        }

        set
        {
            IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_PLATFORM_ATTRIBUTE, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Read-only static int. Its value is copied straight into the local with no conversion,
    /// because it is a plain value type.
    /// </summary>
    public static unsafe int UNIQUE_GAMECODE_MAX_ATTEMPTS
    {
        get
        {
            int owner;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_UNIQUE_GAMECODE_MAX_ATTEMPTS, &owner);
            return owner;
        }
    }

    /// <summary>
    /// Shared manager object stored in a static field. Reading gives null while the field holds a
    /// zero pointer, and assigning null stores a zero pointer.
    /// </summary>
    public static unsafe EOSSessionManager instance
    {
        get
        {
            IntPtr intPtr;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_instance, &intPtr);
            return intPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<EOSSessionManager>(intPtr);
        }

        set
        {
            // The conversion that tolerates null is used here, so a null value clears the field.
            IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_instance, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Instance bool field read in place. Its address is the object's pointer plus the field
    /// offset, and the offset is looked up on every access.
    /// </summary>
    public unsafe bool hostingSession
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_hostingSession);
            // The bool is stored inline in the object, so it is dereferenced directly without any
            // wrapper.
            return *(bool*)intPtr;
        }

        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_hostingSession);
            bool* intPtr2 = (bool*)intPtr;
            *intPtr2 = value;
        }
    }

    /// <summary>
    /// Instance string field. The getter follows the pointer stored at the field's offset, and the
    /// setter replaces that pointer with a new native string.
    /// </summary>
    public unsafe string currentSessionCode
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_currentSessionCode);
            IntPtr intPtr2 = *(IntPtr*)intPtr;
            return IL2CPP.Il2CppStringToManaged(intPtr2);
        }

        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The write goes through the GC write barrier instead of a raw store. This lets the
            // collector track the new reference that the object now holds.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_currentSessionCode), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Callback invoked when a session code is created. It is stored as a native delegate
    /// reference, so the getter returns null when none is set.
    /// </summary>
    public unsafe Il2CppSystem.Action onSessionCodeCreated
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_onSessionCodeCreated);
            IntPtr intPtr2 = *(IntPtr*)intPtr;
            return intPtr2 == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Action>(intPtr2);
        }

        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_onSessionCodeCreated), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Callback that receives the result code of a session find request.
    /// </summary>
    public unsafe Il2CppSystem.Action<Epic.OnlineServices.Result> onSessionFoundRequestResponse
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_onSessionFoundRequestResponse);
            IntPtr intPtr2 = *(IntPtr*)intPtr;
            return intPtr2 == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Action<Epic.OnlineServices.Result>>(intPtr2);
        }

        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_onSessionFoundRequestResponse), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Callback for session disconnects. It is stored and read the same way as the other delegate
    /// fields.
    /// </summary>
    public unsafe Il2CppSystem.Action OnSessionDisconnect
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_OnSessionDisconnect);
            IntPtr intPtr2 = *(IntPtr*)intPtr;
            return intPtr2 == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Action>(intPtr2);
        }

        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_OnSessionDisconnect), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// The host's product user ID, kept as a reference field. It reads as null until a value is
    /// set.
    /// </summary>
    public unsafe Epic.OnlineServices.ProductUserId sessionHostId
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_sessionHostId);
            IntPtr intPtr2 = *(IntPtr*)intPtr;
            return intPtr2 == IntPtr.Zero ? null : Il2CppObjectPool.Get<ProductUserId>(intPtr2);
        }

        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_sessionHostId), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Holds the manager back-reference and the gameCode used by the session update callback.
    /// </summary>
    [Il2CppInterop.Common.Attributes.ObfuscatedName("EOSSessionManager+<>c__DisplayClass24_0")]
    public sealed class __c__DisplayClass24_0 : Il2CppSystem.Object
    {
        /// <summary>
        /// Static handles to native field and method metadata, filled in by the static constructor
        /// before any member uses them.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr___4__this;
        private static readonly IntPtr NativeFieldInfoPtr_gameCode;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr__CreateSession_b__0_Internal_Void_byref_UpdateSessionCallbackInfo_0;

        static __c__DisplayClass24_0()
        {
            // The nested class is found by name inside the manager's class. Its pointer has to be
            // stored before the field and method lookups below, because those lookups use it.
            Il2CppClassPointerStore<__c__DisplayClass24_0>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<EOSSessionManager>.NativeClassPtr, "<>c__DisplayClass24_0");
            // Runs the native class initialiser so that the class is ready before its fields are
            // resolved.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c__DisplayClass24_0>.NativeClassPtr);
            NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c__DisplayClass24_0>.NativeClassPtr, "<>4__this");
            NativeFieldInfoPtr_gameCode = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c__DisplayClass24_0>.NativeClassPtr, "gameCode");
            // Methods are resolved by metadata token, whereas fields are resolved by name.
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c__DisplayClass24_0>.NativeClassPtr, 100663413);
            NativeMethodInfoPtr__CreateSession_b__0_Internal_Void_byref_UpdateSessionCallbackInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c__DisplayClass24_0>.NativeClassPtr, 100663414);
        }

        /// <summary>
        /// Allocates a native instance and then runs its native constructor, in the same two steps
        /// as the manager's constructor.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe __c__DisplayClass24_0() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c__DisplayClass24_0>.NativeClassPtr))
        {
            IntPtr exc;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Invokes the session update callback body with the callback info passed by reference.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 655442, XrefRangeEnd = 655451, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void _CreateSession_b__0(ref Epic.OnlineServices.Sessions.UpdateSessionCallbackInfo data)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* arguments = stackalloc IntPtr[1];
            // The struct argument is passed as a pointer into data's boxed copy. Any change the
            // native method makes therefore lands in the object that data wraps.
            arguments[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(data));
            IntPtr exc;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__CreateSession_b__0_Internal_Void_byref_UpdateSessionCallbackInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Wraps an existing native instance without constructing it.
        /// </summary>
        public __c__DisplayClass24_0(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Back-reference to the manager that owns this state. It reads as null when unset.
        /// </summary>
        public unsafe EOSSessionManager __4__this
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this);
                IntPtr intPtr2 = *(IntPtr*)intPtr;
                return intPtr2 == IntPtr.Zero ? null : Il2CppObjectPool.Get<EOSSessionManager>(intPtr2);
            }

            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Stored through the write barrier, because this field holds an object reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// The game code kept with the callback state, stored as a native string.
        /// </summary>
        public unsafe string gameCode
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_gameCode);
                IntPtr intPtr2 = *(IntPtr*)intPtr;
                return IL2CPP.Il2CppStringToManaged(intPtr2);
            }

            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_gameCode), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }
    }

    [Il2CppInterop.Common.Attributes.ObfuscatedName("EOSSessionManager+<>c__DisplayClass27_0")]
    public sealed partial class __c__DisplayClass27_0 : Il2CppSystem.Object
    {
        /// <summary>
        /// Handles for the task source, search, results and manager fields, used for the friend
        /// session search callback state.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_tcs;
        private static readonly IntPtr NativeFieldInfoPtr_search;
        private static readonly IntPtr NativeFieldInfoPtr_results;
        private static readonly IntPtr NativeFieldInfoPtr___4__this;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        /// <summary>
        /// Handle for the method that receives friend session search results through callback info
        /// passed by reference.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__FindFriendsSessions_b__0_Internal_Void_byref_SessionSearchFindCallbackInfo_0;
    }
}
