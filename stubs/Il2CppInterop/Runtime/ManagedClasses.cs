// Stand-in for the game's native runtime and its interop library (Il2CppInterop), written from
// the callers in 001-004.
using System;
using System.Linq;
using Il2CppInterop.Runtime.StandIn;

namespace Il2CppInterop.Runtime
{
    /// <summary>Finds the native class of a managed type for the stand-in's own use.</summary>
    internal static class ManagedClasses
    {
        private const string SystemPrefix = "Il2CppSystem";

        /// <summary>The class stored for the type in Il2CppClassPointerStore (running its static constructor first).</summary>
        public static IntPtr StoredClassOf(Type type)
        {
            Type store = typeof(Il2CppClassPointerStore<>).MakeGenericType(type);
            return (IntPtr)store.GetProperty("NativeClassPtr").GetValue(null);
        }

        /// <summary>The class a type gets when its wrapper stores none (see Il2CppClassPointerStore).</summary>
        public static IntPtr ClassFor(Type type)
        {
            if (type.IsConstructedGenericType)
            {
                IntPtr definition = ClassFor(type.GetGenericTypeDefinition());
                IntPtr[] arguments = type.GetGenericArguments().Select(StoredClassOf).ToArray();
                return NativeRuntime.GetGenericInstance(definition, arguments);
            }
            if (type.IsNested)
            {
                Type outer = type.DeclaringType;
                return NativeRuntime.GetNestedClass(outer.ContainsGenericParameters ? ClassFor(outer) : StoredClassOf(outer), type.Name);
            }
            string ns = type.Namespace ?? "";
            string assembly = type.Assembly.GetName().Name + ".dll";
            if (ns == "System" || ns.StartsWith("System.", StringComparison.Ordinal))
            {
                assembly = "mscorlib.dll";
            }
            else if (ns == SystemPrefix || ns.StartsWith(SystemPrefix + ".", StringComparison.Ordinal))
            {
                assembly = "mscorlib.dll";
                ns = "System" + ns.Substring(SystemPrefix.Length);
            }
            return NativeRuntime.GetClass(assembly, ns, type.Name);
        }
    }
}
