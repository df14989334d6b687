// 004's own classes that nothing in the tree defines: the character selection screen and the scene
// referencer, wrappers of the game's Mirror.Examples.dll objects as PlayerControllerScript and
// SceneCamera hold them.
using System;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace Mirror.Examples.CharacterSelection
{
    public class CharacterSelection : MonoBehaviour
    {
        static CharacterSelection() => Il2CppClassPointerStore<CharacterSelection>.NativeClassPtr =
            IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.CharacterSelection", "CharacterSelection");
        public CharacterSelection(IntPtr pointer) : base(pointer) { }
        public CharacterSelection() { }
    }

    public class SceneReferencer : MonoBehaviour
    {
        static SceneReferencer() => Il2CppClassPointerStore<SceneReferencer>.NativeClassPtr =
            IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.CharacterSelection", "SceneReferencer");
        public SceneReferencer(IntPtr pointer) : base(pointer) { }
        public SceneReferencer() { }
    }
}
