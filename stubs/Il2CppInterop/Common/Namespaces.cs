// Stand-in for the game's native runtime and its interop library (Il2CppInterop), written from
// the callers in 001-004.
// Namespaces the parts import but call nothing from. Each holds one internal marker so that the
// `using` lines bind; nothing here is meant to be used.

namespace Il2CppInterop.Common
{
    internal static class NamespaceMarker { }
}

namespace Il2CppInterop.Common.XrefScans
{
    internal static class NamespaceMarker { }
}

namespace Il2CppInterop.Runtime.Attributes
{
    internal static class NamespaceMarker { }
}

namespace Il2CppInterop.Runtime.Injection
{
    internal static class NamespaceMarker { }
}

namespace Il2CppInterop.Runtime.InteropTypes.Fields
{
    internal static class NamespaceMarker { }
}
