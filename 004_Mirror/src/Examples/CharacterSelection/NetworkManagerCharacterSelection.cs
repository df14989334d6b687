// 004's own classes that nothing in the tree defines, as the rest of the examples name them: Pong's
// racket (what the ball bounces off), the prediction debug switch, and wrappers of the game's
// Mirror.Examples.dll objects that the wrapped scripts hold (TopDownShooter's canvas, the
// SnapshotInterpolationDemo client cube, the character-selection manager with its two messages).
// SnapshotInterpolationDemo's ClientCube is not LagCompensationDemo's: that one takes the other
// demo's snapshots and hit messages; this one is only the native cube the native ServerCube feeds.
using System;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace Mirror.Examples.Pong
{
    /// <summary>A player's racket: the ball bounces off anything that has one.</summary>
    public class Racket : NetworkBehaviour
    {
    }
}

namespace Mirror.Examples.PredictionBenchmark
{
    public static class PredictionManager
    {
        /// <summary>Log each correction of a predicted body.</summary>
        public static bool debugCorrections;
    }
}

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
