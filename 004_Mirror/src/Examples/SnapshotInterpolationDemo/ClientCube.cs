// ClientCube: wrapper of the game's SnapshotInterpolationDemo client cube (Mirror.Examples.dll), as
// ServerCube holds it. It is not LagCompensationDemo's ClientCube: that one takes the other demo's
// snapshots and hit messages; this one is only the native cube the native ServerCube feeds.
using System;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace Mirror.Examples.SnapshotInterpolationDemo
{
    public class ClientCube : MonoBehaviour
    {
        static ClientCube() => Il2CppClassPointerStore<ClientCube>.NativeClassPtr =
            IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.SnapshotInterpolationDemo", "ClientCube");
        public ClientCube(IntPtr pointer) : base(pointer) { }
        public ClientCube() { }
    }
}
