// WhiteBallPredicted: the predicted white ball that PlayerPredicted pushes.
using UnityEngine;

namespace Mirror.Examples.BilliardsPredicted
{
    /// <summary>The white ball: a shot is an impulse on its rigidbody.</summary>
    public class WhiteBallPredicted : NetworkBehaviour
    {
        public Rigidbody rigidBody;

        void Awake() { if (rigidBody == null) rigidBody = GetComponent<Rigidbody>(); }

        public void ApplyForce(Vector3 force) => rigidBody.AddForce(force, ForceMode.Impulse);
    }
}
