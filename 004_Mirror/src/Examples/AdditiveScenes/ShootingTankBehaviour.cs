/*
 * Holds tank state only: a synced rotation, its NetworkAnimator reference and a turn speed.
 */
using UnityEngine;

namespace Mirror.Examples.AdditiveScenes
{
    public class ShootingTankBehaviour : NetworkBehaviour
    {
        [SyncVar] public Quaternion rotation;
        public NetworkAnimator networkAnimator;
        public float turnSpeed = 5;
    }
}
