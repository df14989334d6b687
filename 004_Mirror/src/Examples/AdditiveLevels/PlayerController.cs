/*
 * Drives the local player's character each frame by reading the horizontal and vertical axes,
 * turning the transform, updating a jump and fall state, then moving the CharacterController. The
 * horizontal, vertical and jumpSpeed fields carry values from one step to the next, so the steps
 * must run in that order. Two public fields expose the resulting speed and turn input for
 * animation.
 */
using UnityEngine;

namespace Mirror.Examples.AdditiveLevels
{
    public class PlayerController : NetworkBehaviour
    {
        public enum GroundState : byte { Jumping, Falling, Grounded }

        public CharacterController characterController;
        public float moveSpeedMultiplier = 10f;
        public float maxTurnSpeed = 100f;
        public float turnDelta = 5f;
        public float initialJumpSpeed = 0.08f;
        public float maxJumpSpeed = 2f;
        public float jumpDelta = 0.001f;
        public GroundState groundState = GroundState.Grounded;

        float horizontal;
        float vertical;
        float turnSpeed;
        float jumpSpeed;

        public float animVelocity;
        public float animRotation;

        Vector3Int velocity;
        Vector3 direction;

        /// <summary>
        /// Fills in the CharacterController from the same GameObject when none is assigned.
        /// </summary>
        protected override void OnValidate()
        {
            if (characterController == null)
                characterController = GetComponent<CharacterController>();
        }

        public override void OnStartAuthority()
        {
        }

        public override void OnStopAuthority()
        {
        }

        void Update()
        {
            // Only the instance owned by this client reads input and moves, so remote copies of
            // the player stay still here.
            if (!isLocalPlayer)
                return;

            // input
            horizontal = Input.GetAxis("Horizontal");
            vertical = Input.GetAxis("Vertical");

            // turning
            HandleTurning();

            // jumping
            HandleJumping();

            // moving
            HandleMove();
        }

        void HandleTurning()
        {
            // Mathf.Lerp clamps turnDelta to 1, so the default of 5 sets turnSpeed straight to
            // maxTurnSpeed, turning at 100 degrees per second. Releasing the axis resets turnSpeed
            // to 0.
            if (horizontal > 0)
            {
                turnSpeed = Mathf.Lerp(turnSpeed, maxTurnSpeed, turnDelta);
                transform.Rotate(Vector3.up, turnSpeed * Time.deltaTime);
            }
            else if (horizontal < 0)
            {
                turnSpeed = Mathf.Lerp(turnSpeed, maxTurnSpeed, turnDelta);
                transform.Rotate(Vector3.up, -turnSpeed * Time.deltaTime);
            }
            else
            {
                turnSpeed = 0;
            }
        }

        void HandleJumping()
        {
            if (groundState == GroundState.Jumping)
            {
                // With the defaults, the first jumping frame gives 0.08 + 0.001 × (2 − 0.08) =
                // 0.08192.
                jumpSpeed = Mathf.Lerp(jumpSpeed, maxJumpSpeed, jumpDelta);
            }

            // Once airborne, the state becomes Falling and one frame of gravity is added to the
            // jump speed. The Lerp toward maxJumpSpeed therefore only applies while the controller
            // still reports grounded.
            if (!characterController.isGrounded)
            {
                groundState = GroundState.Falling;
                jumpSpeed += Physics.gravity.y * Time.deltaTime;
            }
            else if (characterController.isGrounded && groundState != GroundState.Jumping)
            {
                groundState = GroundState.Grounded;
                // A small downward speed of one frame of gravity, for example −9.81 × 0.02 ≈
                // −0.196, keeps the controller pressed to the ground.
                jumpSpeed = Physics.gravity.y * Time.deltaTime;
                if (Input.GetKeyDown(KeyCode.Space))
                {
                    groundState = GroundState.Jumping;
                    jumpSpeed = initialJumpSpeed;
                }
            }
        }

        void HandleMove()
        {
            // The velocity field's components are rounded to whole units; the movement direction
            // uses the unrounded jump and forward speeds.
            velocity = new Vector3Int(0, Mathf.RoundToInt(jumpSpeed), Mathf.RoundToInt(vertical * moveSpeedMultiplier));
            // Local forward and up speeds are turned into world space and scaled per frame.
            // Holding vertical at 1 moves 10 units per second forward.
            direction = transform.rotation * new Vector3(0f, jumpSpeed, vertical * moveSpeedMultiplier) * Time.deltaTime;

            // animation
            animVelocity = new Vector3(direction.x, 0f, direction.z).magnitude;
            animRotation = horizontal;

            if (direction.magnitude > 0)
                characterController.Move(direction);
        }
    }
}
