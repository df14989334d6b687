// PlayerControllerBase: wrapper of the game's Mirror.Examples.dll class of that name, the base of
// the player controllers PlayerControllerUnreliable, PlayerControllerReliable and
// PlayerControllerHybrid.
using System;
using Il2CppInterop.Runtime;

namespace Mirror.Examples.Common.Controllers.Player
{
    public class PlayerControllerBase : NetworkBehaviour
    {
        static PlayerControllerBase() => Il2CppClassPointerStore<PlayerControllerBase>.NativeClassPtr =
            IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.Common.Controllers.Player", "PlayerControllerBase");
        public PlayerControllerBase(IntPtr pointer) : base(pointer) { }
    }
}
