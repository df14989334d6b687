// WanderMoveWrapper: the wandering mover's state and steps, which WanderMoveBehaviour drives.
using System;
using UnityEngine;

namespace PeldaRia.NetcodeBenchmark
{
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
}
