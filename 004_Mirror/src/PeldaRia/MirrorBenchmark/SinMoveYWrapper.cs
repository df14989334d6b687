// SinMoveYWrapper: the up-and-down mover's state, which SineMoveYBehaviour keeps.
using System;
using UnityEngine;

namespace PeldaRia.NetcodeBenchmark
{
    /// <summary>An up-and-down mover's state: about CenterPoint, Radius high, at Speed.</summary>
    [Serializable]
    public struct SinMoveYWrapper
    {
        public int Count;
        public float Radius;
        public float Speed;
        public Vector3 CenterPoint;
    }
}
