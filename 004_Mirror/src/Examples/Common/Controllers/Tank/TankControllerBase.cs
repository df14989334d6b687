// TankControllerBase: wrapper of the game's Mirror.Examples.dll class of that name, the base of
// the tank controller TankControllerUnreliable.
using System;
using Il2CppInterop.Runtime;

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
