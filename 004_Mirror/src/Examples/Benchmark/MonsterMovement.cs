using UnityEngine;

namespace Mirror.Examples.Benchmark
{
    public class MonsterMovement : NetworkBehaviour
    {
        public float speed;
        public float movementProbability;
        public float movementDistance;
        public bool moving = false;
        public Vector3 start;
        public Vector3 destination;
        Vector3 spawnPosition;

        [ServerCallback]
        public override void OnStartServer()
        {
            // remember where the monster was spawned
            start = transform.position;
            spawnPosition = start;
            // Starting with destination equal to start puts the monster within the 0.5 arrival
            // radius, so the first idle frame can roll for movement.
            destination = start;
        }

        [ServerCallback]
        void Update()
        {
            if (moving)
            {
                // handle monster movement on server, sync position to clients
                transform.position = Vector3.MoveTowards(transform.position, destination, Time.deltaTime * speed);
                // Arrival counts at under 0.5 units, not exact equality; with speed 0 the monster
                // never arrives and stays moving.
                if (Vector3.Distance(transform.position, destination) < 0.5f)
                {
                    start = destination;
                    moving = false;
                }
            }
            else
            {
                // when not moving, start wandering with movementProbability
                if (Vector3.Distance(transform.position, destination) < 0.5f)
                    moving = Random.value < movementProbability;

                // choose a random point within 90 degrees to either side of the monster's forward direction
                if (moving)
                {
                    // Random.Range on floats is inclusive, so the new heading is at most 90
                    // degrees either way from forward, never behind.
                    float angle = Random.Range(-90f, 90f);
                    // Rotating forward about the world up axis gives a step of movementDistance,
                    // then the point is held within movementDistance of the spawn point.
                    Vector3 heading = Quaternion.AngleAxis(angle, Vector3.up) * transform.forward;
                    Vector3 newDest = transform.position + heading * movementDistance;
                    newDest = spawnPosition + Vector3.ClampMagnitude(newDest - spawnPosition, movementDistance);
                    transform.rotation = Quaternion.LookRotation(heading);
                    destination = newDest;
                }
            }
        }
    }
}
