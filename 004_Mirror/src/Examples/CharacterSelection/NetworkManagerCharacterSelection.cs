// NetworkManagerCharacterSelection: wrapper of the game's character-selection manager
// (Mirror.Examples.dll) with its two messages, as the generated readers and writers use them.
using System;
using Il2CppInterop.Runtime;

namespace Mirror.Examples.CharacterSelection
{
    public class NetworkManagerCharacterSelection : NetworkManager
    {
        static NetworkManagerCharacterSelection() => Il2CppClassPointerStore<NetworkManagerCharacterSelection>.NativeClassPtr =
            IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.CharacterSelection", "NetworkManagerCharacterSelection");
        public NetworkManagerCharacterSelection(IntPtr pointer) : base(pointer) { }
        public NetworkManagerCharacterSelection() { }

        /// <summary>A client's chosen character: a wrapped native value.</summary>
        public class CreateCharacterMessage : Il2CppSystem.ValueType
        {
            static CreateCharacterMessage() => Il2CppClassPointerStore<CreateCharacterMessage>.NativeClassPtr =
                IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<NetworkManagerCharacterSelection>.NativeClassPtr, "CreateCharacterMessage");
            public CreateCharacterMessage(IntPtr pointer) : base(pointer) { }
        }

        /// <summary>A client's changed character: a wrapped native value.</summary>
        public class ReplaceCharacterMessage : Il2CppSystem.ValueType
        {
            static ReplaceCharacterMessage() => Il2CppClassPointerStore<ReplaceCharacterMessage>.NativeClassPtr =
                IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<NetworkManagerCharacterSelection>.NativeClassPtr, "ReplaceCharacterMessage");
            public ReplaceCharacterMessage(IntPtr pointer) : base(pointer) { }
        }
    }
}
