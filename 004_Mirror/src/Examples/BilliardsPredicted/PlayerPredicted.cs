/*
 * Sends a player's drag on the predicted table to the server, which pushes the white ball with
 * that force; the ball is looked up once in Awake.
 */
using UnityEngine;

namespace Mirror.Examples.BilliardsPredicted
{
    public class PlayerPredicted : NetworkBehaviour
    {
        public WhiteBallPredicted whiteBall;

        [ClientCallback]
        void Awake() => whiteBall = FindObjectOfType<WhiteBallPredicted>();

        void ApplyForceToWhite(Vector3 value)
        {
            CmdApplyForce(value);
        }

        public void OnDraggedBall(Vector3 moveDirection)
        {
            if (IsValidMove(moveDirection))
            {
                ApplyForceToWhite(moveDirection);
            }
        }

        bool IsValidMove(Vector3 moveDirection)
        {
            return true;
        }

        /// <summary>
        /// Runs on the server, using the drag vector sent by the client that called it.
        /// </summary>
        [Command]
        void CmdApplyForce(Vector3 value)
        {
            whiteBall.ApplyForce(value);
        }
    }
}
