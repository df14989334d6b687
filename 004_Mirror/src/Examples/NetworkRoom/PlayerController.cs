using UnityEngine;


namespace Mirror.Examples.NetworkRoom
{
	/// <summary>
	/// This is a basic controller, which handles move and jump.
	/// </summary>
	public class PlayerController : NetworkBehaviour
	{
		#region Unity Callbacks

		/// <summary>
		/// A disabled controller keeps Move from running on scene objects before Update turns it
		/// on.
		/// </summary>
		protected override void OnValidate()
		{
			base.OnValidate();
			// make sure scene object is disabled before user presses Play
			if (isSceneObject && characterController != null)
				characterController.enabled = false;
		}

		public override void OnStartAuthority()
		{
			// Avoids defaulting to 'Floating' state
			animVelocity = moveSpeedMultiplier;
		}

		/// <summary>
		/// Clearing the input state means a later regain of authority does not start from the last
		/// direction.
		/// </summary>
		public override void OnStopAuthority()
		{
			direction = Vector3.zero;
			velocity = Vector3Int.zero;
		}

		void Update()
		{
			if (!isOwned) return;

			// The controller is turned on only here, for the owning client, so objects without
			// authority never move through it.
			if (!characterController.enabled)
				characterController.enabled = true;

			HandleTurning();
			HandleJumping();
			HandleMove();
		}
		#endregion

		#region Movement

		[Header("Movement Settings")]
		public CharacterController characterController;

		[Tooltip("Animation velocity multiplier")]
		public float moveSpeedMultiplier = 5f;

		/// <summary>maxTurnSpeed is the turn circle for a given direction</summary>
		[Tooltip("Degrees to Turn in a Second")]
		public float maxTurnSpeed = 1200f;

		/// <summary>turnDelta is the rate of turn speed gain, higher delta equals faster gain</summary>
		[Tooltip("How fast turn Speed is gained")]
		public float turnDelta = 800f;

		/// <summary>Used to tweak starting speed of jump</summary>
		[Header("Jumping Settings")]
		[Tooltip("Initial Jump speed")]
		public float initialJumpSpeed = 10;

		/// <summary>maxJumpSpeed is the terminal velocity, used to stop acceleration of falling speed</summary>
		[Tooltip("Max Jump speed")]
		public float maxJumpSpeed = 1000f;

		/// <summary>jumpDelta is the rate jump acceleration / deceleration, higher is faster</summary>
		[Tooltip("How fast Jump Speed is gained/lost")]
		public float jumpDelta = 290f;

		/// <summary>Current Ground State of Player</summary>
		[Header("Diagnostics")]
		public GroundState groundState = GroundState.Falling;

		//WASD Input
		[Tooltip("Horizontal Input")]
		public float horizontal;

		[Tooltip("Vertical Input")]
		public float vertical;

		/// <summary>velocity for Turning speed- degrees per second</summary>
		[Tooltip("Current Turn Speed")]
		public float turnSpeed;

		/// <summary>velocity for Jump Speed -- increases over time until at terminal speed</summary>
		[Tooltip("Current JumpSpeed")]
		public float jumpSpeed;

		/// <summary>animVelocity is a smoothed value of the movement speed</summary>
		[Tooltip("AnimVelocity that syncs forward/backward sense")]
		public float animVelocity;

		/// <summary>animRotation is the velocity of Camera on Y Axis, used to sync animation -1 mean left turn, +1 mean right turn</summary>
		[Tooltip("AnimRotation that syncs camera turning left or right")]
		public float animRotation;

		/// <summary>velocity is a Vector3Int of input velocity ~each axis will be -1, 0, or 1</summary>
		[Tooltip("Velocity of Camera on X/Z Axes")]
		public Vector3Int velocity = Vector3Int.zero;

		/// <summary>direction is used to store the Vector3 direction to move Character</summary>
		[Tooltip("Direction character should move based on input")]
		public Vector3 direction = Vector3.zero;

		/// <summary>Active Ground state</summary>
		public enum GroundState : byte
		{
			Jumping,
			Falling,
			Grounded
		}

		/// <summary>
		/// Turning is computed before HandleMove, so it uses the direction stored on the previous
		/// frame.
		/// </summary>
		void HandleTurning()
		{
			// ongoing turn left/right speed, absolute -1 -> 1, max speed is reached when large delta is sustained for ~2 turns
			turnSpeed = Mathf.MoveTowards(turnSpeed, vertical == 0f ? -direction.x : Vector3.SignedAngle(direction, transform.forward, Vector3.up) * vertical, turnDelta * Time.deltaTime) / maxTurnSpeed;

			//turning animation
			animRotation = Mathf.MoveTowards(animRotation, turnSpeed, 0.5f * Time.deltaTime);
		}

		void HandleJumping()
		{
			// HandleMove sets Grounded when the gravity move lands, and Grounded resets jumpSpeed.
			if (groundState == GroundState.Grounded)
			{
				jumpSpeed = 0f;
			}
			else
			{
				// Outside Grounded, jumpSpeed decays toward zero at jumpDelta per second.
				jumpSpeed = Mathf.MoveTowards(jumpSpeed, 0f, jumpDelta * Time.deltaTime);
				// While jumpSpeed is positive this reports Jumping; at zero it reports Falling.
				groundState = (jumpSpeed > 0f) ? GroundState.Jumping : GroundState.Falling;
			}
		}

		void HandleMove()
		{
			//velocity keyboard
			velocity.x = (horizontal > 0f || horizontal < 0f) ? (int)horizontal : 0;
			// Casting truncates, so only inputs of magnitude 1 or more count; an input of 0.7
			// gives 0 on that axis.
			velocity.z = (vertical > 0f || vertical < 0f) ? (int)vertical : 0;

			//direction
			direction = (velocity.x + velocity.z) != 0 ? transform.forward : Camera.main.transform.forward;
			if (velocity == Vector3Int.zero) direction = Vector3.zero;

			//move

			// prevent moving faster when walking diagonal
			if (velocity.x != 0 && velocity.z != 0) moveSpeedMultiplier = 2.45f;
			else moveSpeedMultiplier = 3.5f;

			// Speed is sign(multiplier) × 2.8284 × multiplier, so a multiplier of 3.5 gives about
			// 9.9 units per second and 2.45 gives about 6.9.
			characterController.Move(Mathf.Sign(moveSpeedMultiplier) * 2.8284f * moveSpeedMultiplier * direction * Time.deltaTime);


			//move Gravity
			bool landed = (characterController.Move(Physics.gravity * 7f * Time.deltaTime) & CollisionFlags.Below) != 0;
			if (groundState != GroundState.Jumping)
				groundState = landed ? GroundState.Grounded : GroundState.Falling;

			//move jump
			var jump = new Vector3
			{
				y = jumpSpeed
			};

			// Jump, gravity and walking are three separate Move calls each frame, so each one is
			// resolved against collisions on its own.
			characterController.Move(jump * Time.deltaTime);

			//animation based on input direction
			animVelocity = Mathf.MoveTowards(animVelocity, moveSpeedMultiplier, 0.5f * Time.deltaTime);
		}
		#endregion
	}
}
