/*
 * Exposes a native enemy behaviour, derived from Mirror.NetworkBehaviour, to managed code by
 * forwarding every method call and field access into the IL2CPP runtime. The static constructor
 * resolves the native class first, then each field by name and each method by token, and stores
 * the handles in read-only statics that all members below depend on. Methods pass this wrapper's
 * native pointer to il2cpp_runtime_invoke and turn any native exception into a managed one.
 * Properties read or write the native object's memory at each field's runtime offset. A nested
 * type wraps a native iterator object with the same pattern for its own fields and methods.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
namespace Mirror.Examples.TopDownShooter;

/// <summary>
/// Instances only wrap a native object pointer held by the base class; the class declares no
/// instance fields of its own, so all state shown through the properties lives in native memory.
/// </summary>
public class EnemyTopDown : Mirror.NetworkBehaviour
{
    /// <summary>
    /// Field handle, set once by the static constructor. Each property passes it to
    /// il2cpp_field_get_offset on every access, so the offset is looked up each time rather than
    /// cached here.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_canvasTopDown;
    
    private static readonly IntPtr NativeFieldInfoPtr_followDistance;
    
    private static readonly IntPtr NativeFieldInfoPtr_findPlayersTime;
    
    private static readonly IntPtr NativeFieldInfoPtr_distanceToKillAt;
    
    private static readonly IntPtr NativeFieldInfoPtr_agent;
    
    private static readonly IntPtr NativeFieldInfoPtr_closestTarget;
    
    private static readonly IntPtr NativeFieldInfoPtr_previousPosition;
    
    private static readonly IntPtr NativeFieldInfoPtr_enemyArt;
    
    private static readonly IntPtr NativeFieldInfoPtr_idleSprite;
    
    private static readonly IntPtr NativeFieldInfoPtr_aggroSprite;
    
    private static readonly IntPtr NativeFieldInfoPtr_soundDeath;
    
    private static readonly IntPtr NativeFieldInfoPtr_soundAggro;
    
    /// <summary>
    /// Method handles. Every wrapper method below invokes its handle directly, except Weaved, which
    /// first resolves the override for the object's actual native class.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_Start_Private_Void_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_Update_Private_Void_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_FindClosestTarget_Private_Void_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_FollowTarget_Private_Void_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_Kill_Public_Void_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_RpcKill_Private_Void_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_KillCoroutine_Private_IEnumerator_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_SetSprite_Private_Void_0;
    
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_UserCode_RpcKill_Protected_Void_0;
    /// <summary>
    /// Handle for the static three-argument entry point; it is invoked with no receiver object.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_InvokeUserCode_RpcKill_Protected_Static_Void_NetworkBehaviour_NetworkReader_NetworkConnectionToClient_0;


    /// <summary>
    /// Runs once, before the type is first used. The class pointer must be stored first, because
    /// every field and method lookup that follows is made against it. Fields are found by their
    /// native names and methods by metadata token, so these strings and tokens must match the
    /// loaded Mirror.Examples assembly.
    /// </summary>
    static EnemyTopDown()
    {
        // Resolves the class from the assembly file name, namespace and type name. The pointer is
        // kept in Il2CppClassPointerStore keyed by this wrapper type, where the constructor and
        // the nested type's static constructor read it back.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.TopDownShooter", "EnemyTopDown");
        NativeFieldInfoPtr_canvasTopDown = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr, "canvasTopDown");
        NativeFieldInfoPtr_followDistance = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr, "followDistance");
        NativeFieldInfoPtr_findPlayersTime = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr, "findPlayersTime");
        NativeFieldInfoPtr_distanceToKillAt = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr, "distanceToKillAt");
        NativeFieldInfoPtr_agent = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr, "agent");
        NativeFieldInfoPtr_closestTarget = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr, "closestTarget");
        NativeFieldInfoPtr_previousPosition = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr, "previousPosition");
        NativeFieldInfoPtr_enemyArt = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr, "enemyArt");
        NativeFieldInfoPtr_idleSprite = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr, "idleSprite");
        NativeFieldInfoPtr_aggroSprite = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr, "aggroSprite");
        NativeFieldInfoPtr_soundDeath = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr, "soundDeath");
        NativeFieldInfoPtr_soundAggro = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr, "soundAggro");
        // Each token must identify, in this class, the method that the handle's name indicates.
        // il2cpp_runtime_invoke is given no signature at the call sites, so a mismatched token
        // would run a different native method.
        NativeMethodInfoPtr_Awake_Private_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr, 100663748);
        NativeMethodInfoPtr_Start_Private_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr, 100663749);
        NativeMethodInfoPtr_Update_Private_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr, 100663750);
        NativeMethodInfoPtr_FindClosestTarget_Private_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr, 100663751);
        NativeMethodInfoPtr_FollowTarget_Private_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr, 100663752);
        NativeMethodInfoPtr_Kill_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr, 100663753);
        NativeMethodInfoPtr_RpcKill_Private_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr, 100663754);
        NativeMethodInfoPtr_KillCoroutine_Private_IEnumerator_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr, 100663755);
        NativeMethodInfoPtr_SetSprite_Private_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr, 100663756);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr, 100663757);
        NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr, 100663758);
        NativeMethodInfoPtr_UserCode_RpcKill_Protected_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr, 100663759);
        NativeMethodInfoPtr_InvokeUserCode_RpcKill_Protected_Static_Void_NetworkBehaviour_NetworkReader_NetworkConnectionToClient_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr, 100663760);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 877713, XrefRangeEnd = 877720, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void Awake()
    {
        // Receives the native exception object, if any; it stays zero when the call returns
        // normally.
        var il2cppException = default(IntPtr);
        // Parameterless instance call: this wrapper's native pointer is the receiver and the
        // argument array is null because the native method takes no arguments. The NotNull
        // conversion refuses a null wrapper instead of passing a zero receiver to the runtime.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out il2cppException);
        // Rethrows a non-zero native exception as a managed exception, so a failure inside the
        // native method surfaces to the caller instead of being dropped.
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cppException);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 877720, XrefRangeEnd = 877734, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void Start()
    {
        var il2cppException = default(IntPtr);
        // Same invoke pattern as Awake, with no arguments and no return value read back.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Start_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out il2cppException);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cppException);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 877734, XrefRangeEnd = 877754, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void Update()
    {
        var il2cppException = default(IntPtr);
        // Each wrapper call goes through the runtime's generic invoke path, so calling this every
        // frame from managed code costs more than a direct native call.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Update_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out il2cppException);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cppException);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 877754, XrefRangeEnd = 877802, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void FindClosestTarget()
    {
        var il2cppException = default(IntPtr);
        // The native method returns nothing to the wrapper. Any effect it has is visible to
        // managed code only through the field properties below, which read native memory directly
        // and so see changes at once.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_FindClosestTarget_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out il2cppException);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cppException);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 877802, XrefRangeEnd = 877815, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void FollowTarget()
    {
        var il2cppException = default(IntPtr);
        // Invoked like FindClosestTarget: no arguments, no result, exceptions rethrown after the
        // call.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_FollowTarget_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out il2cppException);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cppException);
    }

    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 877839, RefRangeEnd = 877840, XrefRangeStart = 877815, XrefRangeEnd = 877839, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void Kill()
    {
        var il2cppException = default(IntPtr);
        // Same invoke pattern; nothing is returned, so the caller learns of a failure only through
        // the exception raised on the next line.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Kill_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out il2cppException);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cppException);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 877840, XrefRangeEnd = 877860, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void RpcKill()
    {
        var il2cppException = default(IntPtr);
        // Parameterless call forwarded the same way as the other void methods.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RpcKill_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out il2cppException);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cppException);
    }

    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 877865, RefRangeEnd = 877866, XrefRangeStart = 877860, XrefRangeEnd = 877865, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe global::Il2CppSystem.Collections.IEnumerator KillCoroutine()
    {
        var il2cppException = default(IntPtr);
        // The invoke result here is the native object pointer of the returned enumerator, not a
        // status value.
        IntPtr il2cppMethodInfo = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_KillCoroutine_Private_IEnumerator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out il2cppException);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cppException);
        // A zero pointer becomes null; any other pointer is wrapped by Il2CppObjectPool as an
        // Il2CppSystem.Collections.IEnumerator, the runtime's own interface type rather than
        // System.Collections.IEnumerator.
        return (il2cppMethodInfo == IntPtr.Zero) ? null : Il2CppObjectPool.Get<global::Il2CppSystem.Collections.IEnumerator>(il2cppMethodInfo);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 877866, XrefRangeEnd = 877878, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void SetSprite()
    {
        var il2cppException = default(IntPtr);
        // Forwarded with no arguments like the other void methods.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetSprite_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out il2cppException);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cppException);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 877878, XrefRangeEnd = 877879, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe EnemyTopDown() : this(IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr))
    {
        var il2cppException = default(IntPtr);
        // Runs the native constructor on the freshly allocated object; if it throws, the exception
        // is rethrown and this constructor does not complete.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out il2cppException);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cppException);
    }

    [CallerCount(12)]
    [CachedScanResults(RefRangeStart = 21631, RefRangeEnd = 21643, XrefRangeStart = 21631, XrefRangeEnd = 21643, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe override bool Weaved()
    {
        var il2cppException = default(IntPtr);
        var returnValue = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out il2cppException);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cppException);
        // The runtime returns the bool boxed; il2cpp_object_unbox yields a pointer to its payload,
        // read here as a one-byte bool, so a boxed true with payload byte 1 returns true. The
        // exception check above runs first, so a failed call throws before this unbox is reached.
        return *(bool*) (IL2CPP.il2cpp_object_unbox(returnValue));
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 877879, XrefRangeEnd = 877903, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void UserCode_RpcKill()
    {
        var il2cppException = default(IntPtr);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_UserCode_RpcKill_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out il2cppException);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cppException);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 877903, XrefRangeEnd = 877923, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe static void InvokeUserCode_RpcKill(Mirror.NetworkBehaviour obj, Mirror.NetworkReader reader, Mirror.NetworkConnectionToClient senderConnection)
    {
        // A stack buffer of three pointers; its slots must follow the native parameter order:
        // behaviour, reader, then sender connection. It lives only for this call, which is the
        // span il2cpp_runtime_invoke uses it.
        IntPtr* __args = stackalloc IntPtr[3];
        var __exceptionPtr = default(IntPtr);
        *(__args + 0) = IL2CPP.Il2CppObjectBaseToPtr(obj);
        *(__args + 1) = IL2CPP.Il2CppObjectBaseToPtr(reader);
        *(__args + 2) = IL2CPP.Il2CppObjectBaseToPtr(senderConnection);
        var __returnValue = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_InvokeUserCode_RpcKill_Protected_Static_Void_NetworkBehaviour_NetworkReader_NetworkConnectionToClient_0, 0, (void**) __args, out __exceptionPtr);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exceptionPtr);
    }

    /// <summary>
    /// Wraps an existing native object without running any native constructor; Il2CppObjectPool
    /// builds wrappers through this constructor when it turns a pointer returned by the runtime
    /// into a managed object.
    /// </summary>
    public EnemyTopDown(IntPtr pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Wraps a native iterator class nested in EnemyTopDown. It exposes an int field, an object
    /// field and a reference back to an EnemyTopDown, plus the IEnumerator and IDisposable members
    /// forwarded to native code.
    /// </summary>
    [ObfuscatedName("Mirror.Examples.TopDownShooter.EnemyTopDown+<KillCoroutine>d__19")]
    public sealed class _KillCoroutine_d__19 : Il2CppSystem.Object
    {
        /// <summary>
        /// Handles for the nested class, resolved separately from the outer class's handles because
        /// they belong to a different native class.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr___1__state;
        
        private static readonly IntPtr NativeFieldInfoPtr___2__current;
        
        private static readonly IntPtr NativeFieldInfoPtr___4__this;
        
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;


        /// <summary>
        /// Resolves the nested class through the outer class pointer, so it relies on
        /// EnemyTopDown's class pointer having been stored already.
        /// </summary>
        static _KillCoroutine_d__19()
        {
            Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown._KillCoroutine_d__19>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown>.NativeClassPtr, "<KillCoroutine>d__19");
            // Runs the native class initializer before any field or method lookup, so handles are
            // taken only from a fully set-up native type.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown._KillCoroutine_d__19>.NativeClassPtr);
            // The native field names are not valid C# identifiers, so the lookups pass them as
            // strings while the properties below use different, legal names.
            NativeFieldInfoPtr___1__state = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown._KillCoroutine_d__19>.NativeClassPtr, "<>1__state");
            NativeFieldInfoPtr___2__current = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown._KillCoroutine_d__19>.NativeClassPtr, "<>2__current");
            NativeFieldInfoPtr___4__this = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown._KillCoroutine_d__19>.NativeClassPtr, "<>4__this");
            NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown._KillCoroutine_d__19>.NativeClassPtr, 100663762);
            NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown._KillCoroutine_d__19>.NativeClassPtr, 100663763);
            NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown._KillCoroutine_d__19>.NativeClassPtr, 100663764);
            NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown._KillCoroutine_d__19>.NativeClassPtr, 100663765);
            NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown._KillCoroutine_d__19>.NativeClassPtr, 100663766);
            NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EnemyTopDown._KillCoroutine_d__19>.NativeClassPtr, 100663767);
        }

        [CallerCount(9823)]
        [CachedScanResults(RefRangeStart = 4308, RefRangeEnd = 14131, XrefRangeStart = 4308, XrefRangeEnd = 14131, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void System_IDisposable_Dispose()
        {
            var il2cppException = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out il2cppException);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cppException);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 877691, XrefRangeEnd = 877708, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe bool MoveNext()
        {
            var il2cppException = default(IntPtr);
            // Each call advances the native iterator one step; per IEnumerator, true means another
            // value is available through the Current properties and false means iteration has
            // ended.
            var returnValue = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out il2cppException);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cppException);
            // The boxed bool is unboxed as in Weaved.
            return *(bool*) (IL2CPP.il2cpp_object_unbox(returnValue));
        }

        /// <summary>
        /// A separate handle from the non-generic Current further down; each property invokes its
        /// own native getter.
        /// </summary>
        public unsafe global::Il2CppSystem.Object System_Collections_Generic_IEnumerator_System_Object__Current
        {
            [CallerCount(14)]
            [CachedScanResults(RefRangeStart = 4277, RefRangeEnd = 4291, XrefRangeStart = 4277, XrefRangeEnd = 4291, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                var il2cppException = default(IntPtr);
                IntPtr il2cppMethodInfo = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out il2cppException);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cppException);
                // A zero pointer becomes null; otherwise the pool supplies an Il2CppSystem.Object
                // wrapper, which callers must cast to the type they expect.
                return (il2cppMethodInfo == IntPtr.Zero) ? null : Il2CppObjectPool.Get<global::Il2CppSystem.Object>(il2cppMethodInfo);
            }
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 877708, XrefRangeEnd = 877713, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void System_Collections_IEnumerator_Reset()
        {
            var il2cppException = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out il2cppException);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cppException);
        }

        public unsafe global::Il2CppSystem.Object System_Collections_IEnumerator_Current
        {
            [CallerCount(14)]
            [CachedScanResults(RefRangeStart = 4277, RefRangeEnd = 4291, XrefRangeStart = 4277, XrefRangeEnd = 4291, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                var il2cppException = default(IntPtr);
                IntPtr il2cppMethodInfo = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out il2cppException);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cppException);
                return (il2cppMethodInfo == IntPtr.Zero) ? null : Il2CppObjectPool.Get<global::Il2CppSystem.Object>(il2cppMethodInfo);
            }
        }

        public _KillCoroutine_d__19(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Value-type field read and written in place at its runtime offset, with no write barrier,
        /// because an int holds no reference for the garbage collector to track.
        /// </summary>
        public unsafe int __1__state
        {
            get
            {
                // Adds the field offset to the native object's base address and dereferences it as
                // an int, so the wrapper must still refer to a live native object.
                return *(int*) (void*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state));
            }
            set
            {
                *(int*) (void*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
            }
        }

        public unsafe global::Il2CppSystem.Object __2__current
        {
            get
            {
                IntPtr value = *(IntPtr*) (void*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current));
                // Reads the raw object pointer at the field offset; zero maps to null, anything
                // else to a pooled managed wrapper of the declared type.
                return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<global::Il2CppSystem.Object>(value);
            }
            set
            {
                IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Reference stores go through il2cpp_gc_wbarrier_set_field instead of a raw
                // pointer write, so the native garbage collector records the new reference;
                // Il2CppObjectBaseToPtr stores a null value as zero.
                IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr) ((byte*) objectPointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe EnemyTopDown __4__this
        {
            get
            {
                IntPtr value = *(IntPtr*) (void*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this));
                // Wraps the pointer as the outer EnemyTopDown wrapper type; zero gives null.
                return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<EnemyTopDown>(value);
            }
            set
            {
                IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr) ((byte*) objectPointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }

    /// <summary>
    /// Reference field of type CanvasTopDown. The getter returns null for a zero pointer, and the
    /// setter stores null as zero because Il2CppObjectBaseToPtr maps null to zero.
    /// </summary>
    public unsafe CanvasTopDown canvasTopDown
    {
        get
        {
            // The offset is fetched from the runtime on every access and added to the object's
            // base address before the pointer is read.
            IntPtr value = *(IntPtr*) (void*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_canvasTopDown));
            return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<CanvasTopDown>(value);
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Uses the collector's write barrier, as every reference setter in this class does, so
            // the store is not made behind the garbage collector's back.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr) ((byte*) objectPointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_canvasTopDown)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Float fields are read and written directly as four bytes at their offset with no range
    /// check, so any value, including a negative number or NaN, is stored exactly as given.
    /// </summary>
    public unsafe float followDistance
    {
        get
        {
            return *(float*) (void*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_followDistance));
        }
        set
        {
            *(float*) (void*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_followDistance)) = value;
        }
    }

    /// <summary>
    /// Same direct float access as followDistance; the wrapper attaches no unit or range to the
    /// value.
    /// </summary>
    public unsafe float findPlayersTime
    {
        get
        {
            return *(float*) (void*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_findPlayersTime));
        }
        set
        {
            *(float*) (void*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_findPlayersTime)) = value;
        }
    }

    /// <summary>
    /// Direct float access again; a value written here is visible to the native object immediately,
    /// since no copy is kept in managed code.
    /// </summary>
    public unsafe float distanceToKillAt
    {
        get
        {
            return *(float*) (void*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_distanceToKillAt));
        }
        set
        {
            *(float*) (void*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_distanceToKillAt)) = value;
        }
    }

    /// <summary>
    /// Holds a NavMeshAgent reference. Assigning through this setter changes only the field's
    /// value; it neither adds nor removes components on the GameObject.
    /// </summary>
    public unsafe global::UnityEngine.AI.NavMeshAgent agent
    {
        get
        {
            IntPtr value = *(IntPtr*) (void*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_agent));
            return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<global::UnityEngine.AI.NavMeshAgent>(value);
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr) ((byte*) objectPointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_agent)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// The getter returns null whenever the native field is zero, so callers must check the result
    /// before using the Transform.
    /// </summary>
    public unsafe global::UnityEngine.Transform closestTarget
    {
        get
        {
            IntPtr value = *(IntPtr*) (void*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_closestTarget));
            return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<global::UnityEngine.Transform>(value);
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr) ((byte*) objectPointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_closestTarget)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Vector3 is read and written by value through a pointer cast, which requires the managed
    /// UnityEngine.Vector3 to share the native three-float layout. The getter returns a copy, so to
    /// change one component, read the vector, modify it and assign the whole vector back.
    /// </summary>
    public unsafe global::UnityEngine.Vector3 previousPosition
    {
        get
        {
            return *(UnityEngine.Vector3*) (void*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_previousPosition));
        }
        set
        {
            *(UnityEngine.Vector3*) (void*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_previousPosition)) = value;
        }
    }

    /// <summary>
    /// The three GameObject references follow the same getter and setter pattern; setting one
    /// through the wrapper neither activates nor deactivates that object.
    /// </summary>
    public unsafe global::UnityEngine.GameObject enemyArt
    {
        get
        {
            IntPtr value = *(IntPtr*) (void*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_enemyArt));
            return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<global::UnityEngine.GameObject>(value);
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr) ((byte*) objectPointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_enemyArt)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Null for a zero pointer; the setter stores the reference with a write barrier.
    /// </summary>
    public unsafe global::UnityEngine.GameObject idleSprite
    {
        get
        {
            IntPtr value = *(IntPtr*) (void*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_idleSprite));
            return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<global::UnityEngine.GameObject>(value);
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr) ((byte*) objectPointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_idleSprite)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Same pattern as idleSprite, with its own field handle.
    /// </summary>
    public unsafe global::UnityEngine.GameObject aggroSprite
    {
        get
        {
            IntPtr value = *(IntPtr*) (void*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_aggroSprite));
            return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<global::UnityEngine.GameObject>(value);
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr) ((byte*) objectPointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_aggroSprite)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// AudioSource reference; assigning one replaces only the stored reference and does not play or
    /// stop any sound.
    /// </summary>
    public unsafe global::UnityEngine.AudioSource soundDeath
    {
        get
        {
            IntPtr value = *(IntPtr*) (void*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_soundDeath));
            return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<global::UnityEngine.AudioSource>(value);
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr) ((byte*) objectPointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_soundDeath)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Same pattern as soundDeath; the two fields are independent, so setting one leaves the other
    /// unchanged.
    /// </summary>
    public unsafe global::UnityEngine.AudioSource soundAggro
    {
        get
        {
            IntPtr value = *(IntPtr*) (void*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_soundAggro));
            return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<global::UnityEngine.AudioSource>(value);
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr) ((byte*) objectPointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_soundAggro)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}
