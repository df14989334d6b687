// LagCompensation: the simulated latency through which ClientCube receives the server cube's
// snapshots, with what the last delivered one carried (Lagged), shown in ClientCube's OnGUI.
using System;
using System.Collections.Generic;
using UnityEngine;
namespace Mirror.Examples.LagCompensationDemo
{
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
}
