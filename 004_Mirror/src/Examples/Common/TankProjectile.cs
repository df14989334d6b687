/*
 * A physics projectile that is pushed along its forward axis once at start and removes itself
 * through DestroySelf, either after a delay or on its first hit with something that is not another
 * projectile. Reset and OnValidate set up its components and collider so the shape stays the same
 * whenever it is edited.
 */
using UnityEngine;

namespace Mirror.Examples.Common
{
    public partial class TankProjectile : MonoBehaviour
    {
        public Rigidbody rigidBody;
        public CapsuleCollider capsuleCollider;
        public float destroyAfter;
        public float force;

        void OnValidate()
        {
            // Reset writes the defaults 5 and 1000, so the tuned values are saved first and put
            // back afterwards.
            float keepDestroyAfter = destroyAfter, keepForce = force;
            Reset();
            destroyAfter = keepDestroyAfter;
            force = keepForce;
        }

        /// <summary>
        /// Runs from OnValidate as well, so every editor change resets the collider; OnValidate keeps
        /// the values for destroyAfter and force.
        /// </summary>
        void Reset()
        {
            rigidBody = GetComponent<Rigidbody>();
            capsuleCollider = GetComponent<CapsuleCollider>();

            Physics.IgnoreCollision(capsuleCollider, GetComponentInParent<CapsuleCollider>());

            capsuleCollider.isTrigger = false;
            capsuleCollider.radius = 0.1875f;
            capsuleCollider.height = 0.9f;
            // The direction field takes an int, and 2 points the capsule along Z, the same axis
            // Start pushes along.
            capsuleCollider.direction = (int)CapsuleColliderDirection.ZAxis;
            capsuleCollider.center = Vector3.zero;

            destroyAfter = 5;
            force = 1000;
        }

        void Start()
        {
            // The default ForceMode.Force applies over a single physics step, so with mass 1 and a
            // 0.02 s step, force 1000 gives about 20 units per second.
            rigidBody.AddForce(transform.forward * force);
            // A fallback timer, so a projectile that never hits anything is still removed after
            // destroyAfter seconds.
            Invoke(nameof(DestroySelf), destroyAfter);
        }

        void OnCollisionEnter(Collision collision)
        {
            // ignore triggers hitting other triggers
            // ignore collisions with other projectiles
            if (!capsuleCollider.isTrigger && collision.collider.GetComponent<TankProjectile>() == null)
                DestroySelf();
        }

        public enum CapsuleColliderDirection
        {
            XAxis,   // 0
            YAxis,   // 1
            ZAxis    // 2
        }
    }
}
