// PlayerScene: the player's scene loader, which ZoneHandler calls when a player enters or leaves a
// zone.
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Mirror.Examples.AdditiveScenes
{
    /// <summary>On the player: the local player's instance loads and unloads the zones' sub-scenes additively.</summary>
    public class PlayerScene : NetworkBehaviour
    {
        public static PlayerScene instance;

        public override void OnStartLocalPlayer() => instance = this;
        public override void OnStopLocalPlayer() { if (instance == this) instance = null; }

        public void LoadAdditive(string sceneName)
        {
            if (!SceneManager.GetSceneByName(sceneName).IsValid())
                SceneManager.LoadSceneAsync(sceneName, new LoadSceneParameters { loadSceneMode = LoadSceneMode.Additive });
        }

        public void UnloadAdditive(string sceneName)
        {
            if (SceneManager.GetSceneByName(sceneName).IsValid())
                SceneManager.UnloadSceneAsync(sceneName);
        }
    }
}
