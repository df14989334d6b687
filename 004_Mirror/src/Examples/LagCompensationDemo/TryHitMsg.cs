// TryHitMsg: the hit message ClientCube sends to the server when its cube is clicked.
using UnityEngine;
namespace Mirror.Examples.LagCompensationDemo
{
    /// <summary>A click on the client's cube, sent to the server with the cube as the client saw it.</summary>
    public struct TryHitMsg : NetworkMessage
    {
        public Vector3 position;
        public float angle;
        public Vector3 size;
    }
}
