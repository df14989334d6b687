/*
 * Drives a networked player character from local input. Update does work only on the instance with
 * authority, and only while its CharacterController exists and is enabled. Each frame it runs
 * turning, then jumping, then moving, in that order. Turning turns axis input into horizontal,
 * vertical and turnSpeed. Jumping updates jumpSpeed and groundState. Moving reads all of these,
 * moves the controller and rotates toward the input direction. Losing authority clears direction
 * and velocity and disables the controller, so Update stops acting.
 */
using UnityEngine;

namespace Mirror.Examples.MultipleAdditiveScenes
{
    public class PlayerController : NetworkBehaviour
    {
        public enum GroundState : byte { Jumping, Falling, Grounded }

        public CharacterController characterController;
        public float moveSpeedMultiplier = 1;
        public float maxTurnSpeed = 540;
        public float turnDelta = 100f;
        public float initialJumpSpeed = 5;
        public float maxJumpSpeed = 10;
        public float jumpDelta = 10f;

        /// <summary>
        /// Written by HandleJumping and read by HandleMove to choose the horizontal speed scale.
        /// </summary>
        GroundState groundState = GroundState.Grounded;

        public float horizontal;
        public float vertical;
        public float turnSpeed;
        public float jumpSpeed;
        public float animVelocity;
        public float animRotation;

        public Vector3Int velocity;
        public Vector3 direction;

        protected override void OnValidate()
        {
            base.OnValidate();

            // Fills the reference from the same GameObject when none is assigned in the inspector.
            if (characterController == null)
                characterController = GetComponent<CharacterController>();
        }

        public override void OnStartAuthority()
        {
            base.OnStartAuthority();
        }

        public override void OnStopAuthority()
        {
            base.OnStopAuthority();

            direction = Vector3.zero;
            velocity = Vector3Int.zero;
            if (characterController != null)
                characterController.enabled = false;
        }

        void Update()
        {
            if (characterController == null || !hasAuthority || !characterController.enabled)
                return;

            HandleTurning();
            HandleJumping();
            HandleMove();
        }

        void HandleTurning()
        {
            // With the default values the lerp factor is 54000 * deltaTime, which is above 1 at
            // any normal frame rate, so the last frame's sum decays to 0 and this frame's input counts.
            horizontal = Mathf.Lerp(horizontal, 0f, maxTurnSpeed * turnDelta * Time.deltaTime);
            horizontal += Input.GetAxis("Horizontal");

            vertical = Mathf.Lerp(vertical, 0f, maxTurnSpeed * turnDelta * Time.deltaTime);
            vertical += Input.GetAxis("Vertical");

            float h = Mathf.Abs(horizontal);
            float v = Mathf.Abs(vertical);
            float total = h + v;

            // Sums the absolute axes, so horizontal 1 and vertical -0.5 give 1.5. The clamp only
            // caps the sum at maxTurnSpeed.
            turnSpeed = Mathf.Clamp(total, 0f, maxTurnSpeed);

            // turnSpeed is never negative, so with animRotation starting at 0 the first branch is
            // taken and animRotation stays turnSpeed / 100.
            animRotation = animRotation >= 0 ? turnSpeed * 0.01f : turnSpeed * -0.01f;
        }

        void HandleJumping()
        {
            // Pulls jumpSpeed down by 20 per second every frame, even while grounded, so it drifts
            // negative when standing.
            jumpSpeed -= 20f * Time.deltaTime;

            if (characterController.isGrounded)
            {
                if (Input.GetButtonDown("Jump"))
                {
                    // Because jumpSpeed has been falling, the clamp lifts it to at least
                    // initialJumpSpeed, turning -3 into 5.
                    jumpSpeed = Mathf.Clamp(jumpSpeed, initialJumpSpeed, maxJumpSpeed);
                    groundState = GroundState.Jumping;
                }
                else if (groundState != GroundState.Grounded)
                {
                    // land
                    jumpSpeed = 0f;
                    groundState = GroundState.Grounded;
                }
            }
            else
            {
                // In the air, the state follows the sign of jumpSpeed: rising counts as Jumping,
                // sinking as Falling.
                groundState = jumpSpeed < 0 ? GroundState.Falling : GroundState.Jumping;
            }
        }

        void HandleMove()
        {
            Transform transform = this.transform;

            direction = new Vector3(horizontal, 0, vertical).normalized;

            // Uses 100 per unit on the ground and 88 in the air. With direction (1,0,0) and a
            // multiplier of 1, x is 100 or 88. direction.y is always 0 here.
            velocity = groundState == GroundState.Grounded
                ? new Vector3Int(Mathf.RoundToInt(direction.x * (moveSpeedMultiplier * 100f)), 0, Mathf.RoundToInt(direction.z * (moveSpeedMultiplier * 100f)))
                : new Vector3Int(Mathf.RoundToInt(direction.x * (moveSpeedMultiplier * 88f)), Mathf.RoundToInt(direction.y * (moveSpeedMultiplier * 88f)), Mathf.RoundToInt(direction.z * (moveSpeedMultiplier * 88f)));


            // Scaled by 100 and later by 0.01, so velocity.x 100 moves 1 unit per second and
            // jumpSpeed 5 rises 5 units per second.
            Vector3 move = new Vector3Int(velocity.x, Mathf.RoundToInt(jumpSpeed * 100), velocity.z);
            characterController.Move(move * 0.01f * Time.deltaTime);

            // With no input, returning early keeps the current facing instead of looking along a
            // zero vector.
            if (direction == Vector3.zero) return;
            Quaternion rotation = Quaternion.RotateTowards(transform.rotation, Quaternion.LookRotation(direction, Vector3.up), animRotation * turnSpeed * Time.deltaTime);
            // Keeps only the yaw so the character stays upright.
            transform.rotation = Quaternion.Euler(0f, rotation.eulerAngles.y, 0f);
        }
    }
}
