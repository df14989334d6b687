/*
 * Lets a player aim and shoot the ball by dragging the mouse, with the impulse applied on the
 * server. Pressing the mouse shows an indicator line, but only while the ball is at rest. Dragging
 * stretches the line to the cursor's hit point at ball height. Releasing turns the horizontal
 * distance into a capped impulse, which is applied directly on the server or sent from a client as
 * a command. Entering a trigger makes the server put the ball back where it was at Awake.
 */
using UnityEngine;
namespace Mirror.Examples.Billiards
{
    public class WhiteBall : NetworkBehaviour
    {
        public LineRenderer dragIndicator;
        public Rigidbody rigidBody;
        public float forceMultiplier = 750;
        public float maxForce = 5000;
        Vector3 startPosition;
        /// <summary>
        /// Casts a ray from the main camera through the cursor; with no collider hit it returns
        /// false and a zero position, so callers skip that event.
        /// </summary>
        bool MouseToWorld(out Vector3 position)
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out var hitInfo))
            {
                position = hitInfo.point;
                return true;
            }
            position = Vector3.zero;
            return false;
        }
        void Awake()
        {
            startPosition = transform.position;
        }
        void OnMouseDown()
        {
            // Both line ends start at the ball centre, so the line is invisible until dragged.
            if (rigidBody.linearVelocity == Vector3.zero && rigidBody.angularVelocity == Vector3.zero)
            {
                dragIndicator.enabled = true;
                dragIndicator.SetPosition(0, transform.position);
                dragIndicator.SetPosition(1, transform.position);
            }
        }
        void OnMouseDrag()
        {
            if (!MouseToWorld(out Vector3 dragPosition))
                return;
            dragPosition.y = transform.position.y;
            float distance = Vector3.Distance(dragPosition, transform.position);
            Vector3 direction = (dragPosition - transform.position).normalized;
            dragIndicator.SetPosition(1, direction * distance + transform.position);
        }
        [Command(requiresAuthority = false)]
        void CmdApplyForce(Vector3 forceVector)
        {
            // NaN or infinite components are dropped before reaching physics, and the magnitude is
            // capped again here.
            if (!float.IsFinite(forceVector.x) || !float.IsFinite(forceVector.y) || !float.IsFinite(forceVector.z))
                return;
            rigidBody.AddForce(Vector3.ClampMagnitude(forceVector, maxForce), ForceMode.Impulse);
        }
        void OnMouseUp()
        {
            if (!MouseToWorld(out Vector3 releasePoint))
                return;
            dragIndicator.enabled = false;
            Vector3 positionDifference = releasePoint - transform.position;
            positionDifference.y = 0;
            float distance = positionDifference.magnitude;
            // Example: a release 2 units away gives 2 × 750 = 1500; 8 units would give 6000,
            // capped to 5000.
            Vector3 forceVector = positionDifference.normalized * Mathf.Min(distance * forceMultiplier, maxForce);
            if (isServer)
                rigidBody.AddForce(forceVector, ForceMode.Impulse);
            else
                CmdApplyForce(forceVector);
        }
        void OnTriggerEnter(Collider other)
        {
            if (isServer)
            {
                // Clearing both velocities and sleeping stops residual motion carrying over after
                // the reset.
                rigidBody.linearVelocity = Vector3.zero;
                rigidBody.angularVelocity = Vector3.zero;
                rigidBody.Sleep();
                transform.position = startPosition;
            }
        }
    }
}
