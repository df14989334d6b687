using UnityEngine;

namespace Mirror.Examples.Benchmark
{
    public class PlayerMovement : NetworkBehaviour
    {
        public float speed;

        // called on clients when the object is spawned
        public override void OnStartClient()
        {
            base.OnStartClient();
        }

        // called on the server when the object is spawned
        public override void OnStartServer()
        {
            base.OnStartServer();
        }

        /// <summary>
        /// ClientCallback skips this on a server-only instance; the isLocalPlayer check then keeps
        /// remote avatars from reading this machine's keyboard.
        /// </summary>
        [ClientCallback]
        void Update()
        {
            // only the local player is moved by input
            if (!isLocalPlayer) return;

            // apply WASD input to velocity
            // => new Vector3 to avoid Vector2 confusion with xz
            Vector3 input = new Vector3(UnityEngine.Input.GetAxis("Horizontal"), 0f, UnityEngine.Input.GetAxis("Vertical"));
            // normalize so we don't move faster diagonally, and apply speed
            Vector3 dir = (input.magnitude > 1) ? input.normalized : input;
            // Scaling by deltaTime makes speed units per second, independent of frame rate.
            transform.position += dir * Time.deltaTime * speed;
        }
    }
}
