using UnityEngine;

namespace Mirror.Examples.Billiards
{
    public class RedBall : NetworkBehaviour
    {
        /// <summary>
        /// Runs only on the server; any trigger contact starts a respawn before the ball is moved
        /// away.
        /// </summary>
        [ServerCallback]
        void OnTriggerEnter(Collider other)
        {
            RedBallSpawnPoint.StartRespawnRedBall(this);

            // hide the ball since the server is authoritative it will replicate to
            // all clients
            transform.position = new Vector3(0, -5000, 0);
        }
    }
}
