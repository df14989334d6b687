// The host example's share of what a scene file and the Inspector would give: named objects with
// their components (--object), member values and references between objects (--set), and at a
// frame a button pressed (--click) or an engine message sent to an object (--send). Engine work
// only; no game logic here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

static class Wiring
{
    const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;
    static readonly Dictionary<string, GameObject> named = new();

    /// <summary>
    /// --object Path[:Type,Type]: a scene object (or, under "Player/", a part of the player prefab; under "Prefabs/", a further prefab), with components;
    /// then each --set Path.member=value; then the scene objects (those given first and the new ones) not set inactive wake, as a loaded scene's do
    /// after its values are set. One with a NetworkIdentity gets a scene id and waits, inactive, for its spawn, as the editor leaves it.
    /// </summary>
    public static void Build(IEnumerable<GameObject> scene, IEnumerable<string> objects, IEnumerable<string> sets, GameObject prefab, Func<string, Type> find)
    {
        named["Player"] = prefab;
        var woken = scene.ToList();
        foreach (GameObject go in woken) named[go.name] = go;
        foreach (string spec in objects)
        {
            string[] parts = spec.Split(':', 2);
            GameObject go = Lookup(parts[0]);
            if (go == null && parts[0].StartsWith("Prefabs/")) named[parts[0]] = go = EngineHost.Prefab(parts[0][8..]);
            if (go == null)
            {
                int slash = parts[0].LastIndexOf('/');
                GameObject parent = slash < 0 ? null : Lookup(parts[0][..slash]) ?? throw new ArgumentException($"no object {parts[0][..slash]}");
                string name = parts[0][(slash + 1)..];
                if (parent != null && parent.scene.name == null) go = EngineHost.Prefab(name);
                else { go = new GameObject(name); go.SetActive(false); woken.Add(go); }
                if (parent != null) go.transform.SetParent(parent.transform, false);
                named[parts[0]] = go;
            }
            if (parts.Length > 1)
                foreach (string t in parts[1].Split(',', StringSplitOptions.RemoveEmptyEntries)) go.AddComponent(find(t));
        }
        var hidden = new List<GameObject>();
        foreach (string spec in sets)
        {
            Match m = Regex.Match(spec, @"^(.*?)((?:\.[A-Za-z_]\w*)+)=(.*)$");
            string path = m.Groups[1].Value, value = m.Groups[3].Value;
            string[] members = m.Groups[2].Value[1..].Split('.');
            // Path.field.sub=value sets a member of a serialized struct or class field, as the inspector's nested fields do.
            while (Lookup(path) == null && members.Length > 1) { path += "." + members[0]; members = members[1..]; }
            GameObject go = Lookup(path) ?? throw new ArgumentException($"--set {spec}: no object {path}");
            if (members is ["active"]) { if (!bool.Parse(value)) hidden.Add(go); continue; }
            Set(go, members, value);
        }
        foreach (GameObject go in woken)
        {
            if (go.GetComponent<Mirror.NetworkIdentity>() is Mirror.NetworkIdentity id) id.sceneId = 1UL << 63 | (uint)go.GetInstanceID();
            else if (!hidden.Contains(go)) go.SetActive(true);
        }
        foreach (GameObject go in hidden.Except(woken)) go.SetActive(false);
    }

    /// <summary>--click F:Path presses the object's button; --send F:Path.Message[=Path|x,y,z] sends a message by name (a trigger gets the other object's collider, a collision its Collision, or a vector).</summary>
    public static void Frame(int frame, IEnumerable<string> clicks, IEnumerable<string> sends)
    {
        foreach (string spec in clicks.Where(s => s.StartsWith(frame + ":")))
        {
            string path = spec[(spec.IndexOf(':') + 1)..];
            Button button = Lookup(path)?.GetComponent<Button>() ?? throw new ArgumentException($"--click {spec}: no button {path}");
            Console.WriteLine($"frame {frame}: click {path}");
            button.Click();
        }
        foreach (string spec in sends.Where(s => s.StartsWith(frame + ":")))
        {
            Match m = Regex.Match(spec[(spec.IndexOf(':') + 1)..], @"^(.*)\.([A-Za-z_]\w*)(?:=(.*))?$");
            string message = m.Groups[2].Value;
            GameObject go = Lookup(m.Groups[1].Value);
            if (go == null && CallStatic(frame, m.Groups[1].Value, message, m.Groups[3].Success ? m.Groups[3].Value : null)) continue;
            if (go == null) throw new ArgumentException($"--send {spec}: no object {m.Groups[1].Value}");
            object[] args = new object[0];
            if (m.Groups[3].Success)
            {
                string arg = m.Groups[3].Value;
                GameObject other = Lookup(arg);
                Collider c = other?.GetComponent<Collider>();
                args = new object[] { other == null ? Convert(arg, typeof(Vector3)) : message.EndsWith("2D") ? new Collision2D(other.GetComponent<Collider2D>())
                    : message.StartsWith("OnCollision") ? new Collision(c) : c };
            }
            Console.WriteLine($"frame {frame}: {message} to {go.name}");
            foreach (Component c in go.GetComponents<Component>()) EngineHost.Send(c, message, args);
        }
    }

    /// <summary>
    /// The native methods the run called, from the runtime stand-in's record: "Class.Method: count", once each. A method is named
    /// after the wrapper's field that holds its handle (NativeMethodInfoPtr_Method_Public_…), or as the stand-in describes it.
    /// </summary>
    public static IEnumerable<string> NativeCalls()
    {
        var names = new Dictionary<IntPtr, string>();
        foreach (Type t in LoadedTypes().Where(t => !t.ContainsGenericParameters))
            foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(IntPtr) && f.Name.StartsWith("NativeMethodInfoPtr_")))
                try { names.TryAdd((IntPtr)f.GetValue(null), t.FullName + "." + Regex.Match(f.Name, @"^NativeMethodInfoPtr_(.+?)(_(Public|Private|Protected|Internal)_.*)?$").Groups[1].Value); }
                catch (TypeInitializationException) { }
        return Il2CppInterop.Runtime.StandIn.NativeRuntime.Invocations.GroupBy(i => i.Method)
            .Select(g => $"{(names.TryGetValue(g.Key, out string name) ? name : Il2CppInterop.Runtime.StandIn.NativeRuntime.DescribeMethod(g.Key))}: {g.Count()}").OrderBy(s => s);
    }

    /// <summary>Every type the loaded assemblies hold that can be loaded.</summary>
    public static IEnumerable<Type> LoadedTypes() => AppDomain.CurrentDomain.GetAssemblies().Where(x => !x.IsDynamic)
        .SelectMany(x => { try { return x.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); } });

    /// <summary>Type.Method[=a,b]: a static method of a part, called with the values given (objects by path, a scene by name or "active").</summary>
    static bool CallStatic(int frame, string typeName, string method, string values)
    {
        MethodInfo m = LoadedTypes()
            .Where(t => t.FullName == typeName || t.Name == typeName).SelectMany(t => t.GetMethods(Members)).FirstOrDefault(x => x.Name == method && x.IsStatic);
        if (m == null) return false;
        ParameterInfo[] ps = m.GetParameters();
        string[] given = ps.Length == 1 ? new[] { values } : values?.Split(',') ?? new string[0];
        object[] args = ps.Select((p, i) => p.ParameterType == typeof(UnityEngine.SceneManagement.Scene)
            ? given[i] == "active" ? UnityEngine.SceneManagement.SceneManager.GetActiveScene() : UnityEngine.SceneManagement.SceneManager.GetSceneByName(given[i])
            : Convert(given[i], p.ParameterType)).ToArray();
        Console.WriteLine($"frame {frame}: {m.DeclaringType.Name}.{method}({values})");
        m.Invoke(null, args);
        return true;
    }

    static readonly Dictionary<string, string> watched = new();

    /// <summary>--watch Path.member (of a component, the object or its transform) or --watch scenes: printed when it changes.</summary>
    public static void Watch(int frame, IEnumerable<string> watches)
    {
        foreach (string spec in watches)
        {
            string now;
            if (spec == "scenes") now = string.Join(", ", Enumerable.Range(0, UnityEngine.SceneManagement.SceneManager.sceneCount).Select(i => UnityEngine.SceneManagement.SceneManager.GetSceneAt(i).name));
            else
            {
                int dot = spec.LastIndexOf('.');
                GameObject go = Lookup(spec[..dot]);
                string member = spec[(dot + 1)..];
                object target = go == null ? null : go.GetComponents<Component>().Cast<object>().Append(go).FirstOrDefault(t => t.GetType().GetField(member, Members) != null || t.GetType().GetProperty(member, Members) != null);
                object value = target == null ? null : target.GetType().GetField(member, Members)?.GetValue(target) ?? target.GetType().GetProperty(member, Members)?.GetValue(target);
                now = value is IEnumerable list && !(value is string) ? string.Join(", ", list.Cast<object>()) : value?.ToString() ?? "null";
            }
            if (watched.TryGetValue(spec, out string before) && before == now) continue;
            watched[spec] = now;
            Console.WriteLine($"frame {frame}: {spec} = {now}");
        }
    }

    static GameObject Lookup(string path) =>
        named.TryGetValue(path, out GameObject go) && go != null ? go
        : path.StartsWith("Player/") ? named["Player"].transform.Find(path[7..])?.gameObject
        : GameObject.Find(path);

    static void Set(GameObject go, string[] members, string value)
    {
        foreach (object target in go.GetComponents<Component>().Cast<object>().Append(go))
            if (Set(target, members, value)) return;
        throw new ArgumentException($"--set: {go.name} has no member {string.Join(".", members)}");
    }

    /// <summary>Sets the member (a field's member for a longer path; a struct is copied out, changed and written back).</summary>
    static bool Set(object target, string[] members, string value)
    {
        Type type = target.GetType();
        string member = members[0];
        if (type.GetField(member, Members) is FieldInfo f)
        {
            object owner = f.IsStatic ? null : target;
            if (members.Length == 1) { f.SetValue(owner, Convert(value, f.FieldType)); return true; }
            object inner = f.GetValue(owner) ?? Activator.CreateInstance(f.FieldType);
            if (!Set(inner, members[1..], value)) return false;
            f.SetValue(owner, inner);
            return true;
        }
        if (members.Length == 1 && type.GetProperty(member, Members) is PropertyInfo p && p.CanWrite) { p.SetValue(target, Convert(value, p.PropertyType)); return true; }
        return false;
    }

    /// <summary>Text, numbers, enums, vectors as x,y,z; objects and components by path; arrays and lists comma-separated.</summary>
    static object Convert(string s, Type t)
    {
        if (t == typeof(string)) return s;
        if (t.IsEnum) return Enum.Parse(t, s, true);
        if (t.IsPrimitive) return System.Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
        float[] Floats() => s.Split(',').Select(x => float.Parse(x, CultureInfo.InvariantCulture)).ToArray();
        if (t == typeof(Vector3)) { float[] v = Floats(); return new Vector3(v[0], v[1], v[2]); }
        if (t == typeof(Vector2)) { float[] v = Floats(); return new Vector2(v[0], v[1]); }
        if (t == typeof(Color)) { float[] v = Floats(); return new Color(v[0], v[1], v[2], v.Length > 3 ? v[3] : 1); }
        Type element = t.IsArray ? t.GetElementType() : t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) ? t.GetGenericArguments()[0] : null;
        if (element != null)
        {
            object[] items = s.Split(',', StringSplitOptions.RemoveEmptyEntries).Select(x => Convert(x, element)).ToArray();
            Array array = Array.CreateInstance(element, items.Length);
            Array.Copy(items, array, items.Length);
            return t.IsArray ? array : Activator.CreateInstance(t, array);
        }
        GameObject go = Lookup(s) ?? throw new ArgumentException($"--set: no object {s}");
        if (t == typeof(GameObject)) return go;
        return go.GetComponent(t) ?? throw new ArgumentException($"--set: {s} has no {t.Name}");
    }
}
