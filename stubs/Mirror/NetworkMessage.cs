// Replacement for the core networking library (Mirror), the library the hosted parts are built on,
// written from the callers in 001-005. Messages: each type has a stable id from its full name; a
// packed message is the id followed by the message's fields (NetworkWriter). The library's own
// messages follow (the class ones wrap native objects, as the parts' generated code expects).
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Mirror
{
    /// <summary>Marks a type as a network message; the message types implement it and add nothing.</summary>
    public partial interface NetworkMessage
    {
    }

    public static partial class NetworkMessages
    {
        private static readonly Dictionary<ushort, Type> types = new();

        public static ushort GetId<T>() => GetId(typeof(T));

        /// <summary>FNV-1a of the type's full name, folded to 16 bits.</summary>
        public static ushort GetId(Type type)
        {
            uint h = 2166136261;
            foreach (char c in type.FullName) h = (h ^ c) * 16777619;
            ushort id = (ushort)(h ^ h >> 16);
            lock (types) types[id] = type;
            return id;
        }

        public static Type TypeOf(ushort id) { lock (types) return types.TryGetValue(id, out Type t) ? t : null; }

        public static byte[] Pack<T>(T message)
        {
            var w = new NetworkWriter();
            w.WriteUShort(GetId(message?.GetType() ?? typeof(T)));
            w.Write(message?.GetType() ?? typeof(T), message);
            return w.ToArray();
        }
    }

    public static partial class Channels
    {
        public const int Reliable = 0, Unreliable = 1;
    }

    public partial struct ReadyMessage : NetworkMessage { }
    public partial struct NotReadyMessage : NetworkMessage { }
    public partial struct AddPlayerMessage : NetworkMessage { }
    public partial struct ObjectDestroyMessage : NetworkMessage { public uint netId; }
    public partial struct ChangeOwnerMessage : NetworkMessage { public uint netId; public bool isOwner, isLocalPlayer; }

    /// <summary>Tells a client to show an object: its identity, owner flags, place and synced state.</summary>
    public partial class SpawnMessage : Il2CppSystem.ValueType, NetworkMessage
    {
        public uint netId;
        public bool isLocalPlayer, isOwner;
        public ulong sceneId;
        public uint assetId;
        public Vector3 position;
        public Quaternion rotation;
        public Vector3 scale;
        public byte[] payload;
        public SpawnMessage(IntPtr pointer) : base(pointer) { }
        public SpawnMessage() { }
    }

    /// <summary>A [Command] call from a client (only its type here: a command runs where it is called).</summary>
    public partial class CommandMessage : Il2CppSystem.ValueType, NetworkMessage
    {
        public CommandMessage(IntPtr pointer) : base(pointer) { }
        public CommandMessage() { }
    }

    /// <summary>A [ClientRpc] call from the server.</summary>
    public partial class RpcMessage : Il2CppSystem.ValueType, NetworkMessage
    {
        public uint netId;
        public byte componentIndex;
        public string functionName;
        public byte[] payload;
        public RpcMessage(IntPtr pointer) : base(pointer) { }
        public RpcMessage() { }
    }

    /// <summary>The synced variables of an object, sent when they change.</summary>
    public partial class EntityStateMessage : Il2CppSystem.ValueType, NetworkMessage
    {
        public uint netId;
        public byte[] payload;
        public EntityStateMessage(IntPtr pointer) : base(pointer) { }
        public EntityStateMessage() { }
    }

    public partial class SceneMessage : Il2CppSystem.ValueType, NetworkMessage
    {
        public string sceneName;
        public SceneMessage(IntPtr pointer) : base(pointer) { }
        public SceneMessage() { }
    }
}
