// 004's own classes that nothing in the tree defines, as ClientCube calls them: the server's cube
// (which sends its state to the client cube), the snapshot, the hit message, the lag simulation and
// the sorted insert. SnapshotInterpolationDemo's ServerCube and Snapshot3D share the names only.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Mirror.Examples.LagCompensationDemo
{
    /// <summary>One state of the server's cube: when it was sent (remote) and received (local), colour, place, turn and size.</summary>
    public struct Snapshot3D
    {
        public double remoteTime;
        public double localTime;
        public Color color;
        public Vector3 position;
        public float angle;
        public Vector3 size;

        public Snapshot3D(double remoteTime, double localTime, Color color, Vector3 position, float angle, Vector3 size)
        {
            this.remoteTime = remoteTime; this.localTime = localTime; this.color = color;
            this.position = position; this.angle = angle; this.size = size;
        }

        public override string ToString() => $"remote={remoteTime:F2} local={localTime:F2} pos={position} angle={angle:F1} size={size}";
    }

    /// <summary>A click on the client's cube, sent to the server with the cube as the client saw it.</summary>
    public struct TryHitMsg : NetworkMessage
    {
        public Vector3 position;
        public float angle;
        public Vector3 size;
    }

    /// <summary>The server's cube: every sendInterval seconds it sends its state to the client cube.</summary>
    public class ServerCube : MonoBehaviour
    {
        public ClientCube client;
        public Collider currentCollider;
        public float sendInterval = 0.05f;
        float lastSendTime = float.NegativeInfinity;

        public uint netId => TryGetComponent(out NetworkIdentity id) ? id.netId : 0;
        public NetworkConnection connectionToClient => TryGetComponent(out NetworkIdentity id) ? id.connectionToClient : null;

        void Update()
        {
            if (client == null || Time.time - lastSendTime < sendInterval) return;
            lastSendTime = Time.time;
            Color color = TryGetComponent(out Renderer r) ? r.material.color : Color.white;
            double now = NetworkTime.localTime;
            client.OnMessage(new Snapshot3D(now, now, color, transform.localPosition, transform.localEulerAngles.y, transform.localScale));
        }
    }

    /// <summary>Simulated latency: a snapshot is delivered half a round trip plus the extra delivery time later, never in the frame it was sent.</summary>
    public static class LagCompensation
    {
        public struct Lagged
        {
            public Collider Collider;
            public double traveledTime;
            public Snapshot3D snap;
            public double deliveryTime;
        }

        public static Lagged lagged;
        public static bool isAuthority;
        public static bool rewind;

        static readonly List<(double due, double sent, double delivery, Snapshot3D snap, Action deliver)> pending = new();
        static bool hooked;

        public static void Simulate(NetworkConnection connection, Snapshot3D snap, Action deliver, double deliveryTime)
        {
            if (!hooked) { hooked = true; EngineHost.EarlyUpdate += Deliver; }
            double now = NetworkTime.localTime;
            double latency = (connection != null ? connection.rtt / 2 : 0) + deliveryTime;
            isAuthority = connection != null && connection == NetworkServer.localConnection;
            pending.Add((now + latency, now, latency, snap, deliver));
        }

        static void Deliver()
        {
            double now = NetworkTime.localTime;
            foreach (var p in pending.ToArray())
            {
                if (p.due > now + 1e-9) continue;
                pending.Remove(p);
                lagged = new Lagged { snap = p.snap, traveledTime = now - p.sent, deliveryTime = p.delivery };
                p.deliver();
            }
        }
    }

    public static class SortedListExtensions
    {
        /// <summary>Inserts by key unless a value with that key is already there.</summary>
        public static void SmartInsert<T>(this SortedList<double, T> list, double key, T value)
        {
            if (!list.ContainsKey(key)) list.Add(key, value);
        }
    }
}
