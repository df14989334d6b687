// Keeps UI oriented towards player no matter what. often used for player
// name above head.
//
// Note: you can also use a billboard script for this.
//
// Note: you may also take the 'parent' into account with localPosition and
// forward etc., but in this case we want it simple, and always want to face
// forward without parent influence.
using UnityEngine;

namespace Mirror.Examples.Common
{
/// <summary>
/// Only the camera's yaw is copied, with pitch and roll kept at zero, so the label stays upright
/// while turning with the camera.
/// </summary>
public class FaceCamera : MonoBehaviour
{
    // in LateUpdate so that all position updates are finished
    void LateUpdate()
    {
        // unity rotation is quaternion, but Euler angles are simpler to use
        transform.rotation = Quaternion.Euler(0, Camera.main.transform.eulerAngles.y, 0);
    }
}
}
