/*
 * Mirror NetworkBehaviour that only holds four public references, serialized for the Unity
 * Inspector, and no logic.
 */
using UnityEngine;

namespace Mirror.Examples.CharacterSelection
{
    public class SceneCamera : NetworkBehaviour
    {
        public CharacterSelection characterSelection;
        public Transform cameraTarget;
        public SceneReferencer sceneReferencer;
        public Transform cameraObj;
    }
}
