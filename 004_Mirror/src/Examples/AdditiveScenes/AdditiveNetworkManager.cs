// Custom NetworkManager that simply assigns the correct scene name in Inspector
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Mirror.Examples.AdditiveScenes
{
    [AddComponentMenu("")]
    public class AdditiveNetworkManager : NetworkManager
    {
        /// <summary>
        /// OnStartServer reads index 0 as the online scene, so this array must hold at least one
        /// entry before the server starts.
        /// </summary>
        [Header("Additive Scenes - First is start scene")]
        [Scene]
        public string[] subScenes = new string[0];

        [Header("Zone Container; Active when server running")]
        public GameObject Zone;

        /// <summary>
        /// This is called on the server when the server is started - including when a host is started.
        /// </summary>
        public override void OnStartServer()
        {
            // Set access to zone objects visible to server only
            Zone.SetActive(true);

            // server scene is already loaded when server starts
            // but we don't want it to send client to the default "onlineScene",
            // that is the first scene in the subScenes list.
            onlineScene = subScenes[0];

            // load all subscenes additively
            StartCoroutine(LoadSubScenes());
        }

        /// <summary>
        /// This is only used to unload all subscenes from the server
        /// when the server stops.
        /// </summary>
        public override void OnStopServer()
        {
            // Hide zone objects from clients that connect later
            Zone.SetActive(false);

            // unload all subscenes
            StartCoroutine(UnloadScenes());
        }

        /// <summary>
        /// This is only used to reset the Mirror static variable
        /// isLoadingScene which is used in network scene loading.
        /// The value persists between sessions if you don't stop the
        /// Unity Editor / Unity Application between sessions.
        /// </summary>
        public override void OnStopClient()
        {
            // Clearing the flag here means a later client session in the same process does not
            // start with a loading state left over from the previous one.
            NetworkClient.isLoadingScene = false;
        }

        /// <summary>
        /// Each scene is awaited before the next starts, so subscenes load one at a time in list
        /// order. An empty list loads nothing.
        /// </summary>
        IEnumerator LoadSubScenes()
        {
            // additively load all subscenes
            foreach (string subScene in subScenes)
                yield return SceneManager.LoadSceneAsync(subScene, new LoadSceneParameters { loadSceneMode = LoadSceneMode.Additive });
        }

        /// <summary>
        /// Unloads in list order, one at a time. This runs as a coroutine on this component, so it
        /// only proceeds while the component stays active.
        /// </summary>
        IEnumerator UnloadScenes()
        {
            // unload every subscene in the list
            foreach (string subScene in subScenes)
                yield return SceneManager.UnloadSceneAsync(subScene);
        }
    }
}
