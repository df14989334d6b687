using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Mirror.Examples.MultipleAdditiveScenes
{
    public static partial class Spawner
    {
        [Client]
        static GameObject CreateNew()
        {
            GameObject instance = GameObject.Instantiate(prefab);
            // The counter is incremented first, so numbering starts at 1, padded to two digits,
            // e.g. the third instance is named "<prefab> 03".
            instance.name = $"{prefab.name} {++counter:00}";
            // Instances start inactive; Get activates them when handed out.
            instance.SetActive(false);
            return instance;
        }

        [Client]
        static GameObject Get(Vector3 position, Quaternion rotation)
        {
            GameObject next = pool.Get();
            next.transform.position = position;
            next.transform.rotation = rotation;
            next.SetActive(true);
            return next;
        }

        internal static void InitialSpawn(Scene scene)
        {
            // Each reward goes through DelayedSpawn, so it waits the same delay before
            // appearing in the scene.
            for (int i = 0; i < poolSize; ++i)
                _ = DelayedSpawn(scene);
        }

        internal static async void RecycleReward(GameObject reward)
        {
            // The scene is read before awaiting, so the delay uses the scene the reward was in at
            // that moment.
            await DelayedSpawn(reward.scene);
            reward.SetActive(false);
            pool.Recycle(reward);
        }

        static async Task DelayedSpawn(Scene scene)
        {
            await Task.Delay(750);

            // The scene may have been unloaded while waiting,
            // so check it before spawning anything into it.
            if (!scene.IsValid())
                return;

            // Remember the active scene so it can be restored after spawning.
            Scene activeScene = SceneManager.GetActiveScene();

            // When we spawn a reward, we need to make sure the scene is active
            // at that moment so that the object gets spawned in that scene.
            _ = SceneManager.SetActiveScene(scene);

            SpawnReward(scene);

            // Switch back to the scene that was active before.
            _ = SceneManager.SetActiveScene(activeScene);
        }
    }
}
