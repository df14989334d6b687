// Snapshot3D: one state of the server's cube, as ServerCube sends it and ClientCube buffers and
// shows it. SnapshotInterpolationDemo's Snapshot3D shares the name only.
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
}
