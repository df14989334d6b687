using UnityEngine;

namespace Mirror.Examples.RigidbodyPhysics
{
    public class AddForce : NetworkBehaviour
    {
        public Rigidbody rigidbody3d;
        public float force = 30;

        protected override void OnValidate()
        {
            if (rigidbody3d == null) rigidbody3d = GetComponent<Rigidbody>();
            if (rigidbody3d == null) rigidbody3d = gameObject.AddComponent<Rigidbody>();
        }

        // Don't need to do anything on client here - the server's result is synced.
        void Update()
        {
            // The random vector has length up to 1, so each frame's push is 0 to 30 at the default
            // force.
            if (isServer)
                rigidbody3d.AddForce(Random.insideUnitSphere * force);
        }
    }
}
