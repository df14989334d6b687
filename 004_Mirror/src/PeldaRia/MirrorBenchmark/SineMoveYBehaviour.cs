/*
 * Bobs the object up and down on a sine wave above a fixed XZ point. Height, amplitude and speed
 * are taken from the shared config when the server starts.
 */
using Mirror;
using System;
using UnityEngine;
using Random = UnityEngine.Random;
using PeldaRia.NetcodeBenchmark;

namespace PeldaRia.MirrorBenchmark
{
    public class SineMoveYBehaviour : NetworkBehaviour
    {
        public BehaviourConfig _config;

        public SinMoveYWrapper _wrapper;

        public override void OnStartServer()
        {
            base.OnStartServer();
            _wrapper.Count = _config.amount + (int)(_config.percentageIncreasement * netId);
            _wrapper.CenterPoint = this.transform.position;
            // Only y is replaced after copying the spawn position, so x and z stay where the
            // object spawned.
            _wrapper.CenterPoint.y = _config.MoveYFixPoint;
            _wrapper.Radius = _config.maxRadius;

            _wrapper.Speed = _config.speed;
        }

        void FixedUpdate()
        {
            // One full cycle takes 2π / Speed seconds, so Speed π gives a 2-second cycle.
            float y = Mathf.Sin(Time.time * _wrapper.Speed) * _wrapper.Radius + _wrapper.CenterPoint.y;

            this.transform.position = new Vector3(_wrapper.CenterPoint.x, y, _wrapper.CenterPoint.z);
        }
    }
}
