using System;
using UnityEngine;

namespace Mirror.Examples.CCU
{
    public class Monster : NetworkBehaviour
    {
        public float speed = 5;
        /// <summary>
        /// Chance checked once per idle frame, so the move rate depends on frame rate. 0 never
        /// moves, and 1 leaves every idle frame.
        /// </summary>
        public float movementProbability = 0.05f;
        /// <summary>
        /// Upper bound only. A random fraction of it scales a point inside a unit sphere, so 5 *
        /// 0.5 * 0.6 gives a 1.5 step.
        /// </summary>
        public float movementDistance = 5;

        bool moving;
        Vector3 start;
        Vector3 destination;
        Transform tf;

        public override void OnStartServer()
        {
            // Assigned only when the server starts: the server moves the monster, a client shows
            // where it went.
            tf = gameObject.transform;
        }

        [ServerCallback]
        void Update()
        {
            if (moving)
            {
                // Determine if we need to move anymore
                if ((transform.position - destination).sqrMagnitude > 0.01f)
                {
                    // MoveTowards never overshoots the destination, so the tolerance check always
                    // ends the move.
                    tf.position = Vector3.MoveTowards(tf.position, destination, speed * Time.deltaTime);
                }
                // Within Tolerance! we seem to have arrived!
                else
                {
                    moving = false;
                }

                // No new destination is picked while a move is still in progress.
                return;
            }

            // Determine if we are going to move at all
            if (UnityEngine.Random.value > movementProbability) return;

            moving = true;

            // Determine a new point to move to
            start = tf.position;

            // Pick a random distance
            float distance = UnityEngine.Random.value * movementDistance;

            // Calculate random direction to travel
            Vector3 randomDirection = (UnityEngine.Random.insideUnitSphere * distance);

            // Dont go up or down
            randomDirection.y = 0;

            // This calculates the final point to move the transform to
            destination = new Vector3(start.x + randomDirection.x, start.y, start.z + randomDirection.z);
        }
    }
}
