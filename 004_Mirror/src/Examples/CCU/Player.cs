/*
 * Declares a Mirror NetworkBehaviour that holds only public fields and has no methods of its own.
 */
using UnityEngine;

namespace Mirror.Examples.CCU
{
    public class Player : NetworkBehaviour
    {
        /// <summary>
        /// Unity serializes these public fields, so values set in the Inspector persist.
        /// </summary>
        public Vector3 cameraOffset;

        public bool autoMove;

        public float autoSpeed;

        public float movementProbability;

        public float movementDistance;

        public bool moving;

        public Vector3 start;

        public Vector3 destination;

        public float manualSpeed;

        public Transform tf;
    }
}
