// Replacement for the core networking library (Mirror): what the second half of 004_Mirror calls of
// it (the examples M-Z, PrefabPool and the generated readers/writers): the object pool, the synced
// list's type, the predicted rigidbody, the headless check, the message types the generated code
// reads and writes, and the authenticators' messages.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Mirror
{
    /// <summary>
    /// A pool of objects made by the generator: Get takes one (a new one when the pool is empty),
    /// Return or Recycle puts one back. The pool grows as needed and never gives an object up, so the
    /// destroy action of the second form is never needed.
    /// </summary>
    public partial class Pool<T> : Il2CppSystem.Object
    {
        private readonly Stack<T> objects = new();
        private readonly Func<T> generator;

        public Pool(IntPtr pointer) : base(pointer) { }

        /// <summary>A pool with <paramref name="initialCapacity"/> objects made up front.</summary>
        public Pool(Func<T> generator, int initialCapacity)
        {
            this.generator = generator;
            for (int i = 0; i < initialCapacity; i++) objects.Push(generator());
        }

        public Pool(Func<T> generator, Action<T> destroy, int initialCapacity) : this(generator, initialCapacity) { }

        public int Count => objects.Count;

        public T Get() => objects.Count > 0 ? objects.Pop() : generator();

        public void Return(T item) => objects.Push(item);

        public void Recycle(T item) => objects.Push(item);

        public override string ToString() => $"{objects.Count} pooled";
    }

    /// <summary>A list the library keeps in sync: only its wrapped type here.</summary>
    public partial class SyncList<T> : Il2CppSystem.Object
    {
        public SyncList(IntPtr pointer) : base(pointer) { }
        public SyncList() { }
    }

    /// <summary>
    /// A rigidbody the client predicts: its body, and where a correction by the server's state would be
    /// reported (<c>correction.onCorrected</c>, with the position before and after).
    /// </summary>
    public partial class PredictedRigidbody : NetworkBehaviour
    {
        public sealed class Correction
        {
            public event Action<Vector3, Vector3> onCorrected { add { } remove { } }
        }

        private Rigidbody body;
        public readonly Correction correction = new();

        public PredictedRigidbody(IntPtr pointer) : base(pointer) { }
        public PredictedRigidbody() { }

        public Rigidbody rb => body ??= GetComponent<Rigidbody>();

    }

    public static partial class Utils
    {
        /// <summary>Whether the engine runs without a screen: the engine here is always in batch mode, drawing nothing.</summary>
        public static bool IsHeadless() => Application.isBatchMode;
    }

    // The messages the generated readers/writers handle beyond the common ones: plain structs read
    // by value, and wrapped native values.
    public partial struct TimeSnapshotMessage : NetworkMessage { }
    public enum SceneOperation : byte { Normal, LoadAdditive, UnloadAdditive }
    [Flags] public enum SpawnFlags : byte { None = 0, isOwner = 1, isLocalPlayer = 2 }
    public partial struct ObjectSpawnStartedMessage : NetworkMessage { }
    public partial struct ObjectSpawnFinishedMessage : NetworkMessage { }
    public partial struct ObjectHideMessage : NetworkMessage { public uint netId; }
    public partial struct NetworkPingMessage : NetworkMessage { public double localTime; public double predictedTimeAdjusted; }
    public partial struct NetworkPongMessage : NetworkMessage { public double localTime; public double predictionErrorUnadjusted; public double predictionErrorAdjusted; }
    public partial struct ResyncRequestMessage : NetworkMessage { }

    public partial class EntityStateMessageUnreliableBaseline : Il2CppSystem.ValueType, NetworkMessage
    {
        public EntityStateMessageUnreliableBaseline(IntPtr pointer) : base(pointer) { }
        public EntityStateMessageUnreliableBaseline() { }
    }

    public partial class EntityStateMessageUnreliableDelta : Il2CppSystem.ValueType, NetworkMessage
    {
        public EntityStateMessageUnreliableDelta(IntPtr pointer) : base(pointer) { }
        public EntityStateMessageUnreliableDelta() { }
    }
}

namespace Mirror.Authenticators
{
    /// <summary>The authenticators' messages (the authenticators themselves are not used here): wrapped native values, except the device answer, read by value.</summary>
    public static partial class BasicAuthenticator
    {
        public partial class AuthRequestMessage : Il2CppSystem.ValueType { public AuthRequestMessage(IntPtr pointer) : base(pointer) { } }
        public partial class AuthResponseMessage : Il2CppSystem.ValueType { public AuthResponseMessage(IntPtr pointer) : base(pointer) { } }
    }

    public static partial class UniqueNameAuthenticator
    {
        public partial class AuthRequestMessage : Il2CppSystem.ValueType { public AuthRequestMessage(IntPtr pointer) : base(pointer) { } }
        public partial class AuthResponseMessage : Il2CppSystem.ValueType { public AuthResponseMessage(IntPtr pointer) : base(pointer) { } }
    }

    public static partial class DeviceAuthenticator
    {
        public partial class AuthRequestMessage : Il2CppSystem.ValueType { public AuthRequestMessage(IntPtr pointer) : base(pointer) { } }
        public partial struct AuthResponseMessage : NetworkMessage { }
    }
}
