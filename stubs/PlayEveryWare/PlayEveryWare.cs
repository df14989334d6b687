// Stand-in for the online service's engine plugin (PlayEveryWare.EpicOnlineServices) and for the
// game's own event base (Shipmates.Utils), written from the callers in 001_Mirror.
using System;

namespace PlayEveryWare.EpicOnlineServices
{
    public static class PlatformManager
    {
        /// <summary>
        /// The platform a lobby or session was made on. The part reads and writes it straight in a
        /// native field (LobbyInfo.platform, HouseSessionInfo.platform), so it keeps a C# enum's
        /// default underlying type, int, as the native field does; no value is named by the callers.
        /// </summary>
        public enum Platform : int
        {
        }
    }
}

namespace Shipmates.Utils
{
    /// <summary>The base of the game's events (JoinLobbyNoLongerCancellableEvent), a wrapped native object.</summary>
    public class BaseEvent : Il2CppSystem.Object
    {
        public BaseEvent(IntPtr pointer) : base(pointer)
        {
        }
    }
}
