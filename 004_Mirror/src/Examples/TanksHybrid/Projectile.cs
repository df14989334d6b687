using UnityEngine;

namespace Mirror.Examples.TanksHybrid
{
    /// <summary>
    /// A networked projectile that is pushed forward on the server and destroys itself after a delay.
    /// </summary>
    public class Projectile : NetworkBehaviour
    {
        /// <summary>
        /// Seconds from Start until DestroySelf runs.
        /// </summary>
        public float destroyAfter = 2;
        /// <summary>
        /// Must be assigned before spawning, since OnStartServer dereferences it.
        /// </summary>
        public UnityEngine.Rigidbody rigidBody;
        public float force = 1000;

        /// <summary>
        /// Overriden so that server can set it's Rigidbody velocity.
        /// </summary>
        /// <remarks>
        /// This is invoked on the server when the object is spawned.
        /// </remarks>
        public override void OnStartServer()
        {
            // Uses the default ForceMode.Force in a single call, so the velocity change is force ×
            // fixed timestep ÷ mass: with 1000, a 0.02 s step and mass 1, that gives 20 units/s
            // along the shell's forward axis.
            rigidBody.AddForce(rigidBody.transform.forward * force);
        }

        /// <summary>
        /// Used for destroying self after destroyAfter delay.
        /// </summary>
        public void Start() { if (isServer) Invoke(nameof(DestroySelf), destroyAfter); }

        /// <summary>
        /// This destroys the gameObject on both server and clients.
        /// </summary>
        public void DestroySelf() => NetworkServer.Destroy(gameObject);

        /// <summary>
        /// Called when this projectile enters a trigger collider.
        /// </summary>
        public void OnTriggerEnter(Collider other)
        {
        }
    }
}
