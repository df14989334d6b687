/*
 * Each client sends the server a random impulse every interval seconds, and the server applies it
 * to the predicted rigidbody; position corrections are logged when debugging is on.
 */
using UnityEngine;

namespace Mirror.Examples.PredictionBenchmark
{
    public class RandomForce : NetworkBehaviour
    {
        public float force = 1.25f;
        public float interval = 0.5f;

        // reference
        public PredictedRigidbody prediction;

        /// <summary>
        /// Read through prediction on each access, so prediction must be assigned before Awake
        /// runs.
        /// </summary>
        Rigidbody rb => prediction.rb;

        void Awake()
        {
            prediction.correction.onCorrected += (before, after) =>
            {
                if (PredictionManager.debugCorrections)
                    Debug.Log($"{name} position correction @ {Time.time:F2} delta: {Vector3.Distance(before, after):F3}");
            };
        }

        public override void OnStartClient()
        {
            InvokeRepeating(nameof(ApplyForce), interval, interval);
        }

        void ApplyForce()
        {
            // Each axis is drawn from [-force, force], e.g. ±1.25 by default.
            CmdApplyForce(new Vector3
            (
                Random.Range(-force, force),
                Random.Range(-force, force),
                Random.Range(-force, force)
            ));
        }

        /// <summary>
        /// Without authority any client may call this, so each connected client's timer adds
        /// impulses.
        /// </summary>
        [Command(requiresAuthority = false)]
        void CmdApplyForce(Vector3 force) => rb.AddForce(force, ForceMode.Impulse);
    }
}
