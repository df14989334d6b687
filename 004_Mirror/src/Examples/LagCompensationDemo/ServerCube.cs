// ServerCube: the server's cube, which sends its state to ClientCube. SnapshotInterpolationDemo's
// ServerCube shares the name only.
using UnityEngine;
namespace Mirror.Examples.LagCompensationDemo
{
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
}
