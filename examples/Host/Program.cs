// The short example that does the engine's part for the hosted parts: it builds the objects named
// on its command line (a manager, a player prefab, scene components), starts the host, server or
// client, steps frames, feeds input, attaches and detaches further clients through the in-memory
// transport, and prints what the components log and what the network spawns. No game logic here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Mirror;
using UnityEngine;

// Parses the command line into run modes and repeatable options, loads every assembly beside the
// program, runs each loaded type's static InitReadWriters, and builds inactive scene objects and a
// player prefab from the named component types. It then starts the manager in the chosen mode and
// runs a fixed number of frames. Each frame feeds input, attaches or detaches in-memory peers, may
// stop the network, steps the engine, and reports changes. Reporting compares the live connections
// and spawned objects against the conns and seen sets kept from the previous frame.
const string Usage = @"usage: Host [--manager Type] [--player Type,Type] [--scene Type,Type] [--host|--server|--client|--server --client]
            [--realtime] [--frames N] [--join F]... [--leave F]... [--stop F] [--input F:Key | F:Axis=Value | F:mouse=X,Y]...
  Types are given by name or full name from the loaded parts; the player prefab always has a NetworkIdentity.
  --join F: a further client connects through the in-memory transport at frame F and asks for its player.
  --leave F: the oldest joined client leaves at frame F.  --stop F: stop everything at frame F.
  --server --client: a dedicated server and a separate client in this one process.  --realtime: each frame takes its real time.
  --object Path[:Type,Type] (a named object; Player/Name is part of the player prefab, Prefabs/Name a further prefab)  --set Path.member=value
  --click F:Path (press its button)  --send F:Path.Message[=Path|x,y,z] (an engine message; a trigger or collision with that object;
            or Type.Method[=a,b] to call a static method of a part)
  --watch Path.member | scenes (printed when it changes)";

// Each option keeps every value given for it, in order, so repeated flags such as --join
// accumulate.
var opts = new Dictionary<string, List<string>>();
var modes = new List<string>();
bool realtime = false;
for (int i = 0; i < args.Length; i++)
{
    string a = args[i];
    // a[2..] drops the leading dashes, so modes holds "host", "server" or "client".
    if (a is "--host" or "--server" or "--client") modes.Add(a[2..]);
    else if (a == "--realtime") realtime = true;
    else if (a.StartsWith("--") && i + 1 < args.Length) (opts.TryGetValue(a, out var l) ? l : opts[a] = new()).Add(args[++i]);
    else { Console.Error.WriteLine(Usage); return 2; }
}
// "--server --client" in either order gives "server+client"; otherwise the last mode wins, e.g.
// "--client --host" gives "host"; with no mode it is "host".
string mode = modes.Contains("server") && modes.Contains("client") ? "server+client" : modes.LastOrDefault() ?? "host";
List<string> Opt(string name) => opts.TryGetValue(name, out var l) ? l : new();
// int.Parse throws on a frame number that is not an integer.
IEnumerable<int> Frames(string name) => Opt(name).Select(int.Parse);

// Files that are not managed assemblies are skipped; any other load failure is not caught.
foreach (string dll in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
    try { Assembly.LoadFrom(dll); } catch (BadImageFormatException) { }
// Only Component types match, by full or short name, and the first match wins.
Type Find(string name) =>
    Wiring.LoadedTypes().FirstOrDefault(t => (t.FullName == name || t.Name == name) && typeof(Component).IsAssignableFrom(t))
    ?? throw new ArgumentException($"no component type named {name}");
// The engine runs the parts' load-time initializers (the generated readers' and writers' registration) before any scene loads.
foreach (MethodInfo init in Wiring.LoadedTypes().Select(t => t.GetMethod("InitReadWriters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, Type.EmptyTypes)).Where(m => m != null))
{
    // These run before any object is built or the network starts, so the generated readers and
    // writers are registered first.
    init.Invoke(null, null);
    Console.WriteLine($"host: ran {init.DeclaringType.FullName}.InitReadWriters");
}
Type[] Types(string option) => Opt(option).SelectMany(s => s.Split(',', StringSplitOptions.RemoveEmptyEntries)).Select(Find).ToArray();

// The scene: the manager's object, then one object per scene component; the player prefab outside the scene.
// As in a loaded scene, they wake once the scene's values are set.
GameObject Sleeping(string name, Type type) { var go = new GameObject(name); go.SetActive(false); go.AddComponent(type); return go; }
// The last --manager given wins; without one, Mirror.NetworkManager is used.
GameObject managerObject = Sleeping("NetworkManager", Find(Opt("--manager").LastOrDefault() ?? "Mirror.NetworkManager"));
var manager = managerObject.GetComponent<NetworkManager>();
var scene = Types("--scene").Select(t => Sleeping(t.Name, t)).Prepend(managerObject).ToList();
Type[] playerTypes = Types("--player");
// NetworkIdentity is put first only when --player does not already list it, so the prefab never
// has two.
manager.playerPrefab = EngineHost.Prefab("Player", playerTypes.Contains(typeof(NetworkIdentity)) ? playerTypes : playerTypes.Prepend(typeof(NetworkIdentity)).ToArray());
Wiring.Build(scene, Opt("--object"), Opt("--set"), manager.playerPrefab, Find);
Console.WriteLine($"host: {manager.GetType().Name} on \"{managerObject.name}\", player prefab [{string.Join(", ", manager.playerPrefab.GetComponents<Component>().Select(c => c.GetType().Name))}]");

EngineHost.Step();
// Any mode other than the three single ones is server+client, where the server starts before the
// client.
if (mode == "host") manager.StartHost(); else if (mode == "server") manager.StartServer(); else if (mode == "client") manager.StartClient(); else { manager.StartServer(); manager.StartClient(); }
Console.WriteLine($"host: started {mode}: server active={NetworkServer.active}, client active={NetworkClient.active}");

// This is null when the active transport is another one; --join then only logs.
var transport = Transport.active as MemoryTransport;
var peers = new List<MemoryTransport.Peer>();
var seen = new Dictionary<uint, string>();
var conns = new HashSet<int>();
// The last --frames value wins, with 10 as the default; the stop frame -1 never matches because f
// starts at 1.
int frames = Opt("--frames").Select(int.Parse).DefaultIfEmpty(10).Last();
int stop = Frames("--stop").DefaultIfEmpty(-1).Last();
for (int f = 1; f <= frames; f++)
{
    // A key or axis given for frame F is released at F+1 before F+1's own inputs are pressed, so
    // the same key at F and F+1 stays held.
    foreach (string spec in Opt("--input").Where(s => s.StartsWith(f - 1 + ":"))) Feed(spec[(spec.IndexOf(':') + 1)..], false);
    foreach (string spec in Opt("--input").Where(s => s.StartsWith(f + ":"))) Feed(spec[(spec.IndexOf(':') + 1)..], true);
    foreach (int _ in Frames("--join").Where(x => x == f))
    {
        if (transport == null) { Console.WriteLine("host: the transport is not the in-memory one; --join ignored"); continue; }
        var peer = transport.Attach();
        peer.Join();
        peers.Add(peer);
        Console.WriteLine($"frame {f}: a client attaches through the in-memory transport (connection {peer.connectionId})");
    }
    foreach (int _ in Frames("--leave").Where(x => x == f))
    {
        // The oldest peer that is still connected leaves; if no peer is connected, the request is
        // skipped.
        var peer = peers.FirstOrDefault(p => p.connected);
        if (peer == null) continue;
        peer.Leave();
        Console.WriteLine($"frame {f}: client on connection {peer.connectionId} leaves");
    }
    if (f == stop)
    {
        Console.WriteLine($"frame {f}: stopping");
        // A host stops as one; otherwise the client stops before the server.
        if (manager.mode == NetworkManagerMode.Host) manager.StopHost(); else { manager.StopClient(); manager.StopServer(); }
    }
    Wiring.Frame(f, Opt("--click"), Opt("--send"));
    // Sleeps for the frame's delta time before stepping, so frames take real time.
    if (realtime) System.Threading.Thread.Sleep(TimeSpan.FromSeconds(Time.deltaTime));
    EngineHost.Step();
    Report(f);
    Wiring.Watch(f, Opt("--watch"));
}
// Client-side netIds that the server also has are not added, so in host mode each object counts
// once.
Console.WriteLine($"host: done after {frames} frames: server active={NetworkServer.active}, client active={NetworkClient.active}, " +
    $"connections={NetworkServer.connections.Count}, spawned={NetworkServer.spawned.Count + NetworkClient.spawned.Keys.Except(NetworkServer.spawned.Keys).Count()}");
// What the forwarding components did: their calls into the game's native runtime.
foreach (string call in Wiring.NativeCalls()) Console.WriteLine($"host: native call {call}");
return 0;

void Feed(string spec, bool press)
{
    string[] kv = spec.Split('=');
    // The mouse moves only on press. An axis returns to 0 on release. Any other name is read as a
    // KeyCode, ignoring case, and unknown names are ignored.
    if (kv[0] == "mouse" && press) { float[] p = kv[1].Split(',').Select(float.Parse).ToArray(); Input.mousePosition = new Vector3(p[0], p[1], 0); }
    else if (kv.Length == 2) Input.SetAxis(kv[0], press ? float.Parse(kv[1]) : 0);
    else if (Enum.TryParse(kv[0], true, out KeyCode key)) { if (press) Input.Press(key); else Input.Release(key); }
}

void Report(int f)
{
    // New connection ids are logged as connected, and ids that have vanished are logged as
    // disconnected.
    foreach (int id in NetworkServer.connections.Keys.Except(conns).ToList()) { conns.Add(id); Console.WriteLine($"frame {f}: server: connection {id} connected"); }
    foreach (int id in conns.Except(NetworkServer.connections.Keys).ToList()) { conns.Remove(id); Console.WriteLine($"frame {f}: server: connection {id} disconnected"); }
    // Server and client spawns are merged per netId with null entries dropped. The server's entry
    // comes first in the concatenation, so it wins.
    var now = NetworkServer.spawned.Concat(NetworkClient.spawned).Where(kv => kv.Value != null).GroupBy(kv => kv.Key).ToDictionary(g => g.Key, g => g.First().Value);
    foreach (var (netId, id) in now.Where(kv => !seen.ContainsKey(kv.Key)))
    {
        seen[netId] = id.name;
        string owner = id.connectionToClient != null ? $", owned by connection {id.connectionToClient.connectionId}" : "";
        Console.WriteLine($"frame {f}: spawned \"{id.name}\" netId={netId}{owner}{(id.isLocalPlayer ? ", local player" : "")}");
    }
    // A netId that was seen before and is now gone is reported under its remembered name, then
    // forgotten.
    foreach (uint netId in seen.Keys.Except(now.Keys).ToList()) { Console.WriteLine($"frame {f}: destroyed \"{seen[netId]}\" netId={netId}"); seen.Remove(netId); }
}
