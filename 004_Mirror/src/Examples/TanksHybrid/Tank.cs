/*
 * Wraps a native IL2CPP object of class Tank from Mirror.Examples.dll so managed code can call its
 * methods and read or write its fields. The static constructor resolves the class pointer once,
 * then field info pointers by name and method info pointers by metadata token. Each method wrapper
 * passes a stored method pointer, the object's native pointer and an argument array to
 * il2cpp_runtime_invoke, then rethrows any native exception as a managed one. Each property reads
 * or writes the native object's memory at an offset found through its field info pointer, so the
 * managed wrapper holds no copy of the field values.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;


namespace Mirror.Examples.TanksHybrid
{
    /// <summary>
    /// An instance is a thin handle over one native object, so values written through its
    /// properties are at once visible to native code, and the reverse.
    /// </summary>
    public class Tank : NetworkBehaviour
    {
        /// <summary>
        /// C# runs this once before the type's first use, so every pointer read by the members
        /// below is already set when they execute.
        /// </summary>
        static Tank()
        {
            // The class pointer must be stored first, because each field and method lookup below
            // takes it, as does the parameterless constructor's il2cpp_object_new call.
            Il2CppClassPointerStore<Tank>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.TanksHybrid", "Tank");
            NativeFieldInfoPtr_agent = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Tank>.NativeClassPtr, "agent");
            NativeFieldInfoPtr_animator = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Tank>.NativeClassPtr, "animator");
            NativeFieldInfoPtr_healthBar = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Tank>.NativeClassPtr, "healthBar");
            NativeFieldInfoPtr_turret = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Tank>.NativeClassPtr, "turret");
            NativeFieldInfoPtr_rotationSpeed = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Tank>.NativeClassPtr, "rotationSpeed");
            NativeFieldInfoPtr_shootKey = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Tank>.NativeClassPtr, "shootKey");
            NativeFieldInfoPtr_projectilePrefab = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Tank>.NativeClassPtr, "projectilePrefab");
            NativeFieldInfoPtr_projectileMount = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Tank>.NativeClassPtr, "projectileMount");
            NativeFieldInfoPtr_health = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Tank>.NativeClassPtr, "health");
            NativeFieldInfoPtr_lastHealth = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Tank>.NativeClassPtr, "lastHealth");
            // These method lookups use metadata tokens rather than names. Each pointer must match
            // the native method whose signature its wrapper passes arguments for.
            NativeMethodInfoPtr_OnStartClient_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Tank>.NativeClassPtr, 100663864);
            NativeMethodInfoPtr_OnStartServer_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Tank>.NativeClassPtr, 100663865);
            NativeMethodInfoPtr_Update_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Tank>.NativeClassPtr, 100663866);
            NativeMethodInfoPtr_CmdFire_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Tank>.NativeClassPtr, 100663867);
            NativeMethodInfoPtr_RpcOnFire_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Tank>.NativeClassPtr, 100663868);
            NativeMethodInfoPtr_RotateTurret_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Tank>.NativeClassPtr, 100663869);
            NativeMethodInfoPtr_OnSerialize_Public_Virtual_Void_NetworkWriter_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Tank>.NativeClassPtr, 100663870);
            NativeMethodInfoPtr_OnDeserialize_Public_Virtual_Void_NetworkReader_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Tank>.NativeClassPtr, 100663871);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Tank>.NativeClassPtr, 100663872);
            NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Tank>.NativeClassPtr, 100663873);
            NativeMethodInfoPtr_UserCode_CmdFire_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Tank>.NativeClassPtr, 100663874);
            NativeMethodInfoPtr_InvokeUserCode_CmdFire_Protected_Static_Void_NetworkBehaviour_NetworkReader_NetworkConnectionToClient_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Tank>.NativeClassPtr, 100663875);
            NativeMethodInfoPtr_UserCode_RpcOnFire_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Tank>.NativeClassPtr, 100663876);
            NativeMethodInfoPtr_InvokeUserCode_RpcOnFire_Protected_Static_Void_NetworkBehaviour_NetworkReader_NetworkConnectionToClient_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Tank>.NativeClassPtr, 100663877);
        }

        /// <summary>
        /// Dispatches virtually. il2cpp_object_get_virtual_method resolves the pointer against the
        /// object's actual native class, so an override in a native subclass runs instead of Tank's
        /// own.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 879059, XrefRangeEnd = 879073, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public override unsafe void OnStartClient()
        {
            // The result is discarded. The call only makes the method throw at once if this
            // wrapper holds no native pointer.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exception;
            // The method takes no arguments, so a null argument array is passed.
            IntPtr* param_1 = default;
            // The method returns void, so ret carries nothing to read.
            nint ret = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnStartClient_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param_1, out exception);
            // A nonzero exception pointer is turned into a managed exception and thrown here, so
            // callers see native failures as ordinary C# exceptions.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Calls the native override through virtual lookup and discards the result, in the same
        /// way as OnStartClient.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 879073, XrefRangeEnd = 879081, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public override unsafe void OnStartServer()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exception;
            IntPtr* param_1 = default;
            nint ret = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnStartServer_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param_1, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Unlike the two overrides above, this one calls the stored method pointer directly. The
        /// Tank implementation always runs, whatever the object's runtime class.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 879081, XrefRangeEnd = 879116, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void Update()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exception;
            IntPtr* param_1 = default;
            nint ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Update_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param_1, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Calls the native CmdFire directly with no arguments. Any native exception surfaces as a
        /// managed throw.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 879116, XrefRangeEnd = 879139, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void CmdFire()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exception;
            IntPtr* param_1 = default;
            nint ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CmdFire_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param_1, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Calls the native RpcOnFire directly with no arguments, in the same way as CmdFire.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 879139, XrefRangeEnd = 879159, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void RpcOnFire()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exception;
            IntPtr* param_1 = default;
            nint ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RpcOnFire_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param_1, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Calls the native RotateTurret directly with no arguments. It takes no angle or speed, so
        /// any inputs it uses come from the object's fields, such as turret and rotationSpeed.
        /// </summary>
        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 879177, RefRangeEnd = 879178, XrefRangeStart = 879159, XrefRangeEnd = 879177, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void RotateTurret()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exception;
            IntPtr* param_1 = default;
            nint ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RotateTurret_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param_1, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Creates a new native object rather than wrapping an existing one.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 879180, XrefRangeEnd = 879181, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe Tank() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Tank>.NativeClassPtr))
        {
            // Running the native constructor is what initialises the newly allocated object.
            // Leaving this step out would give a wrapper over an object whose constructor never
            // ran.
            nint exception;
            IntPtr* param_1 = default;
            nint ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param_1, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Dispatches virtually like OnStartClient, but returns a value that must be unboxed.
        /// </summary>
        [CallerCount(12)]
        [CachedScanResults(RefRangeStart = 21631, RefRangeEnd = 21643, XrefRangeStart = 21631, XrefRangeEnd = 21643, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public override unsafe bool Weaved()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exception;
            IntPtr* param_1 = default;
            nint ret = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param_1, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // il2cpp_runtime_invoke returns value types boxed as a native object. Unboxing yields
            // a pointer to the raw value, which is read as a bool. A void or null return here
            // would make this dereference invalid.
            return *(bool*) IL2CPP.il2cpp_object_unbox(ret);
        }

        /// <summary>
        /// Calls the native UserCode_CmdFire directly on this object with no arguments.
        /// </summary>
        [CallerCount(3)]
        [CachedScanResults(RefRangeStart = 879213, RefRangeEnd = 879216, XrefRangeStart = 879181, XrefRangeEnd = 879213, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void UserCode_CmdFire()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exception;
            IntPtr* param_1 = default;
            nint ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_UserCode_CmdFire_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param_1, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Static wrapper, so there is no instance. The target object travels as the first argument
        /// instead.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 879216, XrefRangeEnd = 879234, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public static unsafe void InvokeUserCode_CmdFire(NetworkBehaviour obj, NetworkReader reader, NetworkConnectionToClient senderConnection)
        {
            // The native call expects an array of argument pointers in parameter order. With an
            // 8-byte IntPtr, obj sits at byte offset 0, reader at 8 and senderConnection at 16.
            // The array lives on the stack only for the length of this call.
            IntPtr* param_1 = stackalloc IntPtr[3];
            *param_1 = IL2CPP.Il2CppObjectBaseToPtr(obj);
            *(IntPtr*)((long)(IntPtr)param_1 + (1 * sizeof(IntPtr))) = IL2CPP.Il2CppObjectBaseToPtr(reader);
            *(IntPtr*)((long)(IntPtr)param_1 + (2 * sizeof(IntPtr))) = IL2CPP.Il2CppObjectBaseToPtr(senderConnection);
            // Arguments are converted with Il2CppObjectBaseToPtr rather than the NotNull variant,
            // so a null argument is passed as a zero pointer instead of throwing here.
            nint exception;
            // IntPtr.Zero is passed as the instance because the target method is static.
            nint ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_InvokeUserCode_CmdFire_Protected_Static_Void_NetworkBehaviour_NetworkReader_NetworkConnectionToClient_0, IntPtr.Zero, (void**)param_1, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Calls the native UserCode_RpcOnFire directly on this object with no arguments.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 879234, XrefRangeEnd = 879238, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void UserCode_RpcOnFire()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exception;
            IntPtr* param_1 = default;
            nint ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_UserCode_RpcOnFire_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param_1, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Same packing as InvokeUserCode_CmdFire, with three pointer slots in parameter order and
        /// no instance. The only difference is the method pointer invoked.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 879238, XrefRangeEnd = 879255, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public static unsafe void InvokeUserCode_RpcOnFire(NetworkBehaviour obj, NetworkReader reader, NetworkConnectionToClient senderConnection)
        {
            // Slot order must match the native parameter order of obj, reader, senderConnection.
            // Swapping slots would hand the native method objects of the wrong type.
            IntPtr* param_1 = stackalloc IntPtr[3];
            *param_1 = IL2CPP.Il2CppObjectBaseToPtr(obj);
            *(IntPtr*)((long)(IntPtr)param_1 + (1 * sizeof(IntPtr))) = IL2CPP.Il2CppObjectBaseToPtr(reader);
            *(IntPtr*)((long)(IntPtr)param_1 + (2 * sizeof(IntPtr))) = IL2CPP.Il2CppObjectBaseToPtr(senderConnection);
            // A zero instance pointer is passed because the target is static. Any exception raised
            // natively is rethrown after the call.
            nint exception;
            nint ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_InvokeUserCode_RpcOnFire_Protected_Static_Void_NetworkBehaviour_NetworkReader_NetworkConnectionToClient_0, IntPtr.Zero, (void**)param_1, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Binds a wrapper to an existing native object without allocating or running the native
        /// constructor. The parameterless constructor chains into this after allocating.
        /// </summary>
        public Tank(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Reference field. The getter maps the stored native pointer to a managed wrapper, and the
        /// setter stores through the GC write barrier.
        /// </summary>
        public unsafe UnityEngine.AI.NavMeshAgent agent
        {
            get
            {
                // The field address is the object's base pointer plus the field's offset in bytes,
                // looked up at each access from the field info pointer.
                nint* ptr = (nint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_agent));
                nint ptr2 = *ptr;
                // A zero pointer becomes null. Otherwise Il2CppObjectPool.Get supplies a
                // NavMeshAgent wrapper for that native object.
                return (ptr2 == 0) ? null : Il2CppObjectPool.Get<UnityEngine.AI.NavMeshAgent>(ptr2);
            }

            set
            {
                nint ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // il2cpp_gc_wbarrier_set_field stores the reference so the native garbage
                // collector learns of it. Setting null stores a zero pointer because
                // Il2CppObjectBaseToPtr maps null to zero.
                IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (nint)((byte*)ptr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_agent)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Reference field, read and written like agent: zero reads as null, and writes go through
        /// the write barrier.
        /// </summary>
        public unsafe UnityEngine.Animator animator
        {
            get
            {
                nint* ptr = (nint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_animator));
                nint ptr2 = *ptr;
                return (ptr2 == 0) ? null : Il2CppObjectPool.Get<UnityEngine.Animator>(ptr2);
            }

            set
            {
                nint ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (nint)((byte*)ptr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_animator)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Reference field holding a TextMesh, accessed in the same way as agent.
        /// </summary>
        public unsafe UnityEngine.TextMesh healthBar
        {
            get
            {
                nint* ptr = (nint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_healthBar));
                nint ptr2 = *ptr;
                return (ptr2 == 0) ? null : Il2CppObjectPool.Get<UnityEngine.TextMesh>(ptr2);
            }

            set
            {
                nint ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (nint)((byte*)ptr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_healthBar)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Reference field holding a Transform, accessed in the same way as agent.
        /// </summary>
        public unsafe UnityEngine.Transform turret
        {
            get
            {
                nint* ptr = (nint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_turret));
                nint ptr2 = *ptr;
                return (ptr2 == 0) ? null : Il2CppObjectPool.Get<UnityEngine.Transform>(ptr2);
            }

            set
            {
                nint ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (nint)((byte*)ptr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_turret)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Value-type field, read and written directly at its offset. A float holds no object
        /// reference, so no write barrier is used.
        /// </summary>
        public unsafe float rotationSpeed
        {
            get
            {
                // The offset is added to the base address as bytes before the cast to float*.
                // Adding it to a float* would scale it by four.
                float* ptr = (float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_rotationSpeed));
                return *ptr;
            }

            // The value is written straight into native memory. No range check is made.
            set
            {
                float* ptr = (float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_rotationSpeed));
                *ptr = value;
            }
        }

        /// <summary>
        /// Enum field, read and written directly as a KeyCode at its offset. This relies on the
        /// managed KeyCode having the same underlying size as the native field.
        /// </summary>
        public unsafe UnityEngine.KeyCode shootKey
        {
            get
            {
                UnityEngine.KeyCode* ptr = (UnityEngine.KeyCode*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_shootKey));
                return *ptr;
            }

            set
            {
                UnityEngine.KeyCode* ptr = (UnityEngine.KeyCode*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_shootKey));
                *ptr = value;
            }
        }

        /// <summary>
        /// Reference field holding a GameObject, accessed in the same way as agent.
        /// </summary>
        public unsafe UnityEngine.GameObject projectilePrefab
        {
            get
            {
                nint* ptr = (nint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_projectilePrefab));
                nint ptr2 = *ptr;
                return (ptr2 == 0) ? null : Il2CppObjectPool.Get<UnityEngine.GameObject>(ptr2);
            }

            set
            {
                nint ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (nint)((byte*)ptr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_projectilePrefab)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Reference field holding a Transform, accessed in the same way as agent.
        /// </summary>
        public unsafe UnityEngine.Transform projectileMount
        {
            get
            {
                nint* ptr = (nint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_projectileMount));
                nint ptr2 = *ptr;
                return (ptr2 == 0) ? null : Il2CppObjectPool.Get<UnityEngine.Transform>(ptr2);
            }

            set
            {
                nint ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (nint)((byte*)ptr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_projectileMount)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Plain int field, read and written directly with no write barrier and no bounds check, so
        /// any int value, including a negative one, is stored as given.
        /// </summary>
        public unsafe int health
        {
            get
            {
                int* ptr = (int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_health));
                return *ptr;
            }

            set
            {
                int* ptr = (int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_health));
                *ptr = value;
            }
        }

        /// <summary>
        /// Plain int field accessed in the same way as health. Reads and writes hit native memory
        /// directly, so a change is seen at once by native code.
        /// </summary>
        public unsafe int lastHealth
        {
            get
            {
                int* ptr = (int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_lastHealth));
                return *ptr;
            }

            set
            {
                int* ptr = (int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_lastHealth));
                *ptr = value;
            }
        }

        /// <summary>
        /// Field info pointers are set only in the static constructor. The properties pass them to
        /// il2cpp_field_get_offset on each access.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_agent;

        private static readonly nint NativeFieldInfoPtr_animator;

        private static readonly nint NativeFieldInfoPtr_healthBar;

        private static readonly nint NativeFieldInfoPtr_turret;

        private static readonly nint NativeFieldInfoPtr_rotationSpeed;

        private static readonly nint NativeFieldInfoPtr_shootKey;

        private static readonly nint NativeFieldInfoPtr_projectilePrefab;

        private static readonly nint NativeFieldInfoPtr_projectileMount;

        private static readonly nint NativeFieldInfoPtr_health;

        private static readonly nint NativeFieldInfoPtr_lastHealth;

        /// <summary>
        /// Method info pointers are set only in the static constructor. Each method wrapper passes
        /// the matching one to il2cpp_runtime_invoke, through virtual lookup for the overrides.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr_OnStartClient_Public_Virtual_Void_0;

        private static readonly nint NativeMethodInfoPtr_OnStartServer_Public_Virtual_Void_0;

        private static readonly nint NativeMethodInfoPtr_Update_Private_Void_0;

        private static readonly nint NativeMethodInfoPtr_CmdFire_Private_Void_0;

        private static readonly nint NativeMethodInfoPtr_RpcOnFire_Private_Void_0;

        private static readonly nint NativeMethodInfoPtr_RotateTurret_Private_Void_0;

        private static readonly nint NativeMethodInfoPtr_OnSerialize_Public_Virtual_Void_NetworkWriter_Boolean_0;

        private static readonly nint NativeMethodInfoPtr_OnDeserialize_Public_Virtual_Void_NetworkReader_Boolean_0;

        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

        private static readonly nint NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0;

        private static readonly nint NativeMethodInfoPtr_UserCode_CmdFire_Protected_Void_0;

        private static readonly nint NativeMethodInfoPtr_InvokeUserCode_CmdFire_Protected_Static_Void_NetworkBehaviour_NetworkReader_NetworkConnectionToClient_0;

        private static readonly nint NativeMethodInfoPtr_UserCode_RpcOnFire_Protected_Void_0;

        private static readonly nint NativeMethodInfoPtr_InvokeUserCode_RpcOnFire_Protected_Static_Void_NetworkBehaviour_NetworkReader_NetworkConnectionToClient_0;
    }
}
