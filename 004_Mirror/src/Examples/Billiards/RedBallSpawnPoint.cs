// RedBallSpawnPoint: where a pocketed red ball comes back; RedBall starts the respawn when it
// reaches a pocket.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Mirror.Examples.Billiards
{
    /// <summary>A place on the table; a pocketed red ball is put back at the first one after respawnDelay seconds, at rest.</summary>
    public class RedBallSpawnPoint : MonoBehaviour
    {
        static readonly List<RedBallSpawnPoint> points = new();
        public float respawnDelay = 1;

        void OnEnable() => points.Add(this);
        void OnDisable() => points.Remove(this);

        public static void StartRespawnRedBall(RedBall ball)
        {
            if (points.Count == 0) { Debug.LogWarning("No RedBallSpawnPoint in the scene: the red ball stays pocketed"); return; }
            points[0].StartCoroutine(points[0].Respawn(ball));
        }

        IEnumerator Respawn(RedBall ball)
        {
            yield return new WaitForSeconds(respawnDelay);
            if (ball == null) yield break;
            if (ball.TryGetComponent(out Rigidbody body)) body.Sleep();
            ball.transform.position = transform.position;
        }
    }
}
