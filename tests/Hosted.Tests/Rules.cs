// The rules the hosted jobs rest on: commands, RPCs, synced fields, guards, both add-player forms,
// and the engine's messages, coroutines and delayed calls.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Mirror;
using UnityEngine;
using Xunit;

namespace Hosted.Tests
{
    public class OldFormManager : NetworkManager
    {
        public int added;
        public override void OnServerAddPlayer(NetworkConnection conn) { added++; base.OnServerAddPlayer(conn); }
    }

    public class Life : MonoBehaviour
    {
        public static readonly List<string> log = new();
        void Awake() => log.Add("Awake");
        private void OnEnable() => log.Add("OnEnable");
        IEnumerator Start()
        {
            log.Add("Start");
            yield return null;
            log.Add("after null " + Time.frameCount);
            yield return new WaitForSeconds(0.1f);
            log.Add("after seconds " + Time.frameCount);
            yield return new WaitForEndOfFrame();
            log.Add("end of frame " + Time.frameCount);
        }
        void Update() { if (Time.frameCount == 1) log.Add("Update"); }
        void Tick() => log.Add("Tick " + Time.frameCount);
        void OnDisable() => log.Add("OnDisable");
        void OnDestroy() => log.Add("OnDestroy");
    }

    public class Rules
    {
        private static (Probe host, Probe remote, MemoryTransport.Peer peer) HostWithPeer()
        {
            Scene.Start<NetworkManager>().StartHost();
            MemoryTransport.Peer peer = ((MemoryTransport)Transport.active).Attach();
            peer.Join();
            EngineHost.Step();
            return (NetworkServer.localConnection.identity.GetComponent<Probe>(), NetworkServer.connections[peer.connectionId].identity.GetComponent<Probe>(), peer);
        }

        [Fact]
        public void Command_runs_on_the_server_for_the_owner_only_and_the_SyncVar_hook_fires_on_change()
        {
            var (host, remote, peer) = HostWithPeer();
            host.CallCommand("CmdSetHp", 42);
            peer.SendCommand(host.netId, 0, "CmdSetHp", new MemoryTransport.MethodArgs(99));
            peer.SendCommand(remote.netId, 0, "CmdSetHp", new MemoryTransport.MethodArgs(5));
            EngineHost.Step();

            Assert.Equal(42, host.hp);
            Assert.Equal(5, remote.hp);
            Assert.Equal(new[] { (0, 42) }, host.hooks);
            Assert.Equal(new[] { (0, 5) }, remote.hooks);
            Assert.Contains(peer.Received<EntityStateMessage>(), e => e.netId == remote.netId);
            EngineHost.Step();
            Assert.Single(host.hooks);
        }

        [Fact]
        public void ClientRpc_reaches_every_client_and_TargetRpc_only_its_target()
        {
            var (host, remote, peer) = HostWithPeer();
            host.CallClientRpc("RpcSay", "hi");
            remote.CallTargetRpc(null, "TargetSay", "you");
            EngineHost.Step();

            Assert.Equal(new[] { "hi" }, host.rpcs);
            Assert.Empty(remote.rpcs);
            Assert.Equal(new[] { "RpcSay", "TargetSay" }, peer.Received<RpcMessage>().Select(r => r.functionName));
        }

        [Fact]
        public void Callback_guards_keep_client_code_off_a_dedicated_server()
        {
            NetworkManager m = Scene.Start<NetworkManager>();
            var scene = new GameObject("SceneObject", typeof(NetworkIdentity), typeof(Probe));
            m.StartServer();
            EngineHost.Step();

            Probe probe = scene.GetComponent<Probe>();
            Assert.True(probe.isServer && !probe.isClient && probe.netId != 0);
            Assert.Contains("server Update", probe.calls);
            Assert.DoesNotContain("client LateUpdate", probe.calls);
        }

        [Fact]
        public void Both_add_player_forms_are_reached()
        {
            OldFormManager m = Scene.Start<OldFormManager>();
            m.StartHost();
            EngineHost.Step();
            Assert.Equal(1, m.added);
            Assert.NotNull(NetworkClient.localPlayer);
        }

        [Fact]
        public void Engine_sends_private_messages_in_order_runs_coroutines_and_delayed_calls_and_destroys()
        {
            Scene.Start<NetworkManager>();
            Life.log.Clear();
            var go = new GameObject("life", typeof(Life));
            Life life = go.GetComponent<Life>();
            life.Invoke("Tick", 0.05f);
            life.InvokeRepeating("Tick", 0.2f, 0.1f);
            EngineHost.Step(16);
            life.CancelInvoke();
            EngineHost.Step(10);
            Object.DestroyImmediate(go);

            Assert.Equal(new[] { "Awake", "OnEnable", "Start", "Update", "after null 2", "Tick 3", "after seconds 7", "end of frame 7",
                "Tick 10", "Tick 15", "OnDisable", "OnDestroy" }, Life.log);
            Assert.True(go == null && !go);
            Assert.Null(GameObject.Find("life"));
        }
    }
}
