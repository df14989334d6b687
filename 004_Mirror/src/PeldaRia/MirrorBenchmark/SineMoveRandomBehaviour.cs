/*
 * Moves the object each physics step around a center point on the XZ plane. The server sets a
 * per-object count, a radius range and a speed from the shared config when it starts, and
 * FixedUpdate reads only these stored values.
 */
using Mirror;
using System;
using UnityEngine;
using Random = UnityEngine.Random;
using PeldaRia.NetcodeBenchmark;

namespace PeldaRia.MirrorBenchmark
{
    public class SineMoveRandomBehaviour : NetworkBehaviour
    {
        public BehaviourConfig _config;

        public SinRandomMoveWrapper _wrapper;

        public override void OnStartServer()
        {
            base.OnStartServer();
            
            // Count grows with netId and the fraction is truncated: amount 10,
            // percentageIncreasement 0.5 and netId 3 give 10 + (int)1.5 = 11.
            _wrapper.Count = _config.amount + (int)(_config.percentageIncreasement * netId);
            _wrapper.CenterPoint = this.transform.position;
            _wrapper.MaxRadius = _config.maxRadius;
            _wrapper.MinRadius = _config.minRadius;
            _wrapper.Speed = _config.speed;
        }

        void FixedUpdate()
        {
            for (int i = 0; i < _wrapper.Count; i++)
            {
                // Each index runs 10% faster than the base speed, so Speed 2 at i = 3 gives 2.6.
                float speed = _wrapper.Speed + (_wrapper.Speed * 0.1f) * i;
                float radius = Random.Range(_wrapper.MinRadius, _wrapper.MaxRadius);
                // This offset is added to the z coordinate, not to the sine and cosine angle.
                float piIncrement = (Mathf.PI / 4) + ((Mathf.PI / 10) * i);
                Vector3 position = new Vector3(Mathf.Sin(Time.time * speed) * radius + _wrapper.CenterPoint.x, 0, Mathf.Cos(Time.time * speed) * radius + piIncrement + _wrapper.CenterPoint.z);
                this.transform.position = position;
            }
        }
    }
}
