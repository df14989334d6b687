using UnityEngine;

namespace Mirror.Examples.Pong
{
    public class Ball : NetworkBehaviour
    {
        /// <summary>
        /// A racket bounce normalizes the direction, so the ball always leaves a racket at this
        /// speed.
        /// </summary>
        public float speed = 30f;
        public Rigidbody2D rigidbody2d;

        /// <summary>
        /// Runs only on the server, so the serve happens once and always heads right.
        /// </summary>
        public override void OnStartServer()
        {
            // serve the ball from the server
            rigidbody2d.velocity = Vector2.right * speed;
        }

        /// <summary>
        /// Ball height above the racket's center over racket height: 1 above the center of a 4-high
        /// racket gives 0.25. racketHeight must be nonzero.
        /// </summary>
        float HitFactor(Vector2 pos, Vector2 racketPos, float racketHeight)
        {
            // ascii art:
            // ||  1 <- at the top of the racket
            // ||
            // ||  0 <- at the middle of the racket
            // ||
            // || -1 <- at the bottom of the racket
            return (pos.y - racketPos.y) / racketHeight;
        }

        // only the server is allowed to be real physics. clients will be kept in
        // sync by the NetworkTransform.
        // => OnCollisionEnter only works on the server.
        [ServerCallback]
        void OnCollisionEnter2D(Collision2D col)
        {
            // Note: 'col' holds the collision information. If the
            // Ball collided with a racket, then:
            //   col.gameObject is the racket
            //   col.transform.position is the racket's position
            //   col.collider is the racket's collider

            // did we hit a racket? then we need to calculate the hit factor
            if (col.collider.GetComponent<Racket>())
            {
                // calculate new direction
                float y = HitFactor(transform.position,
                                    col.transform.position,
                                    col.collider.bounds.size.y);

                // calculate new direction, make sure it is normalized
                Vector2 dir = new Vector2(transform.position.x < col.transform.position.x ? -1 : 1, y).normalized;

                // set velocity with dir * speed
                rigidbody2d.velocity = dir * speed;
            }
        }
    }
}
