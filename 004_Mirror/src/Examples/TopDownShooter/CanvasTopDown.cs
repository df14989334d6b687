// CanvasTopDown: wrapper of the game's TopDownShooter canvas (Mirror.Examples.dll), as
// EnemyTopDown holds it.
using System;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace Mirror.Examples.TopDownShooter
{
    public class CanvasTopDown : MonoBehaviour
    {
        static CanvasTopDown() => Il2CppClassPointerStore<CanvasTopDown>.NativeClassPtr =
            IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.TopDownShooter", "CanvasTopDown");
        public CanvasTopDown(IntPtr pointer) : base(pointer) { }
        public CanvasTopDown() { }
    }
}
