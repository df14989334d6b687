// Stand-in for the online service (Epic Online Services SDK), written from the callers in
// 001_Mirror: the shared types (results, user ids, comparison, log levels) and the namespaces the
// part imports.
using System;

namespace Epic.OnlineServices
{
    /// <summary>The outcome of a service call; the names the callers test for and the ones this stand-in gives.</summary>
    public enum Result
    {
        Success,
        InvalidParameters,
        InvalidUser,
        NotFound,
        InvalidState,
        NoChange,
    }

    public enum ComparisonOp
    {
        Equal,
    }

    /// <summary>
    /// A signed-in user of the service, wrapped like the game's other native objects. A new id
    /// (the sign-in) gets a native object of its own, so two ids are never equal; an id wrapping
    /// zero is not valid.
    /// </summary>
    public sealed class ProductUserId : Il2CppSystem.Object
    {
        public ProductUserId(IntPtr pointer) : base(pointer)
        {
        }

        public ProductUserId()
        {
        }

        public bool IsValid() => Pointer != IntPtr.Zero;

        public static bool operator ==(ProductUserId left, ProductUserId right) =>
            ReferenceEquals(left, right) || (left is not null && right is not null && left.Pointer == right.Pointer);

        public static bool operator !=(ProductUserId left, ProductUserId right) => !(left == right);

        public override bool Equals(object obj) => obj is ProductUserId other && this == other;

        public override int GetHashCode() => Pointer.GetHashCode();

        /// <summary>The id as text: 32 hex digits from the native object's address.</summary>
        public override string ToString() => ((long)Pointer).ToString("x32");
    }
}

namespace Epic.OnlineServices.Logging
{
    public enum LogLevel
    {
        Error,
        Info,
    }
}

// Namespaces the part imports but calls nothing from; one internal marker each so the usings bind.
namespace Epic.OnlineServices.Connect { internal static class NamespaceMarker { } }
namespace Epic.OnlineServices.Friends { internal static class NamespaceMarker { } }
namespace Epic.OnlineServices.P2P { internal static class NamespaceMarker { } }
namespace Epic.OnlineServices.Platform { internal static class NamespaceMarker { } }
namespace Epic.OnlineServices.Presence { internal static class NamespaceMarker { } }
namespace Epic.OnlineServices.UI { internal static class NamespaceMarker { } }
namespace Epic.OnlineServices.UserInfo { internal static class NamespaceMarker { } }
