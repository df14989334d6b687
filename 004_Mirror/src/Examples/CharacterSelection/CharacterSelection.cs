// CharacterSelection: wrapper of the game's character selection screen (Mirror.Examples.dll), as
// PlayerControllerScript and SceneCamera hold it.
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
}
