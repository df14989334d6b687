/*
 * Gives managed code access to a native IL2CPP class from the Mirror examples assembly, and
 * forwards every call and field access to the native runtime. The static constructor resolves the
 * native class once, along with four static field handles and ten method handles. Each static
 * wrapper method invokes its native counterpart through il2cpp_runtime_invoke with a zero instance
 * pointer and rethrows any native exception. Wrappers that return a value turn a zero pointer into
 * null and wrap any other pointer through Il2CppObjectPool. The static properties read and write
 * the native static fields prefab, poolSize, pool and counter in place. Two nested wrappers expose
 * the fields of native value types, each with a state integer, a method builder and a task
 * awaiter, by reading at field offsets inside their boxed native objects.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace Mirror.Examples.NetworkRoom
{
    /// <summary>
    /// Abstract wrapper whose members are all static apart from the pointer constructor. Every
    /// value it exposes lives in the native class, so all callers that read prefab, pool or counter
    /// see one shared native field and not a per-instance copy.
    /// </summary>
    [ObfuscatedName("Mirror.Examples.NetworkRoom.Spawner")]
    public abstract class Spawner : global::Il2CppSystem.Object
    {
        /// <summary>
        /// Native field handles. The static constructor sets them once, and the matching property
        /// passes them to il2cpp_field_static_get_value or il2cpp_field_static_set_value.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_prefab;
        
        private static readonly IntPtr NativeFieldInfoPtr_poolSize;
        
        private static readonly IntPtr NativeFieldInfoPtr_pool;
        
        private static readonly IntPtr NativeFieldInfoPtr_counter;
        
        /// <summary>
        /// Native method handles, set once by the static constructor and passed to
        /// il2cpp_runtime_invoke by the wrapper methods below. A handle lookup that failed would
        /// only show up when the wrapper is called.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_InitializePool_Internal_Static_Void_GameObject_Byte_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_ClearPool_Internal_Static_Void_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_SpawnHandler_Private_Static_GameObject_SpawnMessage_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_UnspawnHandler_Private_Static_Void_GameObject_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_CreateNew_Private_Static_GameObject_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_Get_Private_Static_GameObject_Vector3_Quaternion_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_InitialSpawn_Internal_Static_Void_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_RecycleReward_Internal_Static_Void_GameObject_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_DelayedSpawn_Private_Static_Task_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_SpawnReward_Private_Static_Void_0;
        
        
        /// <summary>
        /// Runs once, before the first use of any member. The class pointer must be stored first
        /// because every field and method lookup after it takes that pointer.
        /// il2cpp_runtime_class_init runs the native static initializer, so the static fields
        /// already hold their values before any property reads them.
        /// </summary>
        static unsafe Spawner()
        {
            
            // Looks up the class by assembly file name, namespace and type name. The nested
            // wrappers' static constructors later read this same stored pointer to find their own
            // native types.
            Il2CppClassPointerStore<Spawner>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.NetworkRoom", "Spawner");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Spawner>.NativeClassPtr);
            Spawner.NativeFieldInfoPtr_prefab = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Spawner>.NativeClassPtr, "prefab");
            Spawner.NativeFieldInfoPtr_poolSize = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Spawner>.NativeClassPtr, "poolSize");
            Spawner.NativeFieldInfoPtr_pool = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Spawner>.NativeClassPtr, "pool");
            Spawner.NativeFieldInfoPtr_counter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Spawner>.NativeClassPtr, "counter");
            // Methods are resolved by metadata token and fields by name. Each handle is therefore
            // tied to one exact native method, whatever name the managed wrapper carries.
            Spawner.NativeMethodInfoPtr_InitializePool_Internal_Static_Void_GameObject_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Spawner>.NativeClassPtr, 100663963);
            Spawner.NativeMethodInfoPtr_ClearPool_Internal_Static_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Spawner>.NativeClassPtr, 100663964);
            Spawner.NativeMethodInfoPtr_SpawnHandler_Private_Static_GameObject_SpawnMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Spawner>.NativeClassPtr, 100663965);
            Spawner.NativeMethodInfoPtr_UnspawnHandler_Private_Static_Void_GameObject_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Spawner>.NativeClassPtr, 100663966);
            Spawner.NativeMethodInfoPtr_CreateNew_Private_Static_GameObject_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Spawner>.NativeClassPtr, 100663967);
            Spawner.NativeMethodInfoPtr_Get_Private_Static_GameObject_Vector3_Quaternion_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Spawner>.NativeClassPtr, 100663968);
            Spawner.NativeMethodInfoPtr_InitialSpawn_Internal_Static_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Spawner>.NativeClassPtr, 100663969);
            Spawner.NativeMethodInfoPtr_RecycleReward_Internal_Static_Void_GameObject_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Spawner>.NativeClassPtr, 100663970);
            Spawner.NativeMethodInfoPtr_DelayedSpawn_Private_Static_Task_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Spawner>.NativeClassPtr, 100663971);
            Spawner.NativeMethodInfoPtr_SpawnReward_Private_Static_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Spawner>.NativeClassPtr, 100663972);
        }
        
        /// <summary>
        /// Calls the native ClearPool with a zero instance pointer and a null argument array,
        /// because the method is static and takes no arguments.
        /// </summary>
        [CachedScanResults(RefRangeStart = 880170, RefRangeEnd = 880172, XrefRangeStart = 880132, XrefRangeEnd = 880170, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(2)]
        public unsafe static void ClearPool()
        {
            IntPtr ptr;
            // The out pointer receives any exception the native method threw. It stays zero on a
            // normal return, and the returned pointer is ignored because the method is void.
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(Spawner.NativeMethodInfoPtr_ClearPool_Internal_Static_Void_0, IntPtr.Zero, null, out ptr);
            // Turns a non-zero native exception pointer into a managed exception, so a native
            // failure surfaces at this call site rather than being lost.
            Il2CppException.RaiseExceptionIfNecessary(ptr);
        }
        
        /// <summary>
        /// Passes msg to the native handler and returns the GameObject it produced, or null when
        /// the native side returns a zero pointer.
        /// </summary>
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 880172, XrefRangeEnd = 880176, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        public unsafe static GameObject SpawnHandler(SpawnMessage msg)
        {
            IntPtr ptr;
            // One-slot argument array on the stack. SpawnMessage is a native value type, so the
            // slot holds the address of its unboxed data rather than the object pointer. Because
            // of the NotNull conversion, a null msg throws before the native call is made.
            IntPtr* ptr2 = stackalloc IntPtr[1];
            *ptr2 = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(msg));
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SpawnHandler_Private_Static_GameObject_SpawnMessage_0, IntPtr.Zero, (void**)ptr2, out ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
            GameObject result;
            // A zero return means the native method returned null. Any other pointer is wrapped as
            // a managed GameObject through Il2CppObjectPool.
            if (intPtr == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = Il2CppObjectPool.Get<GameObject>(intPtr);
            }
            return result;
        }
        
        /// <summary>
        /// Forwards spawned to the native handler as an object reference and returns nothing but a
        /// possible native exception.
        /// </summary>
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 880176, XrefRangeEnd = 880189, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        public unsafe static void UnspawnHandler(GameObject spawned)
        {
            IntPtr ptr;
            // Uses Il2CppObjectBaseToPtr rather than the NotNull form, so a null spawned reaches
            // the native method as a zero pointer instead of throwing here.
            IntPtr* ptr2 = stackalloc IntPtr[1];
            *ptr2 = IL2CPP.Il2CppObjectBaseToPtr(spawned);
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_UnspawnHandler_Private_Static_Void_GameObject_0, IntPtr.Zero, (void**)ptr2, out ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
        }
        
        /// <summary>
        /// Returns the GameObject produced by the native method, or null when it returns a zero
        /// pointer.
        /// </summary>
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 880189, XrefRangeEnd = 880211, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        public unsafe static GameObject CreateNew()
        {
            IntPtr ptr;
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(Spawner.NativeMethodInfoPtr_CreateNew_Private_Static_GameObject_0, IntPtr.Zero, null, out ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
            GameObject result;
            if (intPtr == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = Il2CppObjectPool.Get<GameObject>(intPtr);
            }
            return result;
        }
        
        /// <summary>
        /// Invokes the native InitialSpawn with no arguments. Only a native exception can come back
        /// from it.
        /// </summary>
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 880224, XrefRangeEnd = 880238, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        public unsafe static void InitialSpawn()
        {
            IntPtr ptr;
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(Spawner.NativeMethodInfoPtr_InitialSpawn_Internal_Static_Void_0, IntPtr.Zero, null, out ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
        }
        
        /// <summary>
        /// Passes reward to the native method as an object reference; a null reward is passed on as
        /// a zero pointer. The call returns once the native invoke returns.
        /// </summary>
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 880238, XrefRangeEnd = 880251, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        public unsafe static void RecycleReward(GameObject reward)
        {
            IntPtr ptr;
            IntPtr* ptr2 = stackalloc IntPtr[1];
            *ptr2 = IL2CPP.Il2CppObjectBaseToPtr(reward);
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RecycleReward_Internal_Static_Void_GameObject_0, IntPtr.Zero, (void**)ptr2, out ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
        }
        
        /// <summary>
        /// Returns the native Task wrapped as an Il2CppSystem Task, or null for a zero pointer. The
        /// caller can wait on or inspect that task from managed code.
        /// </summary>
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 880251, XrefRangeEnd = 880267, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        public unsafe static global::Il2CppSystem.Threading.Tasks.Task DelayedSpawn()
        {
            IntPtr ptr;
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(Spawner.NativeMethodInfoPtr_DelayedSpawn_Private_Static_Task_0, IntPtr.Zero, null, out ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
            global::Il2CppSystem.Threading.Tasks.Task result;
            if (intPtr == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = Il2CppObjectPool.Get<global::Il2CppSystem.Threading.Tasks.Task>(intPtr);
            }
            return result;
        }
        
        /// <summary>
        /// Invokes the native SpawnReward with no instance and no arguments, and rethrows any
        /// native exception.
        /// </summary>
        [CachedScanResults(RefRangeStart = 880285, RefRangeEnd = 880287, XrefRangeStart = 880267, XrefRangeEnd = 880285, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(2)]
        public unsafe static void SpawnReward()
        {
            IntPtr ptr;
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(Spawner.NativeMethodInfoPtr_SpawnReward_Private_Static_Void_0, IntPtr.Zero, null, out ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
        }
        
        /// <summary>
        /// Wraps an existing native object pointer. No native object is created here.
        /// </summary>
        public Spawner(IntPtr pointer) : base(pointer)
        {
        }
        
        /// <summary>
        /// Reads and writes the native static prefab field, which holds a GameObject reference.
        /// </summary>
        public static unsafe GameObject prefab
        {
            get
            {
                IntPtr intPtr;
                // The static field stores an object pointer, so it is copied into a local pointer
                // and wrapped only when non-zero.
                IL2CPP.il2cpp_field_static_get_value(Spawner.NativeFieldInfoPtr_prefab, &intPtr);
                GameObject result;
                if (intPtr == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = Il2CppObjectPool.Get<GameObject>(intPtr);
                }
                return result;
            }
            
            set
            {
                // A null value is written as a zero pointer, which clears the native field.
                IL2CPP.il2cpp_field_static_set_value(Spawner.NativeFieldInfoPtr_prefab, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Read-only view of the native static byte field, so its value ranges from 0 to 255. No
        /// setter exists here.
        /// </summary>
        public static unsafe byte poolSize
        {
            get
            {
                byte result;
                // A value-type field is copied straight into the local byte, with no wrapping and
                // no null check.
                IL2CPP.il2cpp_field_static_get_value(Spawner.NativeFieldInfoPtr_poolSize, &result);
                return result;
            }
        }

        /// <summary>
        /// Reads and writes the native static pool field, which holds a Pool&lt;GameObject&gt;
        /// reference. As with prefab, a zero pointer reads as null and a null value writes a zero
        /// pointer.
        /// </summary>
        public static unsafe Pool<GameObject> pool
        {
            get
            {
                IntPtr intPtr;
                IL2CPP.il2cpp_field_static_get_value(Spawner.NativeFieldInfoPtr_pool, &intPtr);
                Pool<GameObject> result;
                if (intPtr == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = Il2CppObjectPool.Get<Pool<GameObject>>(intPtr);
                }
                return result;
            }
            
            set
            {
                IL2CPP.il2cpp_field_static_set_value(Spawner.NativeFieldInfoPtr_pool, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Read-only view of the native static ushort field, ranging from 0 to 65535. Reading it
        /// copies the value and leaves the field unchanged.
        /// </summary>
        public static unsafe ushort counter
        {
            get
            {
                ushort result;
                IL2CPP.il2cpp_field_static_get_value(Spawner.NativeFieldInfoPtr_counter, &result);
                return result;
            }
        }

        /// <summary>
        /// Wrapper over a native value type holding a state integer, an AsyncTaskMethodBuilder and
        /// a TaskAwaiter, plus native MoveNext and SetStateMachine methods. Each instance points at
        /// a boxed native object, and all field access goes through offsets into that object.
        /// </summary>
        [ObfuscatedName("Mirror.Examples.NetworkRoom.Spawner+<DelayedSpawn>d__12")]
        public sealed class _DelayedSpawn_d__12 : global::Il2CppSystem.ValueType
        {
            private static readonly IntPtr NativeFieldInfoPtr___1__state;
            
            private static readonly IntPtr NativeFieldInfoPtr___t__builder;
            
            private static readonly IntPtr NativeFieldInfoPtr___u__1;
            
            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
            
            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;
            
            
            /// <summary>
            /// Finds this nested native type under the Spawner class pointer, so that pointer must
            /// already be stored before this runs. The field and method handles are resolved before
            /// any accessor can use them.
            /// </summary>
            static unsafe _DelayedSpawn_d__12()
            {
                
                Il2CppClassPointerStore<_DelayedSpawn_d__12>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<global::Mirror.Examples.NetworkRoom.Spawner>.NativeClassPtr, "<DelayedSpawn>d__12");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_DelayedSpawn_d__12>.NativeClassPtr);
                _DelayedSpawn_d__12.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_DelayedSpawn_d__12>.NativeClassPtr, "<>1__state");
                _DelayedSpawn_d__12.NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_DelayedSpawn_d__12>.NativeClassPtr, "<>t__builder");
                _DelayedSpawn_d__12.NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_DelayedSpawn_d__12>.NativeClassPtr, "<>u__1");
                _DelayedSpawn_d__12.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_DelayedSpawn_d__12>.NativeClassPtr, 100663974);
                _DelayedSpawn_d__12.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_DelayedSpawn_d__12>.NativeClassPtr, 100663975);
            }
            
            /// <summary>
            /// Runs the native MoveNext on this value once.
            /// </summary>
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 880040, XrefRangeEnd = 880058, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            [CallerCount(0)]
            public unsafe void MoveNext()
            {
                // The result is unused. The call throws if this wrapper has no native object,
                // before anything is invoked.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr ptr;
                // The instance argument is the unboxed data address, so the native method updates
                // fields inside this same boxed object. Later reads of __1__state therefore see
                // the change.
                IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(_DelayedSpawn_d__12.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out ptr);
                Il2CppException.RaiseExceptionIfNecessary(ptr);
            }
            
            /// <summary>
            /// Passes stateMachine to the native SetStateMachine of this value. A null argument is
            /// sent as a zero pointer, while a null native object behind this wrapper throws first.
            /// </summary>
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 880058, XrefRangeEnd = 880062, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            [CallerCount(0)]
            public unsafe void SetStateMachine(global::Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr ptr;
                IntPtr* ptr2 = stackalloc IntPtr[1];
                *ptr2 = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(_DelayedSpawn_d__12.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)ptr2, out ptr);
                Il2CppException.RaiseExceptionIfNecessary(ptr);
            }
            
            /// <summary>
            /// Wraps an existing boxed native object of this type.
            /// </summary>
            public _DelayedSpawn_d__12(IntPtr pointer) : base(pointer)
            {
            }
            
            /// <summary>
            /// Allocates a new boxed native object of this type through il2cpp_object_new and wraps
            /// it.
            /// </summary>
            public _DelayedSpawn_d__12() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<_DelayedSpawn_d__12>.NativeClassPtr))
            {
            }
            
            /// <summary>
            /// State integer read and written in place at its field offset, measured from the start
            /// of the boxed object. A write changes the native object directly, so a following
            /// MoveNext sees it.
            /// </summary>
            public unsafe int __1__state
            {
                get
                {
                    IntPtr intPtr = ((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(_DelayedSpawn_d__12.NativeFieldInfoPtr___1__state)));
                    return *(int*)intPtr;
                }
                set
                {
                    // An int holds no object reference, so a raw store without a garbage-collector
                    // write barrier is enough here.
                    IntPtr intPtr = ((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(_DelayedSpawn_d__12.NativeFieldInfoPtr___1__state)));
                    *(int*)intPtr = value;
                }
            }
            
            /// <summary>
            /// Getter only. It boxes the builder found at its offset into a new native object and
            /// wraps that, so a change made to the returned builder is not seen by this state
            /// machine.
            /// </summary>
            public unsafe global::Il2CppSystem.Runtime.CompilerServices.AsyncTaskMethodBuilder __t__builder
            {
                get
                {
                    IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(_DelayedSpawn_d__12.NativeFieldInfoPtr___t__builder));
                    return new global::Il2CppSystem.Runtime.CompilerServices.AsyncTaskMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<global::Il2CppSystem.Runtime.CompilerServices.AsyncTaskMethodBuilder>.NativeClassPtr, intPtr));
                }
            }
            
            /// <summary>
            /// Same boxing as __t__builder: returns a boxed copy of the awaiter, not a view into
            /// this object.
            /// </summary>
            public unsafe global::Il2CppSystem.Runtime.CompilerServices.TaskAwaiter __u__1
            {
                get
                {
                    IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(_DelayedSpawn_d__12.NativeFieldInfoPtr___u__1));
                    return new global::Il2CppSystem.Runtime.CompilerServices.TaskAwaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<global::Il2CppSystem.Runtime.CompilerServices.TaskAwaiter>.NativeClassPtr, intPtr));
                }
            }
        }

        /// <summary>
        /// Built like _DelayedSpawn_d__12, with two differences. The builder is an
        /// AsyncVoidMethodBuilder, so no task exists for callers to hold. An extra reward field
        /// holds a GameObject reference.
        /// </summary>
        [ObfuscatedName("Mirror.Examples.NetworkRoom.Spawner+<RecycleReward>d__11")]
        public sealed class _RecycleReward_d__11 : global::Il2CppSystem.ValueType
        {
            private static readonly IntPtr NativeFieldInfoPtr___1__state;
            
            private static readonly IntPtr NativeFieldInfoPtr___t__builder;

            private static readonly IntPtr NativeFieldInfoPtr_reward;
            
            private static readonly IntPtr NativeFieldInfoPtr___u__1;
            
            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
            
            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;
            
            
            /// <summary>
            /// Resolves this nested native type under Spawner, then its four fields including
            /// reward and its two methods, before any accessor uses their handles.
            /// </summary>
            static unsafe _RecycleReward_d__11()
            {
                
                Il2CppClassPointerStore<_RecycleReward_d__11>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<global::Mirror.Examples.NetworkRoom.Spawner>.NativeClassPtr, "<RecycleReward>d__11");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_RecycleReward_d__11>.NativeClassPtr);
                _RecycleReward_d__11.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_RecycleReward_d__11>.NativeClassPtr, "<>1__state");
                _RecycleReward_d__11.NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_RecycleReward_d__11>.NativeClassPtr, "<>t__builder");
                _RecycleReward_d__11.NativeFieldInfoPtr_reward = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_RecycleReward_d__11>.NativeClassPtr, "reward");
                _RecycleReward_d__11.NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_RecycleReward_d__11>.NativeClassPtr, "<>u__1");
                _RecycleReward_d__11.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_RecycleReward_d__11>.NativeClassPtr, 100663976);
                _RecycleReward_d__11.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_RecycleReward_d__11>.NativeClassPtr, 100663977);
            }
            
            /// <summary>
            /// Same in-place call as in _DelayedSpawn_d__12: the unboxed data address is the
            /// instance, so state changes land in this boxed object.
            /// </summary>
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 880062, XrefRangeEnd = 880091, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            [CallerCount(0)]
            public unsafe void MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr ptr;
                IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(_RecycleReward_d__11.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out ptr);
                Il2CppException.RaiseExceptionIfNecessary(ptr);
            }
            
            /// <summary>
            /// Passes stateMachine, or a zero pointer for null, to the native SetStateMachine of
            /// this value, and rethrows any native exception.
            /// </summary>
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            [CallerCount(0)]
            public unsafe void SetStateMachine(global::Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr ptr;
                IntPtr* ptr2 = stackalloc IntPtr[1];
                *ptr2 = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(_RecycleReward_d__11.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)ptr2, out ptr);
                Il2CppException.RaiseExceptionIfNecessary(ptr);
            }
            
            public _RecycleReward_d__11(IntPtr pointer) : base(pointer)
            {
            }
            
            public _RecycleReward_d__11() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<_RecycleReward_d__11>.NativeClassPtr))
            {
            }

            /// <summary>
            /// State integer read and written directly at its field offset inside the boxed object.
            /// No copy is made, so writes are seen by the next native MoveNext.
            /// </summary>
            public unsafe int __1__state
            {
                get
                {
                    IntPtr intPtr = ((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(_RecycleReward_d__11.NativeFieldInfoPtr___1__state)));
                    return *(int*)intPtr;
                }
                set
                {
                    IntPtr intPtr = ((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(_RecycleReward_d__11.NativeFieldInfoPtr___1__state)));
                    *(int*)intPtr = value;
                }
            }

            /// <summary>
            /// Returns a boxed copy of the AsyncVoidMethodBuilder, wrapped. It has no setter, and
            /// changes to the copy do not reach this object.
            /// </summary>
            public unsafe global::Il2CppSystem.Runtime.CompilerServices.AsyncVoidMethodBuilder __t__builder
            {
                get
                {
                    IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(_RecycleReward_d__11.NativeFieldInfoPtr___t__builder));
                    return new global::Il2CppSystem.Runtime.CompilerServices.AsyncVoidMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<global::Il2CppSystem.Runtime.CompilerServices.AsyncVoidMethodBuilder>.NativeClassPtr, intPtr));
                }
            }

            /// <summary>
            /// Reads the reference stored at the reward field's offset. Zero becomes null, and any
            /// other pointer is wrapped as a GameObject.
            /// </summary>
            public unsafe GameObject reward
            {
                get
                {
                    IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(_RecycleReward_d__11.NativeFieldInfoPtr_reward));
                    // The field holds a pointer, so the address computed above is read once more
                    // to get the object pointer itself.
                    IntPtr intPtr2 = *(IntPtr*)intPtr;
                    GameObject result;
                    if (intPtr2 == IntPtr.Zero)
                    {
                        result = null;
                    }
                    else
                    {
                        result = Il2CppObjectPool.Get<GameObject>(intPtr2);
                    }
                    return result;
                }
                set
                {
                    // Stores through il2cpp_gc_wbarrier_set_field instead of a raw pointer write,
                    // so the native garbage collector is told about the new reference this object
                    // now holds. A null value stores a zero pointer.
                    IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(_RecycleReward_d__11.NativeFieldInfoPtr_reward)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            /// <summary>
            /// Returns a boxed copy of the TaskAwaiter found at its offset. It has no setter, so
            /// the awaiter inside this object cannot be replaced through this wrapper.
            /// </summary>
            public unsafe global::Il2CppSystem.Runtime.CompilerServices.TaskAwaiter __u__1
            {
                get
                {
                    IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(_RecycleReward_d__11.NativeFieldInfoPtr___u__1));
                    return new global::Il2CppSystem.Runtime.CompilerServices.TaskAwaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<global::Il2CppSystem.Runtime.CompilerServices.TaskAwaiter>.NativeClassPtr, intPtr));
                }
            }
        }
    }
}
