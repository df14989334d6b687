// Replacement for the core networking library (Mirror): what 004_Mirror's scripts call of it beyond
// the common part (snapshot interpolation settings, the moving average, type-only components), and
// a stand-in for the Edgegap lobby service's model and its transport type.
using System;
using UnityEngine;

namespace Mirror
{
    /// <summary>Only a field type here: an animator synced by the library.</summary>
    public partial class NetworkAnimator : NetworkBehaviour
    {
        public NetworkAnimator(IntPtr pointer) : base(pointer) { }
        public NetworkAnimator() { }
    }

    public partial class HexSpatialHash2DInterestManagement
    {
        /// <summary>Which plane the hex grid lies in.</summary>
        public enum CheckMethod { XZ_FOR_3D, XY_FOR_2D }
    }

    /// <summary>How snapshot interpolation buffers: the buffer is bufferTimeMultiplier send intervals long.</summary>
    [Serializable]
    public partial class SnapshotInterpolationSettings
    {
        public static SnapshotInterpolationSettings defInstance = new();
        public double bufferTimeMultiplier = 2;
        public double sendInterval = 1.0 / 30;
        public float catchupSpeed = 0.02f;
        public float slowdownSpeed = 0.04f;
        public int driftEmaDuration = 1;
        public int deliveryTimeEmaDuration = 2;
        public double bufferTime => sendInterval * bufferTimeMultiplier;

        /// <summary>Keeps the values in range: a buffer of at least one interval, speeds in [0, 1], durations of at least 1.</summary>
        public void Validate()
        {
            if (bufferTimeMultiplier < 1) bufferTimeMultiplier = 1;
            catchupSpeed = Mathf.Clamp01(catchupSpeed);
            slowdownSpeed = Mathf.Clamp01(slowdownSpeed);
            if (driftEmaDuration < 1) driftEmaDuration = 1;
            if (deliveryTimeEmaDuration < 1) deliveryTimeEmaDuration = 1;
        }
    }

    public static partial class NetworkClient
    {
        public static SnapshotInterpolationSettings snapshotSettings = new();
    }

    /// <summary>An exponential moving average over about n values, with its variance.</summary>
    public partial struct ExponentialMovingAverage
    {
        private readonly double alpha;
        private bool started;
        public double Value;
        public double Variance;

        public ExponentialMovingAverage(int n) : this() { alpha = 2.0 / (n + 1); }

        public void Add(double newValue)
        {
            if (!started) { Value = newValue; started = true; return; }
            double delta = newValue - Value;
            Value += alpha * delta;
            Variance = (1 - alpha) * (Variance + alpha * delta * delta);
        }
    }
}

namespace Edgegap
{
    /// <summary>Stand-in for the Edgegap lobby service's model of a lobby in a listing.</summary>
    [Serializable]
    public partial struct LobbyBrief
    {
        public string lobby_id;
        public string name;
        public int current_players;
        public int max_players;
    }

    /// <summary>Only a type here: the transport that joins Edgegap lobbies.</summary>
    public partial class EdgegapLobbyKcpTransport : Mirror.Transport
    {
        public EdgegapLobbyKcpTransport(IntPtr pointer) : base(pointer) { }
        public EdgegapLobbyKcpTransport() { }
    }
}
