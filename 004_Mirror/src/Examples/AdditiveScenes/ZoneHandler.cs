/*
 * Loads a subscene additively when a collider with a PlayerScene enters this trigger, and unloads
 * it on exit.
 */
using UnityEngine;

namespace Mirror.Examples.AdditiveScenes
{
    public class ZoneHandler : MonoBehaviour
    {
        // subscene to load
        public string subScene;

        // Called by zone's Collider
        void OnTriggerEnter(Collider other)
        {
            PlayerScene scene = other.GetComponent<PlayerScene>();
            if (scene != null)
            {
                // The component found only gates the call; loading goes through the shared static
                // instance.
                PlayerScene.instance.LoadAdditive(subScene);
            }
        }

        void OnTriggerExit(Collider other)
        {
            PlayerScene scene = other.GetComponent<PlayerScene>();
            if (scene != null)
            {
                PlayerScene.instance.UnloadAdditive(subScene);
            }
        }
    }
}
