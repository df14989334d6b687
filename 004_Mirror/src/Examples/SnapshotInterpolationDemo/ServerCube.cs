/*
 * Wraps a native IL2CPP MonoBehaviour instance so that managed code can call its methods and read
 * or write its fields through the runtime. The static constructor resolves the native class first,
 * then one handle per field and per method, and every member below depends on those handles being
 * set. Method wrappers forward to il2cpp_runtime_invoke with no arguments and rethrow any native
 * exception as a managed one. Properties find a field's address as the object's native pointer
 * plus the runtime field offset. Reference fields go through the object pool and a GC write
 * barrier, while value fields are read and written in place.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using Random = Il2CppSystem.Random;
using List = Il2CppSystem.Collections.Generic.List<Il2CppSystem.ValueTuple<double, Mirror.Examples.SnapshotInterpolationDemo.Snapshot3D>>;


namespace Mirror.Examples.SnapshotInterpolationDemo

{
    // server simulates the cube and sends it's state for the client to move between
    public class ServerCube : MonoBehaviour
    {
        /// <summary>
        /// Wraps a native object that already exists at this pointer. Nothing is allocated and no
        /// native constructor runs, so the pointer must refer to a live ServerCube instance.
        /// </summary>
        public ServerCube(System.IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Field handles, filled once by the static constructor. Each property uses its handle to
        /// ask the runtime for the field offset on every get and set.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_client;
        private static readonly IntPtr NativeFieldInfoPtr_distance;
        private static readonly IntPtr NativeFieldInfoPtr_speed;
        private static readonly IntPtr NativeFieldInfoPtr_start;
        private static readonly IntPtr NativeFieldInfoPtr_sendRate;
        private static readonly IntPtr NativeFieldInfoPtr_lastSendTime;
        private static readonly IntPtr NativeFieldInfoPtr_latency;
        private static readonly IntPtr NativeFieldInfoPtr_jitter;
        private static readonly IntPtr NativeFieldInfoPtr_loss;
        private static readonly IntPtr NativeFieldInfoPtr_scramble;
        private static readonly IntPtr NativeFieldInfoPtr_random;
        private static readonly IntPtr NativeFieldInfoPtr_queue;
        /// <summary>
        /// Method handles, also filled by the static constructor and passed to
        /// il2cpp_runtime_invoke by the wrappers below.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_get_sendInterval_Public_get_Single_0;
        private static readonly IntPtr NativeMethodInfoPtr_SimulateLatency_Private_Single_0;
        private static readonly IntPtr NativeMethodInfoPtr_Start_Private_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_Update_Private_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_Send_Private_Void_Vector3_0;
        private static readonly IntPtr NativeMethodInfoPtr_Flush_Private_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        static ServerCube()
        {
            // The class pointer is stored before anything else because every field and method
            // lookup that follows is made against it.
            Il2CppClassPointerStore<ServerCube>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.SnapshotInterpolationDemo", "ServerCube");
            // Runs the native class initializer so the class is ready before its fields and
            // methods are resolved or used.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ServerCube>.NativeClassPtr);
            // Fields are looked up by their native names, so these strings must match the native
            // field names exactly.
            NativeFieldInfoPtr_client = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ServerCube>.NativeClassPtr, "client");
            NativeFieldInfoPtr_distance = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ServerCube>.NativeClassPtr, "distance");
            NativeFieldInfoPtr_speed = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ServerCube>.NativeClassPtr, "speed");
            NativeFieldInfoPtr_start = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ServerCube>.NativeClassPtr, "start");
            NativeFieldInfoPtr_sendRate = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ServerCube>.NativeClassPtr, "sendRate");
            NativeFieldInfoPtr_lastSendTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ServerCube>.NativeClassPtr, "lastSendTime");
            NativeFieldInfoPtr_latency = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ServerCube>.NativeClassPtr, "latency");
            NativeFieldInfoPtr_jitter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ServerCube>.NativeClassPtr, "jitter");
            NativeFieldInfoPtr_loss = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ServerCube>.NativeClassPtr, "loss");
            NativeFieldInfoPtr_scramble = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ServerCube>.NativeClassPtr, "scramble");
            NativeFieldInfoPtr_random = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ServerCube>.NativeClassPtr, "random");
            NativeFieldInfoPtr_queue = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ServerCube>.NativeClassPtr, "queue");
            // Methods are looked up by metadata token rather than by name, and each token selects
            // one method of this class.
            NativeMethodInfoPtr_get_sendInterval_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ServerCube>.NativeClassPtr, 100663918);
            NativeMethodInfoPtr_SimulateLatency_Private_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ServerCube>.NativeClassPtr, 100663919);
            NativeMethodInfoPtr_Start_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ServerCube>.NativeClassPtr, 100663920);
            NativeMethodInfoPtr_Update_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ServerCube>.NativeClassPtr, 100663921);
            NativeMethodInfoPtr_Send_Private_Void_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ServerCube>.NativeClassPtr, 100663922);
            NativeMethodInfoPtr_Flush_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ServerCube>.NativeClassPtr, 100663923);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ServerCube>.NativeClassPtr, 100663924);
        }

        /// <summary>
        /// Only a getter is wrapped, so each read invokes the native getter and nothing is cached
        /// on the managed side.
        /// </summary>
        public unsafe float sendInterval
        {
            [CallerCount(0)]
            get
            {
                IntPtr il2CppException;
                // No arguments are passed, so the argument array is null. A native failure is
                // reported through the out pointer instead of being thrown.
                var __result = IL2CPP.il2cpp_runtime_invoke(ServerCube.NativeMethodInfoPtr_get_sendInterval_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out il2CppException);
                // Turns a non-zero native exception into a managed throw, so the result below is
                // only read after a successful call.
                Il2CppException.RaiseExceptionIfNecessary(il2CppException);
                // The runtime returns the float boxed as an object. Unboxing gives a pointer to
                // the raw value, which is then dereferenced.
                return *(float*)IL2CPP.il2cpp_object_unbox(__result);
            }
        }

        [CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 879795, XrefRangeEnd = 879796, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe float SimulateLatency()
        {
            IntPtr il2CppException;
            // Same pattern as the sendInterval getter: invoke with no arguments, rethrow on
            // failure, then unbox the returned float.
            var __result = IL2CPP.il2cpp_runtime_invoke(ServerCube.NativeMethodInfoPtr_SimulateLatency_Private_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out il2CppException);
            Il2CppException.RaiseExceptionIfNecessary(il2CppException);
            return *(float*)IL2CPP.il2cpp_object_unbox(__result);
        }

        [CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 879796, XrefRangeEnd = 879798, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void Start()
        {
            IntPtr il2CppException;
            // This is a void method, so the returned object is ignored and only the exception
            // pointer is checked.
            IL2CPP.il2cpp_runtime_invoke(ServerCube.NativeMethodInfoPtr_Start_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out il2CppException);
            Il2CppException.RaiseExceptionIfNecessary(il2CppException);
        }

        [CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 879798, XrefRangeEnd = 879821, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void Update()
        {
            IntPtr il2CppException;
            IL2CPP.il2cpp_runtime_invoke(ServerCube.NativeMethodInfoPtr_Update_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out il2CppException);
            Il2CppException.RaiseExceptionIfNecessary(il2CppException);
        }

        [CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 879837, XrefRangeEnd = 879850, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void Flush()
        {
            IntPtr il2CppException;
            IL2CPP.il2cpp_runtime_invoke(ServerCube.NativeMethodInfoPtr_Flush_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out il2CppException);
            Il2CppException.RaiseExceptionIfNecessary(il2CppException);
        }

        [CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 879850, XrefRangeEnd = 879863, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe ServerCube() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ServerCube>.NativeClassPtr))
        {
            IntPtr il2CppException;
            IL2CPP.il2cpp_runtime_invoke(ServerCube.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out il2CppException);
            Il2CppException.RaiseExceptionIfNecessary(il2CppException);
        }

        public unsafe global::Mirror.Examples.SnapshotInterpolationDemo.ClientCube client
        {
            get
            {
                // The field address is the native object pointer plus the runtime offset of
                // client. The slot there holds a pointer to another native object.
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ServerCube.NativeFieldInfoPtr_client);
                IntPtr pointer = *(IntPtr*)intPtr;
                ClientCube result;
                // A zero slot means the native field is null, so no wrapper is made.
                if (pointer == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    // Otherwise the pool supplies a managed wrapper for the native pointer stored
                    // in the field.
                    result = Il2CppObjectPool.Get<ClientCube>(pointer);
                }
                return result;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Reference stores go through the GC write barrier so the collector sees the new
                // reference. The value is converted with Il2CppObjectBaseToPtr rather than the
                // NotNull variant, so a null value stores a zero pointer.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(ServerCube.NativeFieldInfoPtr_client), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe float distance
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ServerCube.NativeFieldInfoPtr_distance);
                // Value fields need no wrapper or barrier. The float is read straight from the
                // object's memory at the field offset.
                return *(float*)intPtr;
            }
            set
            {
                // Writes go straight into native memory, so native code sees the new distance
                // immediately.
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ServerCube.NativeFieldInfoPtr_distance);
                *(float*)intPtr = value;
            }
        }

        public unsafe float speed
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ServerCube.NativeFieldInfoPtr_speed);
                return *(float*)intPtr;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ServerCube.NativeFieldInfoPtr_speed);
                *(float*)intPtr = value;
            }
        }

        public unsafe Vector3 start
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ServerCube.NativeFieldInfoPtr_start);
                // Vector3 is stored inline in the object, so the whole struct is copied out by
                // value. Changing the returned copy does not change the field.
                return *(Vector3*)intPtr;
            }
            set
            {
                // To change one component, read start, modify the copy and assign it back through
                // this setter.
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ServerCube.NativeFieldInfoPtr_start);
                *(Vector3*)intPtr = value;
            }
        }

        public unsafe int sendRate
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ServerCube.NativeFieldInfoPtr_sendRate);
                // sendRate is a native int, read as 4 bytes at its offset.
                return *(int*)intPtr;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ServerCube.NativeFieldInfoPtr_sendRate);
                *(int*)intPtr = value;
            }
        }

        public unsafe float lastSendTime
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ServerCube.NativeFieldInfoPtr_lastSendTime);
                return *(float*)intPtr;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ServerCube.NativeFieldInfoPtr_lastSendTime);
                *(float*)intPtr = value;
            }
        }

        public unsafe float latency
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ServerCube.NativeFieldInfoPtr_latency);
                return *(float*)intPtr;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ServerCube.NativeFieldInfoPtr_latency);
                *(float*)intPtr = value;
            }
        }

        public unsafe float jitter
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ServerCube.NativeFieldInfoPtr_jitter);
                return *(float*)intPtr;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ServerCube.NativeFieldInfoPtr_jitter);
                *(float*)intPtr = value;
            }
        }

        public unsafe float loss
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ServerCube.NativeFieldInfoPtr_loss);
                return *(float*)intPtr;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ServerCube.NativeFieldInfoPtr_loss);
                *(float*)intPtr = value;
            }
        }

        public unsafe float scramble
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ServerCube.NativeFieldInfoPtr_scramble);
                return *(float*)intPtr;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ServerCube.NativeFieldInfoPtr_scramble);
                *(float*)intPtr = value;
            }
        }

        /// <summary>
        /// The field holds a native Il2CppSystem.Random object rather than a System.Random. It
        /// therefore takes the same pointer, pool and barrier path as client.
        /// </summary>
        public unsafe Random random
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ServerCube.NativeFieldInfoPtr_random);
                IntPtr pointer = *(IntPtr*)intPtr;
                Random result;
                if (pointer == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = Il2CppObjectPool.Get<Random>(pointer);
                }
                return result;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(ServerCube.NativeFieldInfoPtr_random), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// The field is a native list of (double, Snapshot3D) tuples, as defined by the List alias.
        /// The getter wraps the same native pointer that is stored in the field.
        /// </summary>
        public unsafe List queue
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ServerCube.NativeFieldInfoPtr_queue);
                IntPtr pointer = *(IntPtr*)intPtr;
                List result;
                if (pointer == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = Il2CppObjectPool.Get<List>(pointer);
                }
                return result;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Assigning a new list replaces the reference under the write barrier. The
                // previous list is left untouched.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(ServerCube.NativeFieldInfoPtr_queue), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
