// 004's own classes that nothing in the tree defines: the interop bases of the Common controllers
// (wrappers of the game's Mirror.Examples.dll, as the classes deriving from them are) and the other
// half of TankProjectile.
using System;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace Mirror.Examples.Common
{
    public partial class TankProjectile
    {
        /// <summary>The projectile is gone: destroyed here, on this machine.</summary>
        void DestroySelf() => Destroy(gameObject);
    }
}

namespace Mirror.Examples.Common.Controllers.Player
{
    public class PlayerControllerBase : NetworkBehaviour
    {
        static PlayerControllerBase() => Il2CppClassPointerStore<PlayerControllerBase>.NativeClassPtr =
            IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.Common.Controllers.Player", "PlayerControllerBase");
        public PlayerControllerBase(IntPtr pointer) : base(pointer) { }
    }

    public class PlayerControllerRBBase : NetworkBehaviour
    {
        static PlayerControllerRBBase() => Il2CppClassPointerStore<PlayerControllerRBBase>.NativeClassPtr =
            IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.Common.Controllers.Player", "PlayerControllerRBBase");
        public PlayerControllerRBBase(IntPtr pointer) : base(pointer) { }
        public virtual void Reset() { }
    }
}

namespace Mirror.Examples.Common.Controllers.Tank
{
    public class TankControllerBase : NetworkBehaviour
    {
        static TankControllerBase() => Il2CppClassPointerStore<TankControllerBase>.NativeClassPtr =
            IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.Common.Controllers.Tank", "TankControllerBase");
        public TankControllerBase(IntPtr pointer) : base(pointer) { }
        public TankControllerBase() { }
    }
}
