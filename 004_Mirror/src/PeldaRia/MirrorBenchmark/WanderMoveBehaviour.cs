/*
 * Ties a wrapper to Mirror's lifecycle: on server start it receives the config, then it is ticked
 * each fixed physics step.
 */
using Mirror;
using PeldaRia.NetcodeBenchmark;
using PeldaRia.SimulationTimer;
using UnityEngine;

namespace PeldaRia.MirrorBenchmark
{
    public class WanderMoveBehaviour : NetworkBehaviour
    {
        [SerializeField] private BehaviourConfig _config;
        [SerializeField] private WanderMoveWrapper _wrapper;

        public override void OnStartServer()
        {
            base.OnStartServer();
            _wrapper.OnStartServer(_config);
        }

        private void FixedUpdate()
        {
            // Runs on every instance, because nothing here checks for the server.
            _wrapper.Tick();
        }
    }
}
