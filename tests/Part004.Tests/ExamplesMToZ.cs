// 004's examples from MultipleAdditiveScenes to TanksHybrid, the prefab pool, and PeldaRia's benchmark
// movers and simulation timer, run through their own code on the engine stand-in and the networking
// replacement, as examples/Host runs them.
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using Il2CppInterop.Runtime.StandIn;
using Mirror;
using Mirror.Examples;
using Mirror.Examples.Common;
using Mirror.Examples.MultipleMatch;
using Mirror.Examples.PickupsDropsChilds;
using PeldaRia.MirrorBenchmark;
using PeldaRia.NetcodeBenchmark;
using PeldaRia.SimulationTimer;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;
using MAS = Mirror.Examples.MultipleAdditiveScenes;

namespace Part004.Tests
{
    /// <summary>
    /// Each fact builds its scene through World and EngineHost, wiring by hand the fields the
    /// example's own scene would set. It then advances frames with EngineHost.Step and asserts on
    /// spawned state, transforms and physics.
    /// </summary>
    public class ExamplesMToZ
    {
        static readonly Type Spawner = typeof(MAS.Spawner);
        /// <summary>
        /// The lookup includes both public and non-public statics, so InitializePool and
        /// InitialSpawn can be invoked whatever their access.
        /// </summary>
        static object CallSpawner(string name, params object[] args) =>
            Spawner.GetMethod(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, args);

        static T Scene<T>(string name, params Type[] more) where T : Component
        {
            // T is appended last, so the components listed in more are already on the object when
            // T is added.
            var go = new GameObject(name, more.Append(typeof(T)).ToArray());
            return go.GetComponent<T>();
        }

        /// <summary>Steps frames in real time until <paramref name="done"/> holds, five seconds at most.</summary>
        static void StepUntil(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            // The loop sleeps 20 ms between frames and gives up after 5000 ms; a condition never
            // met does not fail here, only at the caller's next assert. For example, a spawn ready
            // after about 300 ms takes roughly 15 iterations.
            while (!done() && clock.ElapsedMilliseconds < 5000) { System.Threading.Thread.Sleep(20); EngineHost.Step(); }
            // Two extra frames run after the condition holds, so work started in that frame has
            // settled before the caller asserts.
            EngineHost.Step(2);
        }

        [Fact]
        public void MultipleAdditiveScenes_reward_claim_recolours_the_player_and_a_new_reward_replaces_it()
        {
            // The player prefab carries a BoxCollider and MAS.Player, so the local player has the
            // Collider that the claim at 355 needs.
            World.Host<NetworkManager>(typeof(BoxCollider), typeof(MAS.Player));
            GameObject prefab = EngineHost.Prefab("Reward", typeof(NetworkIdentity), typeof(BoxCollider), typeof(RandomColor), typeof(MAS.Reward));
            CallSpawner("InitializePool", prefab, (byte)1);
            MAS.Reward reward = Scene<MAS.Reward>("Reward", typeof(NetworkIdentity), typeof(BoxCollider), typeof(RandomColor));
            reward.randomColor = reward.GetComponent<RandomColor>();
            var other = new GameObject("Wall", typeof(BoxCollider));
            NetworkServer.Spawn(reward.gameObject);
            // A collider that is not a player must leave the reward in place, as the next assert
            // checks.
            EngineHost.Send(reward, "OnTriggerEnter", other.GetComponent<Collider>());
            Assert.True(reward != null);
            EngineHost.Send(reward, "OnTriggerEnter", NetworkClient.localPlayer.GetComponent<Collider>());
            // The recolour is detected as a native invocation whose instance is the reward's
            // RandomColor.
            Assert.Contains(NativeRuntime.Invocations, i => i.Instance == reward.randomColor.Pointer);
            EngineHost.Step();
            Assert.False(reward.netIdentity.isSpawned);
            // The replacement is recognised by the name "Reward 01", and the claimed reward stays
            // inactive rather than being reused here.
            StepUntil(() => NetworkServer.spawned.Values.Any(i => i.name == "Reward 01"));
            Assert.Contains(NetworkServer.spawned.Values, i => i.name == "Reward 01");
            Assert.False(reward.gameObject.activeSelf);
        }

        [Fact]
        public void MultipleAdditiveScenes_rewards_spawn_into_their_scene_after_the_delay_and_reuse_unspawned_ones()
        {
            NetworkManager m = World.Start<NetworkManager>();
            GameObject prefab = EngineHost.Prefab("Reward", typeof(NetworkIdentity), typeof(BoxCollider), typeof(RandomColor), typeof(MAS.Reward));
            m.StartServer();
            m.StartClient();
            EngineHost.Step(2);
            // The pool holds two rewards, matching the two that InitialSpawn is expected to place.
            CallSpawner("InitializePool", prefab, (byte)2);
            SceneManager.LoadScene("Game", LoadSceneMode.Additive);
            CallSpawner("InitialSpawn", SceneManager.GetSceneByName("Game"));
            // The counter is still zero right after InitialSpawn, so the spawning happens later,
            // over frames.
            Assert.Equal(0, MAS.Spawner.counter);
            // The threshold of three is the one player from StartServer plus StartClient, plus the
            // two rewards.
            void WaitForTwoRewards() => StepUntil(() => NetworkServer.spawned.Count >= 3);
            WaitForTwoRewards();
            NetworkIdentity[] rewards = NetworkServer.spawned.Values.Where(i => i.name.StartsWith("Reward")).ToArray();
            Assert.Equal(2, rewards.Length);
            Assert.All(rewards, i => Assert.Equal("Game", i.gameObject.scene.name));
            NetworkIdentity[] copies = NetworkClient.spawned.Values.Where(i => i.name.StartsWith("Reward")).ToArray();
            Assert.Equal(2, copies.Length);
            // Server and client run separately here, not as a host, so the client copies are
            // distinct objects without server authority.
            Assert.All(copies, i => Assert.True(i.gameObject.activeSelf && !i.isServer));

            // The client copy matching the first reward's netId is kept, so that after the destroy
            // the same object can be found among the spawned rewards again.
            NetworkIdentity recycled = copies.Single(i => i.netId == rewards[0].netId);
            NetworkServer.Destroy(rewards[0].gameObject);
            EngineHost.Step();
            WaitForTwoRewards();
            Assert.Equal(2, NetworkClient.spawned.Values.Count(i => i.name.StartsWith("Reward")));
            // The same client object must be among the two rewards after the respawn, which shows
            // that an unspawned copy was reused rather than replaced.
            Assert.Contains(recycled, NetworkClient.spawned.Values);
        }

        [Fact]
        public void MultipleAdditiveScenes_owner_moves_by_input_at_its_speed()
        {
            NetworkManager m = World.Start<NetworkManager>(typeof(CharacterController), typeof(MAS.PlayerController));
            // The prefab's characterController field is set by hand, as the example's prefab would
            // set it.
            m.playerPrefab.GetComponent<MAS.PlayerController>().characterController = m.playerPrefab.GetComponent<CharacterController>();
            m.StartHost();
            // The host player spawns on this first frame, before any input is set, so only the
            // five frames after it move the player.
            EngineHost.Step();
            Input.SetAxis("Vertical", 1);
            EngineHost.Step(5);
            Assert.Equal(0.1f, NetworkClient.localPlayer.transform.position.z, 3);
        }

        [Fact]
        public void MatchNetworkManager_shows_the_canvas_defers_the_disconnect_and_resets_on_stop_and_rows_show_their_match()
        {
            MatchNetworkManager m = World.Start<MatchNetworkManager>();
            CanvasController canvas = Scene<CanvasController>("Canvas");
            m.canvas = canvas.gameObject; m.canvasController = canvas;
            canvas.gameObject.SetActive(false);
            // Awake is sent while the canvas is inactive, and it must activate the canvas.
            EngineHost.Send(m, "Awake");
            Assert.True(canvas.gameObject.activeSelf);
            var row = new GameObject("Row", typeof(Toggle));
            // The row is kept inactive until its fields are set. Activating it at 420 then adds
            // its toggle to canvas.toggles.
            row.SetActive(false);
            MatchGUI gui = row.AddComponent<MatchGUI>();
            gui.canvasController = canvas; gui.toggleButton = row.GetComponent<Toggle>();
            gui.matchName = new GameObject("N", typeof(Text)).GetComponent<Text>();
            gui.playerCount = new GameObject("C", typeof(Text)).GetComponent<Text>();
            row.SetActive(true);
            Assert.Equal(new[] { gui.toggleButton }, canvas.toggles);
            var id = Guid.NewGuid();
            gui.SetMatchInfo(new MatchInfo { matchId = id, players = 3, maxPlayers = 8 });
            // The row shows "Match " plus the id, and players over maxPlayers, so 3 and 8 give
            // "3/8".
            Assert.Equal(("Match " + id, "3/8", id), (gui.matchName.text, gui.playerCount.text, gui.GetMatchId()));

            m.StartHost();
            EngineHost.Step();
            Assert.True(canvas.inRoom);
            Assert.False(canvas.showCanvas);
            MemoryTransport.Peer peer = World.Join();
            NetworkIdentity player = NetworkServer.connections[peer.connectionId].identity;
            peer.Leave();
            // The leaving peer's player survives one frame and is gone after two, which is the
            // deferred disconnect.
            EngineHost.Step(2);
            Assert.True(player == null);
            m.StopHost();
            // Stopping the host hides the canvas and clears the rows' toggles.
            Assert.False(canvas.gameObject.activeSelf);
            Assert.Empty(canvas.toggles);
        }

        [Fact]
        public void NetworkRoom_player_stands_on_the_ground_without_input_and_moves_only_for_its_owner()
        {
            NetworkManager m = World.Start<NetworkManager>(typeof(CharacterController), typeof(Mirror.Examples.NetworkRoom.PlayerController));
            m.playerPrefab.GetComponent<Mirror.Examples.NetworkRoom.PlayerController>().characterController = m.playerPrefab.GetComponent<CharacterController>();
            new GameObject("Camera", typeof(Camera));
            m.StartHost();
            EngineHost.Step();
            MemoryTransport.Peer peer = World.Join();
            Transform mine = NetworkClient.localPlayer.transform, theirs = NetworkServer.connections[peer.connectionId].identity.transform;
            // Ten frames without input leave the local player at zero, so it stands still rather
            // than drifting.
            EngineHost.Step(10);
            Assert.Equal(Vector3.zero, mine.position);
            // Both players get vertical input, but only the locally owned one is moved by it.
            foreach (Transform t in new[] { mine, theirs }) t.GetComponent<Mirror.Examples.NetworkRoom.PlayerController>().vertical = 1;
            EngineHost.Step();
            Assert.Equal(3.5f * 2.8284f * Time.deltaTime, mine.position.z, 3);
            Assert.Equal(Vector3.zero, theirs.position);
        }

        [Fact]
        public void Pong_serves_right_and_bounces_off_a_racket_by_hit_factor()
        {
            World.Host<NetworkManager>();
            var ball = Scene<Mirror.Examples.Pong.Ball>("Ball", typeof(NetworkIdentity), typeof(Rigidbody2D));
            ball.rigidbody2d = ball.GetComponent<Rigidbody2D>();
            NetworkServer.Spawn(ball.gameObject);
            // A ball spawned on the server is served right at speed 30.
            Assert.Equal(new Vector2(30, 0), ball.rigidbody2d.velocity);
            var racket = new GameObject("Racket", typeof(BoxCollider2D), typeof(Mirror.Examples.Pong.Racket));
            racket.GetComponent<BoxCollider2D>().size = new Vector2(1, 4);
            racket.transform.position = new Vector3(2, -1, 0);
            // The racket is centred at y = -1 with height 4, so the ball at y = 0 hits it at (0 -
            // (-1)) / 4 = 0.25. The racket lies to the right of the ball, so the ball turns left:
            // (-1, 0.25), normalised and scaled to 30.
            EngineHost.Send(ball, "OnCollisionEnter2D", new Collision2D(racket.GetComponent<Collider2D>()));
            Vector2 expected = new Vector2(-1, 0.25f).normalized * 30;
            Assert.Equal(expected.x, ball.rigidbody2d.velocity.x, 3);
            Assert.Equal(expected.y, ball.rigidbody2d.velocity.y, 3);
            var wall = new GameObject("Wall", typeof(BoxCollider2D));
            // A plain wall is not a racket, so the ball's horizontal velocity is left as it was.
            EngineHost.Send(ball, "OnCollisionEnter2D", new Collision2D(wall.GetComponent<Collider2D>()));
            Assert.Equal(expected.x, ball.rigidbody2d.velocity.x, 3);
        }

        [Fact]
        public void RandomForce_pushes_every_interval_and_RigidbodyPhysics_pushes_on_the_server()
        {
            World.Host<NetworkManager>();
            var box = new GameObject("Box", typeof(NetworkIdentity), typeof(Rigidbody), typeof(PredictedRigidbody));
            // The object stays inactive while RandomForce is added and wired. That way its
            // prediction field is set before the component is enabled.
            box.SetActive(false);
            var force = box.AddComponent<Mirror.Examples.PredictionBenchmark.RandomForce>();
            force.prediction = box.GetComponent<PredictedRigidbody>();
            force.interval = 0.04f;
            box.SetActive(true);
            NetworkServer.Spawn(box);
            Assert.Equal(Vector3.zero, force.prediction.rb.linearVelocity);
            // Three frames at an interval of 0.04 must produce at least one push, within the range
            // checked on the next line.
            EngineHost.Step(3);
            Assert.NotEqual(Vector3.zero, force.prediction.rb.linearVelocity);
            Assert.InRange(force.prediction.rb.linearVelocity.magnitude, 1.25f * 1.74f * Time.fixedDeltaTime, 1.25f * 1.74f);

            var add = Scene<Mirror.Examples.RigidbodyPhysics.AddForce>("Phys", typeof(NetworkIdentity), typeof(Rigidbody));
            add.rigidbody3d = add.GetComponent<Rigidbody>();
            EngineHost.Step();
            // Before spawning, a frame leaves AddForce's body at rest; the push comes only once it
            // is spawned on the server.
            Assert.Equal(Vector3.zero, add.rigidbody3d.linearVelocity);
            NetworkServer.Spawn(add.gameObject);
            EngineHost.Step();
            Assert.NotEqual(Vector3.zero, add.rigidbody3d.linearVelocity);
        }

        [Fact]
        public void TankTheftAuto_destroys_the_leavers_object()
        {
            World.Host<Mirror.Examples.TankTheftAuto.AuthorityNetworkManager>();
            // A second peer is joined so there is another client to observe the destroy message.
            MemoryTransport.Peer peer = World.Join(), other = World.Join();
            NetworkIdentity player = NetworkServer.connections[peer.connectionId].identity;
            uint netId = player.netId;
            peer.Leave();
            EngineHost.Step();
            Assert.True(player == null);
            // The other clients are told, and the server forgets it.
            Assert.Contains(other.Received<ObjectDestroyMessage>(), d => d.netId == netId);
            Assert.False(NetworkServer.spawned.ContainsKey(netId));
            // One destroyed other than through NetworkServer.Destroy (here the host's player) is unspawned all the same.
            uint hostId = NetworkClient.localPlayer.netId;
            // Destroying the host player directly, rather than through NetworkServer.Destroy, must
            // still send the message and unspawn it.
            UnityEngine.Object.Destroy(NetworkClient.localPlayer.gameObject);
            EngineHost.Step();
            Assert.Contains(other.Received<ObjectDestroyMessage>(), d => d.netId == hostId);
            Assert.False(NetworkServer.spawned.ContainsKey(hostId));
        }

        [Fact]
        public void TanksHybrid_projectile_is_pushed_and_destroyed_after_its_time()
        {
            World.Host<NetworkManager>();
            var shell = Scene<Mirror.Examples.TanksHybrid.Projectile>("Shell", typeof(NetworkIdentity), typeof(Rigidbody));
            shell.rigidBody = shell.GetComponent<Rigidbody>();
            shell.destroyAfter = 0.06f;
            NetworkServer.Spawn(shell.gameObject);
            // The shell is pushed at spawn to 20 along z.
            Assert.Equal(new Vector3(0, 0, 20), shell.rigidBody.linearVelocity);
            EngineHost.Step(2);
            Assert.True(shell != null);
            EngineHost.Step(2);
            // With destroyAfter set to 0.06, the shell survives two frames and is gone by the
            // fourth.
            Assert.True(shell == null);
        }

        [Fact]
        public void PrefabPool_spawns_from_the_pool_and_unspawns_back()
        {
            NetworkManager m = World.Start<NetworkManager>();
            PrefabPool pool = Scene<PrefabPool>("Pool");
            // The pool uses the player prefab, so the client's player copy comes from the pool.
            pool.prefab = m.playerPrefab;
            m.StartServer();
            m.StartClient();
            EngineHost.Step(3);
            NetworkIdentity server = NetworkServer.connections.Values.Single().identity;
            GameObject copy = NetworkClient.spawned[server.netId].gameObject;
            // With a separate server and client, the client copy is a different object from the
            // server's.
            Assert.NotSame(server.gameObject, copy);
            Assert.True(copy.activeSelf);
            NetworkServer.Destroy(server.gameObject);
            EngineHost.Step();
            Assert.True(copy != null);
            // Unspawning returns the copy to the pool inactive instead of destroying it.
            Assert.False(copy.activeSelf);
            // Get hands back that same object, placed at the given position.
            Assert.Same(copy, pool.Get(Vector3.one, Quaternion.identity));
            Assert.Equal(Vector3.one, copy.transform.position);
        }

        [Fact]
        public void PeldaRia_movers_move_about_where_they_were_placed_and_the_timer_runs_and_expires()
        {
            NetworkManager m = World.Start<NetworkManager>();
            var config = new BehaviourConfig { amount = 1, MoveYFixPoint = 5, maxRadius = 2, minRadius = 1, speed = 20 };
            Vector3 placed = new Vector3(4, 0, 3);
            // As a scene holds them: placed, with a scene id, inactive until the server spawns them.
            T Placed<T>(string name, ulong sceneId) where T : Component
            {
                // World.Sleeping creates the object inactive, and the scene id lets the host spawn
                // it as a scene object when it starts.
                GameObject go = World.Sleeping(name, typeof(NetworkIdentity), typeof(T));
                go.GetComponent<NetworkIdentity>().sceneId = sceneId;
                go.transform.position = placed;
                return go.GetComponent<T>();
            }
            var y = Placed<SineMoveYBehaviour>("Y", 1);
            var r = Placed<SineMoveRandomBehaviour>("R", 2);
            var w = Placed<WanderMoveBehaviour>("W", 3);
            y._config = config; r._config = config;
            // WanderMoveBehaviour keeps its config and wrapper private, so they are set by
            // reflection.
            FieldInfo wc = typeof(WanderMoveBehaviour).GetField("_config", BindingFlags.Instance | BindingFlags.NonPublic), ww = typeof(WanderMoveBehaviour).GetField("_wrapper", BindingFlags.Instance | BindingFlags.NonPublic);
            wc.SetValue(w, config);
            ww.SetValue(w, new WanderMoveWrapper { Transform = w.transform });
            EngineHost.Step();
            m.StartHost();
            Assert.Equal(1 + (int)(0 * r.netId), r._wrapper.Count);
            EngineHost.Step();
            Assert.Equal((4f, 3f), (y.transform.position.x, y.transform.position.z));
            // The Y mover keeps its x and z and sets y to MoveYFixPoint plus sin(fixedTime ×
            // speed) × maxRadius, which here is 5 + sin(fixedTime × 20) × 2.
            Assert.Equal(5 + Mathf.Sin(Time.fixedTime * 20) * 2, y.transform.position.y, 3);
            // The random mover's x stays within maxRadius of the placed x of 4, so between 2 and
            // 6.
            Assert.InRange(r.transform.position.x, 2, 6);
            // After one frame, the wanderer is speed × fixedDeltaTime, that is 20 ×
            // fixedDeltaTime, away from where it was placed.
            Assert.Equal(20 * Time.fixedDeltaTime, Vector3.Distance(placed, w.transform.position), 3);
            EngineHost.Step(20);
            Assert.InRange(Vector3.Distance(placed, r.transform.position), 0, config.maxRadius + Mathf.PI / 4);

            // A 0.05-second timer is running at once and reports about 0.05 seconds remaining.
            SimulationTimer timer = SimulationTimer.CreateFromSeconds(0.05f);
            Assert.True(timer.IsRunning);
            Assert.Equal(0.05f, timer.RemainingSeconds, 2);
            EngineHost.Step(3);
            // Three frames are enough for it to expire. SimulationTimer.None counts as
            // expired-or-not-running.
            Assert.True(timer.IsExpired() && timer.IsExpiredOrNotRunning());
            Assert.True(SimulationTimer.None.IsExpiredOrNotRunning());
        }

        [Fact]
        public void PickupsDropsChilds_hooks_hold_the_new_item_and_drop_the_old()
        {
            World.Host<NetworkManager>();
            GameObject ball = EngineHost.Prefab("Ball"), box = EngineHost.Prefab("Box");
            var holder = Scene<SceneObject>("Holder", typeof(NetworkIdentity));
            holder.ballPrefab = ball; holder.boxPrefab = box;
            NetworkServer.Spawn(holder.gameObject);
            // The item is changed on the server, and the hook runs within the next frame.
            holder.equippedItem = EquippedItem.ball;
            EngineHost.Step();
            GameObject held = holder.equippedObject;
            // The new item is a clone of the matching prefab, parented to the holder.
            Assert.Equal(("Ball(Clone)", holder.transform), (held.name, held.transform.parent));
            holder.equippedItem = EquippedItem.box;
            EngineHost.Step();
            // Switching to the box destroys the held ball and equips a box clone.
            Assert.True(held == null);
            Assert.Equal("Box(Clone)", holder.equippedObject.name);
        }
    }
}
