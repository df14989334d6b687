// SceneReferencer: wrapper of the game's scene referencer (Mirror.Examples.dll), as
// PlayerControllerScript and SceneCamera hold it.
using System;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace Mirror.Examples.CharacterSelection
{
    public class SceneReferencer : MonoBehaviour
    {
        static SceneReferencer() => Il2CppClassPointerStore<SceneReferencer>.NativeClassPtr =
            IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.CharacterSelection", "SceneReferencer");
        public SceneReferencer(IntPtr pointer) : base(pointer) { }
        public SceneReferencer() { }
    }
}
