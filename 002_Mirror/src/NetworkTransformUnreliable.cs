/*
 * Exposes the native NetworkTransformUnreliable component of the Mirror library to managed code
 * through Il2CppInterop. The static constructor resolves the native class, its field handles and
 * its method handles once. Each wrapper method then passes the matching handle to
 * il2cpp_runtime_invoke and rethrows any exception the native side reports. Configure,
 * CheckLastSendTime and Weaved first look up the override on the object's actual native class,
 * while the other methods call their handle directly. The field properties read and write the
 * native object's memory in place, so they share one state with the native update and sync code.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common.Attributes;
using System;
using Mirror;
using System.Runtime.CompilerServices;

#nullable enable

namespace Mirror
{
    // Unreliable-channel NetworkTransform: syncs position, rotation and scale
    // and interpolates from received snapshots.
    public class NetworkTransformUnreliable : NetworkTransformBase
    {
        /// <summary>
        /// Native field handles, one per wrapped field, filled by the static constructor. The
        /// properties at the end of the class turn each handle into a byte offset on every access,
        /// so they must be set before any property is used.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_sendIntervalCounter;
        private static readonly IntPtr NativeFieldInfoPtr_lastSendIntervalTime;
        private static readonly IntPtr NativeFieldInfoPtr_bufferResetMultiplier;
        private static readonly IntPtr NativeFieldInfoPtr_positionSensitivity;
        private static readonly IntPtr NativeFieldInfoPtr_rotationSensitivity;
        private static readonly IntPtr NativeFieldInfoPtr_scaleSensitivity;
        private static readonly IntPtr NativeFieldInfoPtr_lastSnapshot;
        private static readonly IntPtr NativeFieldInfoPtr_cachedChangedComparison;
        private static readonly IntPtr NativeFieldInfoPtr_hasSentUnchangedPosition;
        /// <summary>
        /// Native method handles, filled by the static constructor from metadata tokens. Only some
        /// of them are used by a wrapper method here. Virtual ones are a starting point for an
        /// override lookup, and the others are invoked as they are.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Configure_Protected_Virtual_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_Update_Private_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_FixedUpdate_Private_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_LateUpdate_Private_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_DoUpdate_Private_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_CheckLastSendTime_Protected_Virtual_New_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_UpdateServerBroadcast_Private_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_UpdateServerInterpolation_Private_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_UpdateClientBroadcast_Private_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_UpdateClientInterpolation_Private_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_OnSerialize_Public_Virtual_Void_NetworkWriter_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr_OnDeserialize_Public_Virtual_Void_NetworkReader_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr_UpdateLastSentSnapshot_Protected_Virtual_New_Void_Changed_TransformSnapshot_0;
        private static readonly IntPtr NativeMethodInfoPtr_CompareChangedSnapshots_Protected_Virtual_New_Changed_TransformSnapshot_0;
        private static readonly IntPtr NativeMethodInfoPtr_CmdClientToServerSync_Private_Void_SyncData_0;
        private static readonly IntPtr NativeMethodInfoPtr_OnClientToServerSync_Protected_Virtual_New_Void_SyncData_0;
        private static readonly IntPtr NativeMethodInfoPtr_RpcServerToClientSync_Private_Void_SyncData_0;
        private static readonly IntPtr NativeMethodInfoPtr_OnServerToClientSync_Protected_Virtual_New_Void_SyncData_0;
        private static readonly IntPtr NativeMethodInfoPtr_UpdateSyncData_Protected_Virtual_New_Void_byref_SyncData_SortedList_2_Double_TransformSnapshot_0;
        private static readonly IntPtr NativeMethodInfoPtr_DeconstructSyncData_Protected_Virtual_New_Void_ArraySegment_1_Byte_byref_Nullable_1_Byte_byref_Nullable_1_Vector3_byref_Nullable_1_Quaternion_byref_Nullable_1_Vector3_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr_UserCode_CmdClientToServerSync__SyncData_Protected_Void_SyncData_0;
        private static readonly IntPtr NativeMethodInfoPtr_InvokeUserCode_CmdClientToServerSync__SyncData_Protected_Static_Void_NetworkBehaviour_NetworkReader_NetworkConnectionToClient_0;
        private static readonly IntPtr NativeMethodInfoPtr_UserCode_RpcServerToClientSync__SyncData_Protected_Void_SyncData_0;
        private static readonly IntPtr NativeMethodInfoPtr_InvokeUserCode_RpcServerToClientSync__SyncData_Protected_Static_Void_NetworkBehaviour_NetworkReader_NetworkConnectionToClient_0;

        /// <summary>
        /// The runtime runs this static constructor before any member of the class is first used.
        /// That is why every handle above is already filled when a wrapper method or property reads
        /// it.
        /// </summary>
        static NetworkTransformUnreliable()
        {
            // The class is found by assembly name, namespace and type name. All field and method
            // lookups below are made relative to this class pointer, so it has to be resolved
            // first.
            IntPtr classPtr = IL2CPP.GetIl2CppClass("Mirror.Components.dll", "Mirror", "NetworkTransformUnreliable");
            // Stores the class pointer where the parameterless constructor reads it back when it
            // allocates a new native object.
            Il2CppClassPointerStore<NetworkTransformUnreliable>.NativeClassPtr = classPtr;

            // Fields are resolved by their native names. A renamed field on the native side would
            // leave its handle unresolved, and the matching property would then have no valid
            // offset.
            NativeFieldInfoPtr_sendIntervalCounter = IL2CPP.GetIl2CppField(classPtr, "sendIntervalCounter");
            NativeFieldInfoPtr_lastSendIntervalTime = IL2CPP.GetIl2CppField(classPtr, "lastSendIntervalTime");
            NativeFieldInfoPtr_bufferResetMultiplier = IL2CPP.GetIl2CppField(classPtr, "bufferResetMultiplier");
            NativeFieldInfoPtr_positionSensitivity = IL2CPP.GetIl2CppField(classPtr, "positionSensitivity");
            NativeFieldInfoPtr_rotationSensitivity = IL2CPP.GetIl2CppField(classPtr, "rotationSensitivity");
            NativeFieldInfoPtr_scaleSensitivity = IL2CPP.GetIl2CppField(classPtr, "scaleSensitivity");
            NativeFieldInfoPtr_lastSnapshot = IL2CPP.GetIl2CppField(classPtr, "lastSnapshot");
            NativeFieldInfoPtr_cachedChangedComparison = IL2CPP.GetIl2CppField(classPtr, "cachedChangedComparison");
            NativeFieldInfoPtr_hasSentUnchangedPosition = IL2CPP.GetIl2CppField(classPtr, "hasSentUnchangedPosition");

            // Methods are resolved by metadata token rather than by name, which keeps overloads
            // and same-named members apart. The tokens are used as they stand.
            NativeMethodInfoPtr_Configure_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663778);
            NativeMethodInfoPtr_Update_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663779);
            NativeMethodInfoPtr_FixedUpdate_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663780);
            NativeMethodInfoPtr_LateUpdate_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663781);
            NativeMethodInfoPtr_DoUpdate_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663782);
            NativeMethodInfoPtr_CheckLastSendTime_Protected_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663783);
            NativeMethodInfoPtr_UpdateServerBroadcast_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663784);
            NativeMethodInfoPtr_UpdateServerInterpolation_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663785);
            NativeMethodInfoPtr_UpdateClientBroadcast_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663786);
            NativeMethodInfoPtr_UpdateClientInterpolation_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663787);
            NativeMethodInfoPtr_OnSerialize_Public_Virtual_Void_NetworkWriter_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663788);
            NativeMethodInfoPtr_OnDeserialize_Public_Virtual_Void_NetworkReader_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663789);
            NativeMethodInfoPtr_UpdateLastSentSnapshot_Protected_Virtual_New_Void_Changed_TransformSnapshot_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663790);
            NativeMethodInfoPtr_CompareChangedSnapshots_Protected_Virtual_New_Changed_TransformSnapshot_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663791);
            NativeMethodInfoPtr_CmdClientToServerSync_Private_Void_SyncData_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663792);
            NativeMethodInfoPtr_OnClientToServerSync_Protected_Virtual_New_Void_SyncData_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663793);
            NativeMethodInfoPtr_RpcServerToClientSync_Private_Void_SyncData_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663794);
            NativeMethodInfoPtr_OnServerToClientSync_Protected_Virtual_New_Void_SyncData_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663795);
            NativeMethodInfoPtr_UpdateSyncData_Protected_Virtual_New_Void_byref_SyncData_SortedList_2_Double_TransformSnapshot_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663796);
            NativeMethodInfoPtr_DeconstructSyncData_Protected_Virtual_New_Void_ArraySegment_1_Byte_byref_Nullable_1_Byte_byref_Nullable_1_Vector3_byref_Nullable_1_Quaternion_byref_Nullable_1_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663797);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663798);
            NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663799);
            NativeMethodInfoPtr_UserCode_CmdClientToServerSync__SyncData_Protected_Void_SyncData_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663800);
            NativeMethodInfoPtr_InvokeUserCode_CmdClientToServerSync__SyncData_Protected_Static_Void_NetworkBehaviour_NetworkReader_NetworkConnectionToClient_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663801);
            NativeMethodInfoPtr_UserCode_RpcServerToClientSync__SyncData_Protected_Void_SyncData_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663802);
            NativeMethodInfoPtr_InvokeUserCode_RpcServerToClientSync__SyncData_Protected_Static_Void_NetworkBehaviour_NetworkReader_NetworkConnectionToClient_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663803);
        }

        // initialization //////////////////////////////////////////////////
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 950906, XrefRangeEnd = 950907, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public override unsafe void Configure()
        {
            // Converts this wrapper into the pointer of the native object it stands for. Every
            // native call below needs that pointer as its instance argument.
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            // Configure is virtual, so the handle is first resolved against the object's real
            // native class. A native subclass that overrides Configure then runs its own version
            // rather than this class's version.
            IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(self, NativeMethodInfoPtr_Configure_Protected_Virtual_Void_0);
            // The argument array is null because the method takes no parameters. A native
            // exception is not thrown here. It is written into the exception variable instead.
            IL2CPP.il2cpp_runtime_invoke(method, self, null, ref exception);
            // Converts a non-zero exception pointer into a managed exception. Without this step a
            // native failure would go unnoticed by the caller.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        // update //////////////////////////////////////////////////////////
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 950907, XrefRangeEnd = 950921, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void Update()
        {
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            // Update is not virtual, so the stored handle is invoked directly with no override
            // lookup. FixedUpdate and LateUpdate below follow the same pattern, each with its own
            // handle.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Update_Private_Void_0, self, null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Forwards FixedUpdate to the native method. Any work the native body does happens
        /// entirely on the native side.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 950921, XrefRangeEnd = 950941, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void FixedUpdate()
        {
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_FixedUpdate_Private_Void_0, self, null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Forwards LateUpdate to the native method in the same direct, non-virtual way as Update.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 950941, XrefRangeEnd = 950961, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void LateUpdate()
        {
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_LateUpdate_Private_Void_0, self, null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Forwards DoUpdate to the native method without an override lookup. It takes no arguments
        /// and returns nothing, so all of its effects show up only through native state, such as
        /// the fields wrapped below.
        /// </summary>
        [CallerCount(3)]
        [CachedScanResults(RefRangeStart = 950975, RefRangeEnd = 950978, XrefRangeStart = 950961, XrefRangeEnd = 950975, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void DoUpdate()
        {
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_DoUpdate_Private_Void_0, self, null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        // check if it's time to send
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 950978, XrefRangeEnd = 950987, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public virtual unsafe void CheckLastSendTime()
        {
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            // Looked up as a virtual method like Configure, so an override on the object's native
            // class takes precedence over this class's version.
            IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(self, NativeMethodInfoPtr_CheckLastSendTime_Protected_Virtual_New_Void_0);
            IL2CPP.il2cpp_runtime_invoke(method, self, null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        // server broadcast to all clients
        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 950994, RefRangeEnd = 950995, XrefRangeStart = 950987, XrefRangeEnd = 950994, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void UpdateServerBroadcast()
        {
            // Forwards the server broadcast step directly to its native handle. Any effect reaches
            // managed code only through the shared native fields.
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_UpdateServerBroadcast_Private_Void_0, self, null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Forwards the server interpolation step to the native method. It passes no arguments, so
        /// any input comes from native object state.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 950995, XrefRangeEnd = 951004, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void UpdateServerInterpolation()
        {
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_UpdateServerInterpolation_Private_Void_0, self, null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        // client broadcast to server
        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 951013, RefRangeEnd = 951014, XrefRangeStart = 951004, XrefRangeEnd = 951013, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void UpdateClientBroadcast()
        {
            // Forwards the client broadcast step to its native handle in the same way as the
            // server broadcast.
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_UpdateClientBroadcast_Private_Void_0, self, null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Forwards the client interpolation step to the native method. Like the other update
        /// steps, it takes no arguments and returns nothing.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 951014, XrefRangeEnd = 951024, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void UpdateClientInterpolation()
        {
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_UpdateClientInterpolation_Private_Void_0, self, null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Creates a brand-new native object together with its managed wrapper. This path is used
        /// when a wrapper is not being built around an existing native object.
        /// </summary>
        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 951201, RefRangeEnd = 951203, XrefRangeStart = 951197, XrefRangeEnd = 951201, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe NetworkTransformUnreliable()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NetworkTransformUnreliable>.NativeClassPtr))
        {
            // At this point il2cpp_object_new has already allocated the native object, and the
            // pointer constructor has bound this wrapper to it. Only the native constructor body
            // is still left to run.
            IntPtr exception = IntPtr.Zero;
            // Runs the native parameterless constructor on the freshly allocated object. Skipping
            // this call would leave the object with its fields never initialised by that
            // constructor.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Weaved is virtual, so, like Configure, it dispatches to the override on the object's
        /// native class.
        /// </summary>
        [CallerCount(12)]
        [CachedScanResults(RefRangeStart = 21631, RefRangeEnd = 21643, XrefRangeStart = 21631, XrefRangeEnd = 21643, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public override unsafe bool Weaved()
        {
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(self, NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0);
            // For a method that returns a value type, il2cpp_runtime_invoke returns a boxed
            // object. The raw result is therefore a pointer to a box, not the bool itself.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(method, self, null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // Unboxing yields a pointer to the data inside the box, which is read as a single
            // bool. This is only correct because the native return type is bool.
            return *(bool*)IL2CPP.il2cpp_object_unbox(result);
        }

        /// <summary>
        /// Static entry point on the native side, so the instance pointer passed to the call below
        /// is IntPtr.Zero rather than an object pointer.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 951204, XrefRangeEnd = 951217, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public static unsafe void InvokeUserCode_CmdClientToServerSync__SyncData(NetworkBehaviour obj, NetworkReader reader, NetworkConnectionToClient senderConnection)
        {
            IntPtr exception = IntPtr.Zero;
            // One pointer slot is allocated on the stack for each native parameter. The slots are
            // filled in the order of the native signature: the behaviour, the reader, then the
            // sender connection.
            IntPtr* args = stackalloc IntPtr[3];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(obj);
            args[1] = IL2CPP.Il2CppObjectBaseToPtr(reader);
            args[2] = IL2CPP.Il2CppObjectBaseToPtr(senderConnection);
            // Passes IntPtr.Zero as the instance because the native method is static. Any native
            // exception is collected and rethrown on the next line, as in the instance wrappers.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_InvokeUserCode_CmdClientToServerSync__SyncData_Protected_Static_Void_NetworkBehaviour_NetworkReader_NetworkConnectionToClient_0, IntPtr.Zero, (void**)args, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Static counterpart for the server-to-client sync, taking the same three-argument shape
        /// as the command entry point above.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 951217, XrefRangeEnd = 951226, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public static unsafe void InvokeUserCode_RpcServerToClientSync__SyncData(NetworkBehaviour obj, NetworkReader reader, NetworkConnectionToClient senderConnection)
        {
            // The argument buffer is built the same way as in the command entry point. Reordering
            // the slots would hand the native method the wrong objects.
            IntPtr exception = IntPtr.Zero;
            IntPtr* args = stackalloc IntPtr[3];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(obj);
            args[1] = IL2CPP.Il2CppObjectBaseToPtr(reader);
            args[2] = IL2CPP.Il2CppObjectBaseToPtr(senderConnection);
            // Invoked with no instance because the native method is static. The stack buffer stays
            // valid only until this method returns, which is long enough for the call.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_InvokeUserCode_RpcServerToClientSync__SyncData_Protected_Static_Void_NetworkBehaviour_NetworkReader_NetworkConnectionToClient_0, IntPtr.Zero, (void**)args, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Wraps a native object that already exists, leaving its state untouched. Unlike the
        /// parameterless constructor, it neither allocates a new object nor runs the native
        /// constructor.
        /// </summary>
        public unsafe NetworkTransformUnreliable(IntPtr pointer) : base(pointer)
        {
        }

        // timing is out of snapshot, this is our broadcast time.
        public unsafe uint sendIntervalCounter
        {
            // The address is the native object pointer plus the field offset. For example, with an
            // offset of 0x40 the uint is read from object+0x40. The offset is fetched again on
            // every access.
            get { return *(uint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_sendIntervalCounter)); }
            // Writes straight into native memory. The native code sees the new value at once,
            // because no managed copy is kept.
            set { *(uint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_sendIntervalCounter)) = value; }
        }

        public unsafe double lastSendIntervalTime
        {
            // Reads and writes the double in place, just like the counter above. A write takes
            // effect for the native code immediately.
            get { return *(double*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_lastSendIntervalTime)); }
            set { *(double*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_lastSendIntervalTime)) = value; }
        }

        public unsafe float bufferResetMultiplier
        {
            // A float read and written in place at its native offset. This wrapper does no range
            // check on values written through the setter.
            get { return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_bufferResetMultiplier)); }
            set { *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_bufferResetMultiplier)) = value; }
        }

        // movement sensitivity /////////////////////////////////////////////
        public unsafe float positionSensitivity
        {
            // The position threshold is read and written in place. A new value takes effect from
            // the native side's next read, because no copy is cached here.
            get { return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_positionSensitivity)); }
            set { *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_positionSensitivity)) = value; }
        }

        public unsafe float rotationSensitivity
        {
            // Same in-place access for the rotation threshold. Values pass unchanged, with no
            // clamping or validation in this wrapper.
            get { return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_rotationSensitivity)); }
            set { *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_rotationSensitivity)) = value; }
        }

        public unsafe float scaleSensitivity
        {
            // Same in-place access for the scale threshold. The native code reads the field
            // directly, so changes need no separate notification.
            get { return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_scaleSensitivity)); }
            set { *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_scaleSensitivity)) = value; }
        }

        // cache last sent snapshot for delta compression
        public unsafe TransformSnapshot lastSnapshot
        {
            // Dereferencing the pointer copies the whole struct out. Changing a member of the
            // returned value therefore leaves the native field untouched.
            get { return *(TransformSnapshot*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_lastSnapshot)); }
            // To change the stored snapshot, build a full TransformSnapshot value and assign it
            // here. The setter overwrites the entire struct in native memory at once.
            set { *(TransformSnapshot*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_lastSnapshot)) = value; }
        }

        public unsafe Changed cachedChangedComparison
        {
            // Read and written by value at its native offset, in the same way as the snapshot
            // above. A change made to a returned copy is not written back.
            get { return *(Changed*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_cachedChangedComparison)); }
            set { *(Changed*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_cachedChangedComparison)) = value; }
        }

        public unsafe bool hasSentUnchangedPosition
        {
            // The bool is read and written as a single value at its native offset. A write takes
            // effect for the native code immediately.
            get { return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_hasSentUnchangedPosition)); }
            set { *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_hasSentUnchangedPosition)) = value; }
        }
    }
}
