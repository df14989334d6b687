// Stand-in for the game's native runtime (IL2CPP), which runs the wrapped code, written from the
// callers in 001-004. It models just enough for the wrappers' own pointer code to run: classes,
// nested types, generic instances, fields and methods are distinct non-zero handles, objects are
// real zeroed memory, and calls into native code are recorded instead of run.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Il2CppInterop.Runtime.StandIn
{
    /// <summary>
    /// The native side of the stand-in, and what a test may read of it: the calls that reached
    /// <c>il2cpp_runtime_invoke</c> and what each handle stands for.
    /// </summary>
    /// <remarks>
    /// Memory layout, as the wrappers' pointer code expects it:
    /// every object starts with a 16-byte header whose first word is its class handle; each field a
    /// class asks for gets its own <see cref="SlotSize"/>-byte slot after the header, in the order
    /// asked (offsets are per class: a derived class's fields may share offsets with its base's);
    /// an object holds room for at least <see cref="MinFieldSlots"/> slots. A boxed value copies
    /// one slot, since the wrappers box only from a field's address. Native memory is never freed.
    /// </remarks>
    public static unsafe class NativeRuntime
    {
        /// <summary>Bytes before the first field: the class word and the monitor word.</summary>
        public const int HeaderSize = 16;

        /// <summary>Room each field gets; fits any value the wrappers read at a field (a Matrix4x4 at most).</summary>
        public const int SlotSize = 64;

        /// <summary>Field slots every object has room for, however few fields its class has asked for so far.</summary>
        public const int MinFieldSlots = 64;

        /// <summary>One call that reached <c>il2cpp_runtime_invoke</c>.</summary>
        public sealed class Invocation
        {
            internal Invocation(IntPtr method, IntPtr instance, IntPtr argsPointer, IntPtr[] args)
            {
                Method = method;
                Instance = instance;
                ArgsPointer = argsPointer;
                Args = args;
            }

            /// <summary>The method handle, as <c>GetIl2CppMethodByToken</c> gave it.</summary>
            public IntPtr Method { get; }

            /// <summary>The native object the method ran on; zero for a static method.</summary>
            public IntPtr Instance { get; }

            /// <summary>The argument array as passed; zero when the caller passed none.</summary>
            public IntPtr ArgsPointer { get; }

            /// <summary>
            /// The argument array's entries, as many as <see cref="DeclareParameterCount"/> said the
            /// method takes (none otherwise): an object pointer for a reference argument, the
            /// address of the value for a value argument.
            /// </summary>
            public IntPtr[] Args { get; }
        }

        private sealed class ClassInfo
        {
            public string Assembly;
            public string Namespace;
            public string Name;
            public IntPtr DeclaringClass;
            public IntPtr GenericDefinition;
            public IntPtr[] GenericArguments;
            public IntPtr TypeHandle;
            public IntPtr TypeObject;
            public int FieldCount;
            public bool Initialized;
        }

        private sealed class FieldInfo
        {
            public IntPtr Class;
            public string Name;
            public uint Offset;
            public bool StaticValueSet;
            public IntPtr StaticValue;
        }

        private sealed class MethodInfo
        {
            public IntPtr Class;
            public int Token;
            public string Name;
            public int ParameterCount;
        }

        private static readonly object Gate = new object();
        private static readonly Dictionary<(string, string, string), IntPtr> ClassesByName = new();
        private static readonly Dictionary<(IntPtr, string), IntPtr> NestedClasses = new();
        private static readonly Dictionary<string, IntPtr> GenericInstances = new();
        private static readonly Dictionary<IntPtr, ClassInfo> Classes = new();
        private static readonly Dictionary<IntPtr, IntPtr> ClassesByTypeHandle = new();
        private static readonly Dictionary<(IntPtr, string), IntPtr> FieldsByName = new();
        private static readonly Dictionary<IntPtr, FieldInfo> Fields = new();
        private static readonly Dictionary<(IntPtr, int), IntPtr> MethodsByToken = new();
        private static readonly Dictionary<(IntPtr, string), IntPtr> MethodsByName = new();
        private static readonly Dictionary<IntPtr, MethodInfo> Methods = new();
        private static readonly List<Invocation> InvocationLog = new();

        [ThreadStatic]
        private static IntPtr zeroBlock;

        /// <summary>Every call that reached <c>il2cpp_runtime_invoke</c> so far, oldest first (a copy).</summary>
        public static IReadOnlyList<Invocation> Invocations
        {
            get
            {
                lock (Gate)
                {
                    return InvocationLog.ToArray();
                }
            }
        }

        /// <summary>
        /// Says how many arguments a method takes, so that its later invocations record them. The
        /// native metadata that would say so is not here.
        /// </summary>
        public static void DeclareParameterCount(IntPtr method, int count)
        {
            lock (Gate)
            {
                Method(method).ParameterCount = count;
            }
        }

        /// <summary>The class handle an object was made with (its header's first word).</summary>
        public static IntPtr ClassOf(IntPtr obj) => obj == IntPtr.Zero ? IntPtr.Zero : *(IntPtr*)obj;

        /// <summary>Names a class handle: "assembly:Namespace.Name", with nesting and generic arguments.</summary>
        public static string DescribeClass(IntPtr klass)
        {
            lock (Gate)
            {
                return Describe(klass);
            }
        }

        /// <summary>Names a method handle: its class and its token.</summary>
        public static string DescribeMethod(IntPtr method)
        {
            lock (Gate)
            {
                MethodInfo info = Method(method);
                return Describe(info.Class) + (info.Name != null ? " " + info.Name : " token " + info.Token);
            }
        }

        /// <summary>Whether <c>il2cpp_runtime_class_init</c> ran for the class.</summary>
        public static bool IsInitialized(IntPtr klass)
        {
            lock (Gate)
            {
                return Class(klass).Initialized;
            }
        }

        internal static IntPtr GetClass(string assembly, string ns, string name)
        {
            lock (Gate)
            {
                var key = (assembly ?? "", ns ?? "", name ?? "");
                if (!ClassesByName.TryGetValue(key, out IntPtr klass))
                {
                    klass = NewClass(new ClassInfo { Assembly = key.Item1, Namespace = key.Item2, Name = key.Item3 });
                    ClassesByName.Add(key, klass);
                }
                return klass;
            }
        }

        internal static IntPtr GetNestedClass(IntPtr enclosing, string name)
        {
            lock (Gate)
            {
                var key = (enclosing, name ?? "");
                if (!NestedClasses.TryGetValue(key, out IntPtr klass))
                {
                    ClassInfo outer = Class(enclosing);
                    klass = NewClass(new ClassInfo { Assembly = outer.Assembly, Namespace = outer.Namespace, Name = key.Item2, DeclaringClass = enclosing });
                    NestedClasses.Add(key, klass);
                }
                return klass;
            }
        }

        internal static IntPtr GetGenericInstance(IntPtr definition, IntPtr[] arguments)
        {
            lock (Gate)
            {
                string key = definition + "<" + string.Join(",", arguments) + ">";
                if (!GenericInstances.TryGetValue(key, out IntPtr klass))
                {
                    ClassInfo def = Class(definition);
                    klass = NewClass(new ClassInfo
                    {
                        Assembly = def.Assembly, Namespace = def.Namespace, Name = def.Name, DeclaringClass = def.DeclaringClass,
                        GenericDefinition = definition, GenericArguments = (IntPtr[])arguments.Clone(),
                    });
                    GenericInstances.Add(key, klass);
                }
                return klass;
            }
        }

        internal static void InitClass(IntPtr klass)
        {
            lock (Gate)
            {
                Class(klass).Initialized = true;
            }
        }

        internal static IntPtr GetTypeHandle(IntPtr klass)
        {
            lock (Gate)
            {
                return klass == IntPtr.Zero ? IntPtr.Zero : Class(klass).TypeHandle;
            }
        }

        internal static IntPtr GetClassFromTypeHandle(IntPtr type)
        {
            lock (Gate)
            {
                if (!ClassesByTypeHandle.TryGetValue(type, out IntPtr klass))
                {
                    throw new ArgumentException("Not a type handle of the runtime stand-in: 0x" + type.ToString("x"));
                }
                return klass;
            }
        }

        /// <summary>The one native System.Type object of a class (made on first request).</summary>
        internal static IntPtr GetTypeObject(IntPtr klass, IntPtr typeClass)
        {
            lock (Gate)
            {
                ClassInfo info = Class(klass);
                if (info.TypeObject == IntPtr.Zero)
                {
                    info.TypeObject = Allocate(typeClass, 1);
                    *(IntPtr*)((byte*)info.TypeObject + HeaderSize) = info.TypeHandle;
                }
                return info.TypeObject;
            }
        }

        internal static IntPtr GetField(IntPtr klass, string name)
        {
            lock (Gate)
            {
                var key = (klass, name ?? "");
                if (!FieldsByName.TryGetValue(key, out IntPtr field))
                {
                    ClassInfo owner = Class(klass);
                    field = AllocateHandle();
                    Fields.Add(field, new FieldInfo { Class = klass, Name = key.Item2, Offset = (uint)(HeaderSize + owner.FieldCount * SlotSize) });
                    owner.FieldCount++;
                    FieldsByName.Add(key, field);
                }
                return field;
            }
        }

        internal static uint GetFieldOffset(IntPtr field)
        {
            lock (Gate)
            {
                return Field(field).Offset;
            }
        }

        /// <summary>
        /// Copies a static field's value to the caller's variable. The only values stored are the
        /// pointers the setters pass, so one pointer is written, and only after a set: a field never
        /// set is read as its native default (zero), which the caller's zero-initialized variable
        /// already holds. Nothing is written past that variable, whatever its size.
        /// </summary>
        internal static void GetStaticValue(IntPtr field, void* destination)
        {
            lock (Gate)
            {
                FieldInfo info = Field(field);
                if (info.StaticValueSet && destination != null)
                {
                    *(IntPtr*)destination = info.StaticValue;
                }
            }
        }

        /// <summary>Stores a static field's value: the callers pass the value itself (an object pointer).</summary>
        internal static void SetStaticValue(IntPtr field, void* value)
        {
            lock (Gate)
            {
                FieldInfo info = Field(field);
                info.StaticValue = (IntPtr)value;
                info.StaticValueSet = true;
            }
        }

        internal static IntPtr GetMethodByToken(IntPtr klass, int token)
        {
            lock (Gate)
            {
                var key = (klass, token);
                if (!MethodsByToken.TryGetValue(key, out IntPtr method))
                {
                    Class(klass);
                    method = AllocateHandle();
                    Methods.Add(method, new MethodInfo { Class = klass, Token = token });
                    MethodsByToken.Add(key, method);
                }
                return method;
            }
        }

        /// <summary>
        /// The method of the class with that name and signature (for wrappers the tree holds no token
        /// for). Its parameter count is known from the signature, so its invocations record their arguments.
        /// </summary>
        internal static IntPtr GetMethodByName(IntPtr klass, string name, string returnType, string[] argTypes)
        {
            lock (Gate)
            {
                argTypes ??= Array.Empty<string>();
                var key = (klass, (name ?? "") + "(" + string.Join(",", argTypes) + ")" + returnType);
                if (!MethodsByName.TryGetValue(key, out IntPtr method))
                {
                    Class(klass);
                    method = AllocateHandle();
                    Methods.Add(method, new MethodInfo { Class = klass, Name = key.Item2, ParameterCount = argTypes.Length });
                    MethodsByName.Add(key, method);
                }
                return method;
            }
        }

        internal static IntPtr Invoke(IntPtr method, IntPtr obj, void** args)
        {
            lock (Gate)
            {
                int count = args == null ? 0 : Method(method).ParameterCount;
                var entries = new IntPtr[count];
                for (int i = 0; i < count; i++)
                {
                    entries[i] = (IntPtr)args[i];
                }
                InvocationLog.Add(new Invocation(method, obj, (IntPtr)args, entries));
            }
            return IntPtr.Zero;
        }

        /// <summary>A new zeroed object of the class, with room for all the fields its class may ask for.</summary>
        internal static IntPtr NewObject(IntPtr klass)
        {
            int slots;
            lock (Gate)
            {
                slots = klass != IntPtr.Zero && Classes.TryGetValue(klass, out ClassInfo info) ? info.FieldCount + 1 : 1;
            }
            return Allocate(klass, Math.Max(slots, MinFieldSlots));
        }

        /// <summary>
        /// Copies an object's field slots (the <see cref="MinFieldSlots"/> every object has) into
        /// another, as the engine's Instantiate copies a component; a slot that points at a key of
        /// <paramref name="remap"/> points at its value in the copy.
        /// </summary>
        public static void CopyFields(IntPtr from, IntPtr to, IReadOnlyDictionary<IntPtr, IntPtr> remap)
        {
            for (int i = 0; i < MinFieldSlots; i++)
            {
                byte* source = (byte*)from + HeaderSize + i * SlotSize, target = (byte*)to + HeaderSize + i * SlotSize;
                Buffer.MemoryCopy(source, target, SlotSize, SlotSize);
                if (remap.TryGetValue(*(IntPtr*)source, out IntPtr mapped))
                {
                    *(IntPtr*)target = mapped;
                }
            }
        }

        /// <summary>A new object of the class holding a copy of the value (one slot) at <paramref name="data"/>.</summary>
        internal static IntPtr Box(IntPtr klass, IntPtr data)
        {
            IntPtr boxed = NewObject(klass);
            if (data != IntPtr.Zero)
            {
                Buffer.MemoryCopy((void*)data, (byte*)boxed + HeaderSize, SlotSize, SlotSize);
            }
            return boxed;
        }

        /// <summary>The value inside a boxed object; for zero, a zeroed block, so a value return reads as its default.</summary>
        internal static IntPtr Unbox(IntPtr obj)
        {
            if (obj != IntPtr.Zero)
            {
                return obj + HeaderSize;
            }
            if (zeroBlock == IntPtr.Zero)
            {
                zeroBlock = (IntPtr)NativeMemory.AllocZeroed(MinFieldSlots * SlotSize);
            }
            else
            {
                NativeMemory.Clear((void*)zeroBlock, MinFieldSlots * SlotSize);
            }
            return zeroBlock;
        }

        /// <summary>
        /// Zeroed memory for an object: the header, then <paramref name="slots"/> field slots (at
        /// least one, so any native pointer has a slot's worth of memory behind its header).
        /// </summary>
        internal static IntPtr Allocate(IntPtr klass, int slots)
        {
            return AllocateBytes(klass, HeaderSize + Math.Max(slots, 1) * SlotSize);
        }

        internal static IntPtr AllocateBytes(IntPtr klass, int size)
        {
            IntPtr obj = (IntPtr)NativeMemory.AllocZeroed((nuint)Math.Max(size, HeaderSize + SlotSize));
            *(IntPtr*)obj = klass;
            return obj;
        }

        private static IntPtr NewClass(ClassInfo info)
        {
            IntPtr klass = AllocateHandle();
            info.TypeHandle = AllocateHandle();
            Classes.Add(klass, info);
            ClassesByTypeHandle.Add(info.TypeHandle, klass);
            return klass;
        }

        /// <summary>A distinct non-zero handle: the address of a small zeroed block that is never freed.</summary>
        private static IntPtr AllocateHandle() => (IntPtr)NativeMemory.AllocZeroed(SlotSize);

        private static ClassInfo Class(IntPtr klass)
        {
            if (!Classes.TryGetValue(klass, out ClassInfo info))
            {
                throw new ArgumentException("Not a class handle of the runtime stand-in: 0x" + klass.ToString("x"));
            }
            return info;
        }

        private static FieldInfo Field(IntPtr field)
        {
            if (!Fields.TryGetValue(field, out FieldInfo info))
            {
                throw new ArgumentException("Not a field handle of the runtime stand-in: 0x" + field.ToString("x"));
            }
            return info;
        }

        private static MethodInfo Method(IntPtr method)
        {
            if (!Methods.TryGetValue(method, out MethodInfo info))
            {
                throw new ArgumentException("Not a method handle of the runtime stand-in: 0x" + method.ToString("x"));
            }
            return info;
        }

        private static string Describe(IntPtr klass)
        {
            if (klass == IntPtr.Zero)
            {
                return "(no class)";
            }
            ClassInfo info = Class(klass);
            string name = info.DeclaringClass != IntPtr.Zero
                ? Describe(info.DeclaringClass) + "+" + info.Name
                : info.Assembly + ":" + (info.Namespace.Length > 0 ? info.Namespace + "." : "") + info.Name;
            if (info.GenericArguments != null)
            {
                var args = new List<string>();
                foreach (IntPtr arg in info.GenericArguments)
                {
                    args.Add(Describe(arg));
                }
                name += "[" + string.Join(", ", args) + "]";
            }
            return name;
        }
    }
}
