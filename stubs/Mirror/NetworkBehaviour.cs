// Replacement for the core networking library (Mirror), the library the hosted parts are built on,
// written from the callers in 001-005. There is no IL weaver here, so this file does its work at
// run time: [SyncVar] fields are compared each frame on the server and their hooks called where a
// client runs; a [ClientRpc] method sent by name (CallClientRpc) runs by reflection on each
// observing client; the guards [Server]/[Client]/[ServerCallback]/[ClientCallback] are honoured
// for every call the engine or this library makes by name. A direct C# call (a [Command] among
// them) runs in place, as written.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Mirror
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed partial class SyncVarAttribute : PropertyAttribute { public string hook; }
    [AttributeUsage(AttributeTargets.Method)]
    public sealed partial class CommandAttribute : Attribute { public int channel; public bool requiresAuthority = true; }
    [AttributeUsage(AttributeTargets.Method)]
    public sealed partial class ClientRpcAttribute : Attribute { public int channel; public bool includeOwner = true; }
    [AttributeUsage(AttributeTargets.Method)]
    public sealed partial class TargetRpcAttribute : Attribute { public int channel; }
    public sealed partial class SceneAttribute : PropertyAttribute { }
    public sealed partial class ReadOnlyAttribute : PropertyAttribute { }

    /// <summary>[Server]/[ServerCallback]: runs only where the object is on the server, or before it is spawned while the server is active ([Server] warns otherwise).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public partial class ServerAttribute : Attribute, IMessageGuard
    {
        public virtual bool Allows(Component target)
        {
            bool ok = target is NetworkBehaviour nb && nb.netId != 0 ? nb.isServer : NetworkServer.active;
            if (!ok && !(this is ServerCallbackAttribute)) Debug.LogWarning($"[Server] method called on {target.name} while the server is not active");
            return ok;
        }
    }
    public sealed partial class ServerCallbackAttribute : ServerAttribute { }

    /// <summary>[Client]/[ClientCallback]: runs only where the object is on a client, or before it is spawned while the client is active ([Client] warns otherwise).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public partial class ClientAttribute : Attribute, IMessageGuard
    {
        public virtual bool Allows(Component target)
        {
            bool ok = target is NetworkBehaviour nb && nb.netId != 0 ? nb.isClient : NetworkClient.active;
            if (!ok && !(this is ClientCallbackAttribute)) Debug.LogWarning($"[Client] method called on {target.name} while the client is not active");
            return ok;
        }
    }
    public sealed partial class ClientCallbackAttribute : ClientAttribute { }

    /// <summary>An object on the network: its netId, where it lives and who owns it.</summary>
    [DisallowMultipleComponent]
    public sealed partial class NetworkIdentity : MonoBehaviour
    {
        [field: NonSerialized] public uint netId { get; internal set; }
        [field: NonSerialized] public bool isServer { get; internal set; }
        [field: NonSerialized] public bool isClient { get; internal set; }
        [field: NonSerialized] public bool isOwned { get; internal set; }
        [field: NonSerialized] public NetworkConnectionToClient connectionToClient { get; internal set; }
        [NonSerialized] public readonly Dictionary<int, NetworkConnectionToClient> observers = new();
        public ulong sceneId;
        public uint assetId;
        [NonSerialized] private NetworkBehaviour[] behaviours;

        public NetworkIdentity(IntPtr pointer) : base(pointer) { }
        public NetworkIdentity() { }

        public bool isLocalPlayer => NetworkClient.localPlayer == this;
        public bool hasAuthority => isOwned;
        public bool isSpawned => netId != 0;
        public bool isSceneObject => sceneId != 0;
        public NetworkConnection connectionToServer => isClient ? NetworkClient.connection : null;
        public NetworkBehaviour[] NetworkBehaviours => behaviours ??= GetComponentsInChildren<NetworkBehaviour>();

        internal void Each(Action<NetworkBehaviour> call)
        {
            foreach (NetworkBehaviour nb in NetworkBehaviours)
                try { call(nb); } catch (Exception e) { Debug.LogException(e); }
        }

        /// <summary>Destroyed other than through NetworkServer.Destroy (a scene load, Object.Destroy): the server unspawns it all the same; it keeps its netId, by which the parts drop the dead.</summary>
        private void OnDestroy() { if (isServer) { uint id = netId; NetworkServer.Unspawn(gameObject, false); netId = id; } }

        public void RemoveClientAuthority()
        {
            NetworkConnectionToClient owner = connectionToClient;
            if (!isServer || owner == null || owner.identity == this) return;
            connectionToClient = null;
            owner.owned.Remove(this);
            NetworkServer.SendOwner(this, owner);
        }

        internal void Clear()
        {
            netId = 0; isServer = isClient = isOwned = false;
            connectionToClient = null;
            observers.Clear();
        }
    }

    public partial class NetworkBehaviour : MonoBehaviour
    {
        [NonSerialized] private NetworkIdentity identity;
        [NonSerialized] private object[] lastValues;

        public NetworkBehaviour(IntPtr pointer) : base(pointer) { }
        public NetworkBehaviour() { }

        public NetworkIdentity netIdentity => identity != null ? identity : identity = GetComponentInParent<NetworkIdentity>();
        public bool isServer => netIdentity != null && netIdentity.isServer;
        public bool isClient => netIdentity != null && netIdentity.isClient;
        public bool isLocalPlayer => netIdentity != null && netIdentity.isLocalPlayer;
        public bool isOwned => netIdentity != null && netIdentity.isOwned;
        public bool hasAuthority => isOwned;
        public bool isSceneObject => netIdentity != null && netIdentity.isSceneObject;
        public uint netId => netIdentity != null ? netIdentity.netId : 0;
        public NetworkConnectionToClient connectionToClient => netIdentity?.connectionToClient;
        public NetworkConnection connectionToServer => netIdentity?.connectionToServer;
        public int ComponentIndex => Array.IndexOf(netIdentity.NetworkBehaviours, this);
        public ulong syncVarDirtyBits { get; protected set; }

        public virtual bool Weaved() => true;
        public virtual void OnStartServer() { }
        public virtual void OnStopServer() { }
        public virtual void OnStartClient() { }
        public virtual void OnStopClient() { }
        public virtual void OnStartLocalPlayer() { }
        public virtual void OnStopLocalPlayer() { }
        public virtual void OnStartAuthority() { }
        public virtual void OnStopAuthority() { }
        protected virtual void OnValidate() { }

        public void SetSyncVarDirtyBit(ulong dirtyBit) => syncVarDirtyBits |= dirtyBit;
        public bool SyncVarEqual<T>(T value, ref T fieldValue) => EqualityComparer<T>.Default.Equals(value, fieldValue);
        public void SetSyncVar<T>(T value, ref T fieldValue, ulong dirtyBit)
        {
            if (SyncVarEqual(value, ref fieldValue)) return;
            fieldValue = value;
            SetSyncVarDirtyBit(dirtyBit);
        }

        private static readonly Dictionary<Type, FieldInfo[]> syncFields = new();
        /// <summary>The [SyncVar] fields, base class first, in declaration order.</summary>
        internal FieldInfo[] SyncFields
        {
            get
            {
                Type type = GetType();
                lock (syncFields)
                {
                    if (syncFields.TryGetValue(type, out FieldInfo[] known)) return known;
                    var list = new List<FieldInfo>();
                    for (Type t = type; t != typeof(NetworkBehaviour); t = t.BaseType)
                        list.InsertRange(0, t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                            .Where(f => f.IsDefined(typeof(SyncVarAttribute))).OrderBy(f => f.MetadataToken));
                    return syncFields[type] = list.ToArray();
                }
            }
        }

        /// <summary>Writes every synced field (hand-written serializers override this and its reader).</summary>
        public virtual bool SerializeSyncVars(NetworkWriter writer, bool initialState)
        {
            foreach (FieldInfo f in SyncFields) writer.Write(f.FieldType, f.GetValue(this));
            return SyncFields.Length > 0;
        }

        /// <summary>Reads every synced field and calls the hook of each that changed.</summary>
        public virtual void DeserializeSyncVars(NetworkReader reader, bool initialState)
        {
            foreach (FieldInfo f in SyncFields)
            {
                object old = f.GetValue(this), now = reader.Read(f.FieldType);
                f.SetValue(this, now);
                if (!Equals(old, now)) CallHook(f, old, now);
            }
            Snapshot();
        }

        internal void Snapshot() => lastValues = SyncFields.Select(f => f.GetValue(this)).ToArray();

        /// <summary>Compares the synced fields with the last snapshot; true when any changed (hooks are called where a client runs).</summary>
        internal bool DetectChanges(bool callHooks)
        {
            FieldInfo[] fields = SyncFields;
            if (lastValues == null) { Snapshot(); return false; }
            bool changed = syncVarDirtyBits != 0;
            for (int i = 0; i < fields.Length; i++)
            {
                object now = fields[i].GetValue(this), old = lastValues[i];
                if (Equals(old, now)) continue;
                changed = true;
                lastValues[i] = now;
                if (callHooks) CallHook(fields[i], old, now);
            }
            syncVarDirtyBits = 0;
            return changed;
        }

        private void CallHook(FieldInfo f, object old, object now)
        {
            string hook = f.GetCustomAttribute<SyncVarAttribute>().hook;
            if (string.IsNullOrEmpty(hook)) return;
            MethodInfo m = Method(hook, mi => mi.GetParameters().Length == 2);
            if (m == null) { Debug.LogError($"SyncVar hook {hook} not found on {GetType().Name}"); return; }
            try { m.Invoke(this, new[] { old, now }); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
        }

        internal MethodInfo Method(string name, Func<MethodInfo, bool> match)
        {
            for (Type t = GetType(); t != null; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && match(m)) return m;
            return null;
        }

        /// <summary>Sends a call of the named [ClientRpc] method to every ready observer (the owner too unless includeOwner is false).</summary>
        public void CallClientRpc(string method, params object[] args)
        {
            MethodInfo m = Method(method, x => x.IsDefined(typeof(ClientRpcAttribute)));
            if (m == null) throw new MissingMethodException(GetType().Name, method);
            if (!isServer) { Debug.LogError($"ClientRpc {method} called on {name} without an active server"); return; }
            var msg = new RpcMessage { netId = netId, componentIndex = (byte)ComponentIndex, functionName = method, payload = Pack(m, args) };
            bool includeOwner = m.GetCustomAttribute<ClientRpcAttribute>().includeOwner;
            foreach (NetworkConnectionToClient conn in netIdentity.observers.Values.ToList())
                if (includeOwner || conn != connectionToClient) conn.Send(msg);
        }

        /// <summary>The arguments by the method's parameter types (a missing one as its default).</summary>
        internal static byte[] Pack(MethodInfo m, object[] args)
        {
            var w = new NetworkWriter();
            ParameterInfo[] ps = m.GetParameters();
            for (int i = 0; i < ps.Length; i++) w.Write(ps[i].ParameterType, i < args.Length ? args[i] : ps[i].DefaultValue);
            return w.ToArray();
        }

        /// <summary>Runs a sent [ClientRpc]: finds the method by name, reads its arguments, honours the guards.</summary>
        internal void RunClientRpc(string method, byte[] payload)
        {
            MethodInfo m = Method(method, x => x.IsDefined(typeof(ClientRpcAttribute)));
            if (m == null) { Debug.LogWarning($"No ClientRpc {method} on {GetType().Name}"); return; }
            if (m.GetCustomAttributes(true).OfType<IMessageGuard>().Any(g => !g.Allows(this))) return;
            var reader = new NetworkReader(payload);
            object[] args = m.GetParameters().Select(p => reader.Read(p.ParameterType)).ToArray();
            try { m.Invoke(this, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
        }
    }
}
