/*
 * Keeps a Rigidbody reference and a force value for this networked object, filling in the
 * reference whenever Unity validates the component.
 */
using UnityEngine;

namespace Mirror.Examples.RigidbodyBenchmark
{
    public class AddForce : NetworkBehaviour
    {
        public Rigidbody rigidbody3d;
        public float force = 30;

        protected override void OnValidate()
        {
            if (rigidbody3d == null) rigidbody3d = gameObject.GetComponent<Rigidbody>();
            // Reached only when no Rigidbody was found, so an existing one is reused rather than a
            // second one being added.
            if (rigidbody3d == null) rigidbody3d = gameObject.AddComponent<Rigidbody>();
        }

        void Update()
        {
        }
    }
}
