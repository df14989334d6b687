// PlayerControllerRBBase: wrapper of the game's Mirror.Examples.dll class of that name, the base of
// the rigidbody player controller PlayerControllerRBUnreliable.
using System;
using Il2CppInterop.Runtime;

namespace Mirror.Examples.Common.Controllers.Player
{
    public class PlayerControllerRBBase : NetworkBehaviour
    {
        static PlayerControllerRBBase() => Il2CppClassPointerStore<PlayerControllerRBBase>.NativeClassPtr =
            IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.Common.Controllers.Player", "PlayerControllerRBBase");
        public PlayerControllerRBBase(IntPtr pointer) : base(pointer) { }
        public virtual void Reset() { }
    }
}
