// 004's own classes that nothing in the tree defines, as PeldaRia's benchmark movers use them: the
// movers' settings, the state of the up-and-down and the wandering movers, and the fields of the
// random sine mover that SineMoveRandomBehaviour uses (the other half of SinRandomMoveWrapper).
using System;
using System.Runtime.InteropServices;
using UnityEngine;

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

    /// <summary>An up-and-down mover's state: about CenterPoint, Radius high, at Speed.</summary>
    [Serializable]
    public struct SinMoveYWrapper
    {
        public int Count;
        public float Radius;
        public float Speed;
        public Vector3 CenterPoint;
    }

    /// <summary>
    /// A wanderer's state: from where its object was placed it walks the object at the configured
    /// speed to a random point between the two radii about that place, then picks the next one. It
    /// does nothing until the server has given it its settings.
    /// </summary>
    [Serializable]
    public struct WanderMoveWrapper
    {
        /// <summary>The object it walks, set in the inspector.</summary>
        public Transform Transform;
        public Vector3 Center;
        public Vector3 Position;
        public Vector3 Target;
        public float Speed;
        public float MinRadius;
        public float MaxRadius;

        public void OnStartServer(BehaviourConfig config)
        {
            Speed = config.speed;
            MinRadius = config.minRadius;
            MaxRadius = config.maxRadius;
            Center = Position = Transform.position;
            Target = NextTarget();
        }

        public void Tick()
        {
            if (Speed <= 0) return;
            Position = Vector3.MoveTowards(Position, Target, Speed * Time.fixedDeltaTime);
            Transform.position = Position;
            if (Position == Target) Target = NextTarget();
        }

        Vector3 NextTarget()
        {
            float angle = UnityEngine.Random.Range(0f, 2 * Mathf.PI), radius = UnityEngine.Random.Range(MinRadius, MaxRadius);
            return Center + new Vector3(Mathf.Cos(angle) * radius, 0, Mathf.Sin(angle) * radius);
        }

        public override string ToString() => $"at {Position}, to {Target}";
    }

    /// <summary>The fields SineMoveRandomBehaviour keeps in it, after the native struct's own.</summary>
    public partial struct SinRandomMoveWrapper
    {
        [FieldOffset(40)] public int Count;
        [FieldOffset(44)] public Vector3 CenterPoint;
        [FieldOffset(56)] public float MaxRadius;
        [FieldOffset(60)] public float MinRadius;
        [FieldOffset(64)] public float Speed;
    }
}
