/*
 * Randomly moves the local player's transform for an idle benchmark. Once it becomes the local
 * player, AutoMove runs every 0.01 seconds and occasionally picks a new start and a nearby
 * destination, and Update eases the transform toward them each frame. Escape, Space, Return or a
 * left click stops the timer and pins both targets in place.
 */
using UnityEngine;

namespace Mirror.Examples.BenchmarkIdle
{
    public class Player : NetworkBehaviour
    {
        public bool autoMove = true;
        public float autoSpeed = 1;
        /// <summary>
        /// Chance per 0.01-second decision; 100 decisions a second at 0.005 gives about one new
        /// destination every 2 seconds.
        /// </summary>
        public float movementProbability = 0.005f; // 0.5%
        public float movementDistance = 0.1f;

        // manual
        public bool moving;
        public Vector3 start;
        public Vector3 destination;
        public float manualSpeed = 1;

        // components
        public Transform tf;

        public override void OnStartLocalPlayer()
        {
            // start moving after 1 second, then decide every 0.01 seconds
            InvokeRepeating(nameof(AutoMove), 1, 0.01f);
        }

        // random movement. random chance to move this decision.
        void AutoMove()
        {
            // only move occasionally.
            if (UnityEngine.Random.value < movementProbability)
            {
                // A coin flip that only ManualMove reads; false sends the transform back toward
                // start.
                moving = UnityEngine.Random.value < 0.5f;

                // capture current position
                start = tf.position;

                // random position
                destination = start + UnityEngine.Random.insideUnitSphere * movementDistance;
            }
        }

        void ManualMove()
        {
            if (moving)
            {
                // Each frame closes manualSpeed times deltaTime of the remaining gap, about 1.7
                // percent at speed 1 and 60 fps.
                tf.position = Vector3.Lerp(tf.position, destination, manualSpeed * Time.deltaTime);
                if (tf.position == destination)
                    moving = false;
            }
            else
            {
                tf.position = Vector3.Lerp(tf.position, start, manualSpeed * Time.deltaTime);
            }
        }

        static bool Interrupted() =>
            Input.GetKeyDown(KeyCode.Escape) ||
            Input.GetKeyDown(KeyCode.Space) ||
            Input.GetKeyDown(KeyCode.Return) ||
            Input.GetMouseButtonDown(0);

        private void Update()
        {
            if (!isLocalPlayer)
                return;

            if (Interrupted())
            {
                CancelInvoke(nameof(AutoMove));
                // force stop moving on next update
                start = tf.position;
                // With both targets at the current position, either movement mode holds still from
                // the next frame.
                destination = tf.position;
            }

            if (autoMove)
            {
                // AutoMove gets called in 0.01 intervals by InvokeRepeating
                tf.position = Vector3.Lerp(tf.position, destination, autoSpeed * Time.deltaTime);
            }
            else
            {
                ManualMove();
            }
        }
    }
}
