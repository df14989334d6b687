// 004's network managers (AuthorityNetworkManager, NNNetworkManager) and its examples from
// AdditiveLevels to LagCompensationDemo, run through their own code on the engine stand-in and the
// networking replacement, as examples/Host runs them.
using System.Collections.Generic;
using System.Linq;
using Edgegap;
using Mirror;
using Mirror.Examples.AdditiveLevels;
using Mirror.Examples.AdditiveScenes;
using Mirror.Examples.Basic;
using Mirror.Examples.Benchmark;
using Mirror.Examples.BenchmarkIdle;
using Mirror.Examples.Billiards;
using Mirror.Examples.BilliardsPredicted;
using Mirror.Examples.Chat;
using Mirror.Examples.Common;
using Mirror.Examples.EdgegapLobby;
using Mirror.Examples.LagCompensationDemo;
using Mirror.Examples.LANVALOR;
using Mirror.Examples.LANVALOR2;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

namespace Part004.Tests
{
    /// <summary>
    /// Each test builds a scene with the World helpers, starts a host or client, steps engine
    /// frames and checks the examples' visible effects.
    /// </summary>
    public class ExamplesAToL
    {
        /// <summary>
        /// Compares vectors by the length of their difference, with a tolerance of 1e-3, and puts
        /// both values in the failure message.
        /// </summary>
        static void Near(Vector3 e, Vector3 a) => Assert.True((e - a).magnitude < 1e-3f, $"{e} != {a}");

        [Fact]
        public void AuthorityNetworkManager_strips_a_leaving_clients_objects_and_removes_its_player()
        {
            World.Host<AuthorityNetworkManager>();
            MemoryTransport.Peer peer = World.Join();
            NetworkConnectionToClient conn = NetworkServer.connections[peer.connectionId];
            var thing = new GameObject("Thing", typeof(NetworkIdentity));
            // The object is owned by the joining connection, so its leaving affects it.
            NetworkServer.Spawn(thing, conn);
            NetworkIdentity player = conn.identity;
            peer.Leave();
            EngineHost.Step();
            // The leaver's player is destroyed; == uses the engine's destroyed-object comparison.
            Assert.True(player == null);
            // The owned object survives, with its owning connection cleared instead.
            Assert.True(thing != null);
            Assert.Null(thing.GetComponent<NetworkIdentity>().connectionToClient);
        }

        [Fact]
        public void NNNetworkManager_hosts_and_a_client_joins()
        {
            World.Host<NNNetworkManager>();
            MemoryTransport.Peer peer = World.Join();
            // The host's own connection is id 0, so its player is named with connId=0, and the
            // joiner's name uses its own id.
            Assert.Equal("Player [connId=0]", NetworkClient.localPlayer.name);
            Assert.Equal($"Player [connId={peer.connectionId}]", NetworkServer.connections[peer.connectionId].identity.name);
        }

        [Fact]
        public void AdditiveLevels_fade_lasts_its_time_and_only_the_local_player_turns_and_walks()
        {
            EngineHost.Reset();
            var go = new GameObject("Fade", typeof(Image), typeof(FadeInOut));
            FadeInOut fade = go.GetComponent<FadeInOut>();
            fade.panelImage = go.GetComponent<Image>();
            // With a fade-in time of 2, 49 frames bring the alpha to half, and 52 more finish the
            // fade.
            fade.fadeInTime = 2;
            fade.StartCoroutine(fade.FadeIn());
            EngineHost.Step(49);
            Assert.Equal(0.5f, fade.panelImage.color.a, 3);
            Assert.True(fade.isFading);
            EngineHost.Step(52);
            Assert.Equal(0f, fade.panelImage.color.a);
            Assert.False(fade.isFading);
            // StartCoroutine runs FadeOut up to its first yield at once, so the alpha already
            // equals one frame's deltaTime without a step.
            fade.StartCoroutine(fade.FadeOut());
            Assert.Equal(Time.deltaTime, fade.panelImage.color.a, 3);

            NetworkManager m = World.Start<NetworkManager>(typeof(CharacterController), typeof(PlayerController));
            // The reference is wired on the prefab, so each spawned player's copy points at its
            // own CharacterController.
            m.playerPrefab.GetComponent<PlayerController>().characterController = m.playerPrefab.GetComponent<CharacterController>();
            m.StartHost();
            EngineHost.Step();
            Transform player = NetworkClient.localPlayer.transform;
            // One frame of full horizontal input turns the local player by 2 degrees.
            Input.SetAxis("Horizontal", 1);
            EngineHost.Step();
            Assert.Equal(2f, player.eulerAngles.y, 3);
            Input.SetAxis("Horizontal", 0);
            // Five frames of forward input move it 1 unit from the origin while it stays on the
            // ground plane.
            Input.SetAxis("Vertical", 1);
            EngineHost.Step(5);
            Assert.Equal(1f, Vector3.Distance(Vector3.zero, player.position), 3);
            Assert.Equal(0f, player.position.y);
            // The joiner's player stays at the origin under the same input, because only the local
            // player reads input.
            MemoryTransport.Peer peer = World.Join();
            Transform theirs = NetworkServer.connections[peer.connectionId].identity.transform;
            EngineHost.Step(5);
            Assert.Equal(Vector3.zero, theirs.position);
        }

        [Fact]
        public void AdditiveScenes_load_with_the_server_and_zones_load_for_the_player()
        {
            // The player prefab gets a collider, so zone triggers can be sent to it.
            AdditiveNetworkManager m = World.Start<AdditiveNetworkManager>(typeof(BoxCollider), typeof(PlayerScene));
            var zone = new GameObject("Zone");
            // The zone starts inactive; the server start activates it.
            zone.SetActive(false);
            m.Zone = zone;
            // Both subscenes load with the server, and the first one is reported as onlineScene.
            m.subScenes = new[] { "Sub1", "Sub2" };
            m.StartHost();
            EngineHost.Step(3);
            Assert.True(zone.activeSelf);
            Assert.Equal("Sub1", m.onlineScene);
            Assert.True(SceneManager.GetSceneByName("Sub1").IsValid() && SceneManager.GetSceneByName("Sub2").IsValid());

            var handler = new GameObject("Zone3", typeof(BoxCollider), typeof(ZoneHandler)).GetComponent<ZoneHandler>();
            handler.subScene = "Sub3";
            Collider player = NetworkClient.localPlayer.GetComponent<Collider>();
            // Entering the handler's trigger loads its subscene for the player, and leaving
            // unloads it.
            EngineHost.Send(handler, "OnTriggerEnter", player);
            Assert.True(SceneManager.GetSceneByName("Sub3").IsValid());
            EngineHost.Send(handler, "OnTriggerExit", player);
            Assert.False(SceneManager.GetSceneByName("Sub3").IsValid());

            // Stopping the host deactivates the zone and unloads the subscenes again.
            m.StopHost();
            EngineHost.Step(3);
            Assert.False(zone.activeSelf);
            Assert.False(SceneManager.GetSceneByName("Sub1").IsValid() || SceneManager.GetSceneByName("Sub2").IsValid());
        }

        [Fact]
        public void Basic_spawns_the_player_at_the_start_position_named_with_its_connection()
        {
            BasicNetManager m = World.Start<BasicNetManager>();
            var start = new GameObject("Start");
            start.transform.position = new Vector3(3, 0, 4);
            // startPositions is added to before the host starts, so the joining player spawns at
            // (3,0,4).
            NetworkManager.startPositions.Add(start.transform);
            m.StartHost();
            EngineHost.Step();
            MemoryTransport.Peer peer = World.Join();
            NetworkIdentity player = NetworkServer.connections[peer.connectionId].identity;
            Assert.Equal($"Player [connId={peer.connectionId}]", player.name);
            Near(new Vector3(3, 0, 4), player.transform.position);
        }

        [Fact]
        public void Benchmark_monster_wanders_on_the_server_and_the_local_player_walks_by_WASD()
        {
            NetworkManager m = World.Start<NetworkManager>(typeof(PlayerMovement));
            m.playerPrefab.GetComponent<PlayerMovement>().speed = 5;
            var monster = new GameObject("Monster", typeof(NetworkIdentity), typeof(MonsterMovement)).GetComponent<MonsterMovement>();
            // A probability of 1 makes the monster choose a destination on its first server frame;
            // with a distance of 5 that destination lies 5 from the origin.
            monster.speed = 5; monster.movementProbability = 1; monster.movementDistance = 5;
            m.StartHost();
            EngineHost.Step();
            Assert.True(monster.moving);
            Assert.Equal(5f, monster.destination.magnitude, 3);
            // After ten frames at speed 5 it has covered 1 unit, or 0.1 per frame.
            EngineHost.Step(10);
            Assert.Equal(1f, monster.transform.position.magnitude, 3);

            // Ten frames of forward input move the local player 1 unit along z.
            Input.SetAxis("Vertical", 1);
            EngineHost.Step(10);
            Near(new Vector3(0, 0, 1), NetworkClient.localPlayer.transform.position);
        }

        [Fact]
        public void BenchmarkIdle_spawns_its_amount_and_the_local_player_wanders()
        {
            BenchmarkIdleNetworkManager m = World.Start<BenchmarkIdleNetworkManager>(typeof(Mirror.Examples.BenchmarkIdle.Player));
            Mirror.Examples.BenchmarkIdle.Player prefab = m.playerPrefab.GetComponent<Mirror.Examples.BenchmarkIdle.Player>();
            prefab.movementProbability = 1;
            // tf is set on the prefab, so each spawned player carries its own transform reference.
            prefab.tf = prefab.transform;
            m.spawnPrefab = EngineHost.Prefab("Npc", typeof(NetworkIdentity));
            m.spawnAmount = 3;
            new GameObject("Terrain", typeof(Terrain), typeof(TerrainCollider));
            m.StartHost();
            EngineHost.Step();
            // spawnAmount 3 gives exactly three server clones named after the Npc prefab.
            Assert.Equal(3, NetworkServer.spawned.Values.Count(i => i.name == "Npc(Clone)"));
            var player = NetworkClient.localPlayer.GetComponent<Mirror.Examples.BenchmarkIdle.Player>();
            // After 60 frames with a probability of 1, the local player has chosen a destination
            // and moved off the origin.
            EngineHost.Step(60);
            Assert.NotEqual(Vector3.zero, player.destination);
            Assert.True(player.transform.position != Vector3.zero);
        }

        [Fact]
        public void Billiards_shot_is_a_clamped_impulse_a_bad_force_is_rejected_and_a_red_ball_respawns()
        {
            NetworkManager m = World.Start<NetworkManager>();
            var cam = new GameObject("Camera", typeof(Camera));
            // The camera looks straight down from height 10. The table is centred at −0.5 with a
            // height of 1, so its top is at y = 0, and mouse rays hit it there.
            cam.transform.position = new Vector3(0, 10, 0);
            cam.transform.rotation = Quaternion.Euler(90, 0, 0);
            var table = new GameObject("Table", typeof(BoxCollider));
            table.GetComponent<BoxCollider>().size = new Vector3(100, 1, 100);
            table.transform.position = new Vector3(0, -0.5f, 0);
            // The ball is built inactive so its fields can be wired before it is activated.
            GameObject ball = World.Sleeping("WhiteBall", typeof(NetworkIdentity), typeof(Rigidbody), typeof(LineRenderer), typeof(WhiteBall));
            WhiteBall white = ball.GetComponent<WhiteBall>();
            white.rigidBody = ball.GetComponent<Rigidbody>();
            white.dragIndicator = ball.GetComponent<LineRenderer>();
            ball.SetActive(true);
            var spawnPoint = new GameObject("Spawn", typeof(RedBallSpawnPoint));
            spawnPoint.transform.position = new Vector3(1, 0, 2);
            var red = new GameObject("Red", typeof(NetworkIdentity), typeof(Rigidbody), typeof(RedBall));
            m.StartHost();
            EngineHost.Step();

            // Two drag positions: the nearer gives a velocity below the cap, and the farther
            // reaches the 5000 cap checked after the loop.
            foreach (float x in new[] { 1060f, 1900f })
            {
                // Putting the body to sleep clears its velocity (the NaN case below relies on
                // this), so each shot starts from rest.
                white.rigidBody.Sleep();
                EngineHost.Send(white, "OnMouseDown");
                Assert.True(white.dragIndicator.enabled);
                Input.mousePosition = new Vector3(x, 540, 0);
                EngineHost.Send(white, "OnMouseDrag");
                EngineHost.Send(white, "OnMouseUp");
                Assert.False(white.dragIndicator.enabled);
                // The same screen ray is cast again to get the drag point that WhiteBall used.
                Assert.True(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out RaycastHit hit));
                Vector3 drag = hit.point - ball.transform.position;
                drag.y = 0;
                // The expected velocity is the flattened drag direction times the smaller of 750 ×
                // distance and 5000.
                Near(drag.normalized * Mathf.Min(drag.magnitude * 750, 5000), white.rigidBody.linearVelocity);
            }
            Assert.Equal(5000f, white.rigidBody.linearVelocity.magnitude, 1);

            white.rigidBody.Sleep();
            // A force with a NaN component is rejected, so the sleeping ball stays at rest.
            EngineHost.Send(white, "CmdApplyForce", new Vector3(float.NaN, 0, 0));
            EngineHost.Step();
            Assert.Equal(Vector3.zero, white.rigidBody.linearVelocity);
            // A force of 9000 is clamped to 5000.
            EngineHost.Send(white, "CmdApplyForce", new Vector3(0, 0, 9000));
            EngineHost.Step();
            Assert.Equal(5000f, white.rigidBody.linearVelocity.z, 1);

            red.GetComponent<Rigidbody>().linearVelocity = new Vector3(3, 0, 0);
            // Entering the trigger parks the red ball at y = −5000. After 51 frames it is back at
            // the spawn point with no velocity.
            EngineHost.Send(red.GetComponent<RedBall>(), "OnTriggerEnter", table.GetComponent<Collider>());
            Assert.Equal(-5000f, red.transform.position.y);
            EngineHost.Step(51);
            Near(new Vector3(1, 0, 2), red.transform.position);
            Assert.Equal(Vector3.zero, red.GetComponent<Rigidbody>().linearVelocity);
        }

        [Fact]
        public void BilliardsPredicted_shot_reaches_the_white_ball_through_the_command()
        {
            NetworkManager m = World.Start<NetworkManager>(typeof(PlayerPredicted));
            var ball = new GameObject("WhiteBall", typeof(NetworkIdentity), typeof(Rigidbody), typeof(WhiteBallPredicted));
            m.StartHost();
            EngineHost.Step();
            PlayerPredicted player = NetworkClient.localPlayer.GetComponent<PlayerPredicted>();
            // The player finds the white ball on its own; no field is set here.
            Assert.Same(ball.GetComponent<WhiteBallPredicted>(), player.whiteBall);
            // The drag travels through the command and becomes the ball's velocity unchanged.
            player.OnDraggedBall(new Vector3(2, 0, 1));
            Near(new Vector3(2, 0, 1), ball.GetComponent<Rigidbody>().linearVelocity);
        }

        [Fact]
        public void CCU_monster_wanders_on_the_ground()
        {
            World.Start<NetworkManager>();
            var monster = new GameObject("Monster", typeof(NetworkIdentity), typeof(Mirror.Examples.CCU.Monster));
            monster.GetComponent<Mirror.Examples.CCU.Monster>().movementProbability = 1;
            NetworkManager.singleton.StartHost();
            // Steps until the monster leaves the origin, giving up after 200 frames; then it must
            // be off the origin and still at ground height.
            for (int i = 0; i < 200 && monster.transform.position == Vector3.zero; i++) EngineHost.Step();
            Assert.True(monster.transform.position != Vector3.zero);
            Assert.Equal(0f, monster.transform.position.y);

            // A client leaves the wandering to the server.
            World.Start<NetworkManager>();
            // The same setup started as a client only. Any exception logged during five frames
            // fails the test, and the monster must not move.
            monster = new GameObject("Monster", typeof(NetworkIdentity), typeof(Mirror.Examples.CCU.Monster));
            monster.GetComponent<Mirror.Examples.CCU.Monster>().movementProbability = 1;
            var errors = new List<string>();
            LogCallback log = (text, _, type) => { if (type == LogType.Exception) errors.Add(text); };
            Application.logMessageReceived += log;
            NetworkManager.singleton.StartClient();
            EngineHost.Step(5);
            Application.logMessageReceived -= log;
            Assert.Empty(errors);
            Assert.Equal(Vector3.zero, monster.transform.position);
        }

        [Fact]
        public void Chat_name_syncs_the_local_player_is_renamed_leavers_are_announced_and_the_window_clears()
        {
            ChatNetworkManager m = World.Start<ChatNetworkManager>(typeof(Mirror.Examples.Chat.Player), typeof(ChatController));
            ChatWindow window = new GameObject("Chat", typeof(ChatWindow)).GetComponent<ChatWindow>();
            m.StartHost();
            EngineHost.Step();
            // The local player is renamed to "LocalPlayer " followed by its netId.
            Assert.Equal("LocalPlayer " + NetworkClient.localPlayer.netId, NetworkClient.localPlayer.name);
            MemoryTransport.Peer a = World.Join(), b = World.Join();
            NetworkIdentity alice = NetworkServer.connections[a.connectionId].identity;
            // A name set on the server reaches other clients in the next entity-state payload.
            alice.GetComponent<Mirror.Examples.Chat.Player>().playerName = "alice";
            EngineHost.Step();
            EntityStateMessage state = b.Received<EntityStateMessage>().Last(s => s.netId == alice.netId);
            Assert.Equal("alice", World.Block(state.payload).ReadString());
            // The RPC adds a "name: text" line to the chat window.
            alice.GetComponent<ChatController>().RpcAddMessage("alice", "hi", false);
            EngineHost.Step();
            Assert.Equal(new[] { "alice: hi" }, window.messages);

            a.Leave();
            EngineHost.Step(2);
            // When a player leaves, the server sends AddMessage with the leaver's name, "has
            // left", and false.
            var args = new NetworkReader(b.Received<RpcMessage>().Last(r => r.functionName == "AddMessage").payload);
            Assert.Equal(new object[] { "alice", "has left", false }, new object[] { args.ReadString(), args.ReadString(), args.ReadBool() });
            // Stopping the client empties the chat window.
            m.StopClient();
            Assert.Empty(window.messages);
        }

        [Fact]
        public void Common_helpers_face_the_camera_set_the_clip_plane_count_frames_and_push_then_destroy_projectiles()
        {
            NetworkManager m = World.Start<NetworkManager>(typeof(PlayerCamera));
            Camera cam = new GameObject("Camera", typeof(Camera)).GetComponent<Camera>();
            cam.transform.rotation = Quaternion.Euler(20, 30, 0);
            var label = new GameObject("Label", typeof(FaceCamera));
            FPS fps = new GameObject("FPS", typeof(FPS)).GetComponent<FPS>();
            m.StartHost();
            EngineHost.Step();
            // The label takes the camera's yaw of 30.
            Assert.Equal(30f, label.transform.eulerAngles.y, 3);
            PlayerCamera pc = NetworkClient.localPlayer.GetComponent<PlayerCamera>();
            Assert.Same(cam, pc.mainCam);
            // The local player's PlayerCamera takes the main camera and sets its far clip plane to
            // 500.
            Assert.Equal(500f, cam.farClipPlane);
            EngineHost.Step(50);
            // By this point the counter shows 51 frames.
            Assert.Equal(51, fps.framesPerSecond);
            m.StopHost();
            // is null checks the reference itself, so the field was cleared, not just left
            // pointing at a destroyed camera.
            Assert.True(pc.mainCam is null);

            foreach (bool hit in new[] { false, true })
            {
                GameObject shell = World.Sleeping("Shell", typeof(Rigidbody), typeof(CapsuleCollider), typeof(TankProjectile));
                TankProjectile p = shell.GetComponent<TankProjectile>();
                p.rigidBody = shell.GetComponent<Rigidbody>(); p.capsuleCollider = shell.GetComponent<CapsuleCollider>();
                p.force = 1000; p.destroyAfter = 0.5f;
                shell.SetActive(true);
                EngineHost.Step();
                // A force of 1000 shows as a forward velocity of 20 after the first step.
                Near(new Vector3(0, 0, 20), p.rigidBody.linearVelocity);
                // A collision destroys the shell within one step. Without one, it is still there
                // after 24 frames and gone by 26, around destroyAfter 0.5.
                if (hit) { EngineHost.Send(p, "OnCollisionEnter", new Collision(new GameObject("Wall", typeof(BoxCollider)).GetComponent<Collider>())); EngineHost.Step(); }
                else { EngineHost.Step(23); Assert.True(shell != null); EngineHost.Step(2); }
                Assert.True(shell == null);
            }
        }

        [Fact]
        public void EdgegapLobby_status_groups_follow_the_mode_stop_buttons_stop_and_rows_show_and_join()
        {
            NetworkManager m = World.Start<NetworkManager>();
            GameObject off = new("Off"), server = new("Server"), host = new("Host"), client = new("Client");
            GameObject go = World.Sleeping("Status", typeof(UILobbyStatus), typeof(Text));
            UILobbyStatus status = go.GetComponent<UILobbyStatus>();
            // A small helper that makes a named GameObject with a Button and returns the button.
            Button Btn(string n) => new GameObject(n, typeof(Button)).GetComponent<Button>();
            status.ShowDisconnected = new[] { off }; status.ShowServer = new[] { server }; status.ShowHost = new[] { host }; status.ShowClient = new[] { client };
            status.StopServer = Btn("StopServer"); status.StopHost = Btn("StopHost"); status.StopClient = Btn("StopClient");
            status.StatusText = go.GetComponent<Text>();
            // The status object is activated only after all its references are set.
            go.SetActive(true);
            EngineHost.Step();
            Assert.Equal("Offline", status.StatusText.text);
            // When offline, only the disconnected group is shown.
            Assert.Equal(new[] { true, false, false, false }, new[] { off, server, host, client }.Select(g => g.activeSelf));
            m.StartHost();
            EngineHost.Step();
            Assert.Equal("Host", status.StatusText.text);
            Assert.Equal(new[] { false, false, true, false }, new[] { off, server, host, client }.Select(g => g.activeSelf));
            // The stop-host button stops both server and client, and the status returns to
            // Offline.
            status.StopHost.Click();
            EngineHost.Step();
            Assert.False(NetworkServer.active || NetworkClient.active);
            Assert.Equal("Offline", status.StatusText.text);

            GameObject entry = EngineHost.Prefab("Entry", typeof(Button), typeof(UILobbyEntry));
            UILobbyEntry e = entry.GetComponent<UILobbyEntry>();
            e.JoinButton = entry.GetComponent<Button>();
            // The row's texts sit on child objects of the entry prefab.
            e.Name = World.Part(entry, "Name", typeof(Text)).GetComponent<Text>();
            e.PlayerCount = World.Part(entry, "Count", typeof(Text)).GetComponent<Text>();
            UILobbyList list = new GameObject("List", typeof(UILobbyList)).GetComponent<UILobbyList>();
            list.EntryPrefab = e;
            list.LobbyContent = list.transform;
            // The lobby whose id is passed as current is marked "(You)", and each row shows
            // current/max players.
            list.SetLobbies(new[]
            {
                new LobbyBrief { lobby_id = "l1", name = "Fun", current_players = 3, max_players = 8 },
                new LobbyBrief { lobby_id = "l2", name = "Other", current_players = 1, max_players = 4 },
            }, "l1");
            Assert.Equal(new[] { "Fun 3/8 (You)", "Other 1/4" }, list.entries.Select(r => r.Name.text + " " + r.PlayerCount.text));
            // Joining a row starts the client with that lobby's id as the network address.
            list.entries[1].JoinButton.Click();
            Assert.True(NetworkClient.active);
            Assert.Equal("l2", m.networkAddress);
        }

        [Fact]
        public void LANVALOR_players_are_numbered_carded_under_the_panel_and_their_values_reach_every_client()
        {
            // The player prefab has a RectTransform and child texts, so spawned players can be
            // laid out as cards.
            DomiNetManager m = World.Start<DomiNetManager>(typeof(RectTransform), typeof(DomiPlayer));
            DomiPlayer prefab = m.playerPrefab.GetComponent<DomiPlayer>();
            prefab.rectTransform = m.playerPrefab.GetComponent<RectTransform>();
            prefab.PlayerNameText = World.Part(m.playerPrefab, "Name", typeof(Text)).GetComponent<Text>();
            prefab.PlayerDataText = World.Part(m.playerPrefab, "Data", typeof(Text)).GetComponent<Text>();
            prefab.PlayerRandomText = World.Part(m.playerPrefab, "Random", typeof(Text)).GetComponent<Text>();
            var panel = new GameObject("PlayersPanel");
            m.StartHost();
            EngineHost.Step();
            MemoryTransport.Peer a = World.Join(), b = World.Join();
            // Numbers follow join order from 0, with the host first.
            DomiPlayer[] players = NetworkServer.spawned.Values.Select(i => i.GetComponent<DomiPlayer>()).OrderBy(p => p.playerNumber).ToArray();
            Assert.Equal(new[] { 0, 1, 2 }, players.Select(p => p.playerNumber));
            // Every player gets the fixed data string and a random number from 100 to 999.
            Assert.All(players, p => Assert.True(p.playerdata == "lalalla" && p.randomnumber >= 100 && p.randomnumber <= 999));
            DomiPlayer mine = NetworkClient.localPlayer.GetComponent<DomiPlayer>();
            Assert.Same(panel.transform, mine.transform.parent);
            Assert.Equal(new[] { "0", "lalalla", mine.randomnumber.ToString() }, new[] { mine.PlayerNameText.text, mine.PlayerDataText.text, mine.PlayerRandomText.text });
            // Player 0 sits at anchored position (0,0).
            Assert.Equal(new Vector2(0, 0), mine.rectTransform.anchoredPosition);

            SpawnMessage spawn = b.Received<SpawnMessage>().Single(s => s.netId == players[1].netId);
            DomiPlayer copy = EngineHost.Prefab("Copy", typeof(DomiPlayer)).GetComponent<DomiPlayer>();
            // The spawn payload is read as initial state into a fresh copy, which must match the
            // server's values for player 1.
            copy.DeserializeSyncVars(World.Block(spawn.payload), true);
            Assert.Equal((1, "lalalla", players[1].randomnumber), (copy.playerNumber, copy.playerdata, copy.randomnumber));
        }

        [Fact]
        public void LANVALOR2_buttons_write_their_texts_and_the_spawner_puts_the_bot_button_under_the_panel()
        {
            DomiNetManager2 m = World.Start<DomiNetManager2>(typeof(RectTransform), typeof(DomiPlayer2));
            DomiPlayer2 prefab = m.playerPrefab.GetComponent<DomiPlayer2>();
            prefab.rectTransform = m.playerPrefab.GetComponent<RectTransform>();
            prefab.PlayerNameText = World.Part(m.playerPrefab, "Name", typeof(Text)).GetComponent<Text>();
            prefab.PlayerDataText = World.Part(m.playerPrefab, "Data", typeof(Text)).GetComponent<Text>();
            prefab.PlayerRandomText = World.Part(m.playerPrefab, "Random", typeof(Text)).GetComponent<Text>();
            prefab.ButtonBOT = World.Part(m.playerPrefab, "Bot", typeof(Button)).GetComponent<Button>();
            m.ButtonExample = new GameObject("Example", typeof(Button)).GetComponent<Button>();
            var panel = new GameObject("PlayersPanel");
            Text lala = new GameObject("TextLala", typeof(Text)).GetComponent<Text>();
            Text jucy = new GameObject("TextJucy", typeof(Text)).GetComponent<Text>();
            var ton = new GameObject("Ton", typeof(Button), typeof(botTon));
            var spawner = new GameObject("Spawner", typeof(NetworkIdentity), typeof(spawnerrr)).GetComponent<spawnerrr>();
            spawner.botonPrefab = EngineHost.Prefab("Boton", typeof(NetworkIdentity)).GetComponent<NetworkIdentity>();
            var logs = new List<string>();
            // Collects every log message, so the example button's log line can be found.
            Application.logMessageReceived += (text, _, _) => logs.Add(text);
            m.StartHost();
            EngineHost.Step();

            // The spawner puts a server-spawned clone of its prefab under the panel.
            Assert.Contains(panel.transform.Cast<Transform>(), t => t.name == "Boton(Clone)" && t.GetComponent<NetworkIdentity>().isServer);
            DomiPlayer2 mine = NetworkClient.localPlayer.GetComponent<DomiPlayer2>();
            Assert.Same(panel.transform, mine.transform.parent);
            mine.ButtonBOT.Click();
            // The bot button writes "clic by" followed by the player number, here 0.
            Assert.Equal("clic by0", lala.text);
            ton.GetComponent<Button>().Click();
            Assert.Equal("22222222222222", jucy.text);
            m.ButtonExample.Click();
            Assert.Contains("buttonexample", logs);
        }

        [Fact]
        public void LagCompensationDemo_client_cube_applies_or_buffers_snapshots_and_a_click_sends_TryHitMsg()
        {
            World.Host<NetworkManager>();
            GameObject go = World.Sleeping("ClientCube", typeof(MeshRenderer), typeof(ClientCube));
            ClientCube cube = go.GetComponent<ClientCube>();
            cube.render = go.GetComponent<MeshRenderer>();
            // With interpolation off, each snapshot is applied at once: after three frames the
            // cube shows the server position and a larger scale.
            cube.interpolate = false;
            cube.hitColor = new Color(0, 1, 0);
            go.SetActive(true);
            ServerCube server = new GameObject("ServerCube", typeof(ServerCube)).GetComponent<ServerCube>();
            server.client = cube;
            cube.server = server;
            server.transform.position = new Vector3(1, 2, 3);
            server.transform.localScale = new Vector3(2, 2, 2);
            EngineHost.Step(3);
            Near(new Vector3(1, 2, 3), cube.transform.localPosition);
            Assert.True(cube.transform.localScale.x > 1);

            // With interpolation on, snapshots are buffered, so the cube stays at the old position
            // for these five frames.
            cube.interpolate = true;
            server.transform.position = new Vector3(5, 5, 5);
            EngineHost.Step(5);
            Assert.NotEmpty(cube.snapshots);
            Near(new Vector3(1, 2, 3), cube.transform.localPosition);

            var hits = new List<TryHitMsg>();
            NetworkServer.RegisterHandler<TryHitMsg>((conn, msg) => hits.Add(msg));
            // A click turns the cube hitColor at once. The next step sends TryHitMsg with the
            // position the cube shows, (1,2,3), not the server's (5,5,5).
            EngineHost.Send(cube, "OnMouseDown");
            Assert.Equal(new Color(0, 1, 0), cube.render.material.color);
            EngineHost.Step();
            Near(new Vector3(1, 2, 3), Assert.Single(hits).position);
            // After 30 frames the cube's colour is back to white.
            EngineHost.Step(30);
            Assert.Equal(Color.white, cube.render.material.color);
        }
    }
}
