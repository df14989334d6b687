// BehaviourConfig: the benchmark movers' settings, which SineMoveYBehaviour,
// SineMoveRandomBehaviour and WanderMoveBehaviour are given.
using System;

namespace PeldaRia.NetcodeBenchmark
{
    /// <summary>A mover's settings: how many objects (plus a share per netId), its height, radii and speed.</summary>
    [Serializable]
    public struct BehaviourConfig
    {
        public int amount;
        public float percentageIncreasement;
        public float MoveYFixPoint;
        public float maxRadius;
        public float minRadius;
        public float speed;
    }
}
