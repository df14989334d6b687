/*
 * Hands the local player the scene's main camera on start and drops that reference on stop,
 * disable, destroy or quit.
 */
using UnityEngine;

namespace Mirror.Examples.Common
{
    public class PlayerCamera : NetworkBehaviour
    {
        public Camera mainCam;
        public Vector3 offset;
        public Vector3 rotation;

        /// <summary>
        /// Replaces any Inspector value with the world position the object has in Awake.
        /// </summary>
        void Awake() => offset = transform.position;

        public override void OnStartLocalPlayer()
        {
            mainCam = Camera.main;
            mainCam.farClipPlane = 500;
        }

        void OnApplicationQuit() => ReleaseCamera();

        public override void OnStopLocalPlayer() => ReleaseCamera();
        void OnDisable() => ReleaseCamera();

        void OnDestroy() => ReleaseCamera();

        void ReleaseCamera()
        {
            // Objects without authority keep their reference.
            if (hasAuthority && mainCam != null)
            {
                mainCam = null;
            }
        }
    }
}
