// 004's own classes that nothing in the tree defines, as MultipleAdditiveScenes and NetworkRoom call
// them: the player a reward looks for, the other half of the reward Spawner (the pool's setup, with
// the client's spawn/unspawn handlers, and the server's spawn of a reward), and the reward's colour
// (a wrapper of the game's Mirror.Examples.dll object, as the rewards hold it).
using System;
using Il2CppInterop.Runtime;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Mirror.Examples.MultipleAdditiveScenes
{
    /// <summary>The player's object in a match scene: what a Reward recognises when it is touched.</summary>
    public class Player : NetworkBehaviour
    {
    }

    public static partial class Spawner
    {
        /// <summary>
        /// Sets up the pool for <paramref name="rewardPrefab"/> (as NetworkRoom's Spawner does): clients take
        /// spawned rewards from it and give them back on unspawn.
        /// </summary>
        internal static void InitializePool(GameObject rewardPrefab, byte size)
        {
            prefab = rewardPrefab;
            poolSize = size;
            NetworkClient.RegisterPrefab(prefab, SpawnHandler, UnspawnHandler);
            ClearPool();
        }

        /// <summary>On the server, a reward from the pool at a random place in the (active) scene, spawned to its clients.</summary>
        internal static void SpawnReward(Scene scene)
        {
            if (!NetworkServer.active) return;
            var position = new Vector3(UnityEngine.Random.Range(-19, 20), 1, UnityEngine.Random.Range(-19, 20));
            NetworkServer.Spawn(Get(position, Quaternion.identity));
        }
    }
}

namespace Mirror.Examples.Common
{
    /// <summary>A reward's colour; claiming the reward gives it to the player (in the game's native code).</summary>
    public class RandomColor : NetworkBehaviour
    {
        static readonly IntPtr NativeMethodInfoPtr_ChangePlayerColor;

        static RandomColor()
        {
            Il2CppClassPointerStore<RandomColor>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.Common", "RandomColor");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<RandomColor>.NativeClassPtr);
            NativeMethodInfoPtr_ChangePlayerColor = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<RandomColor>.NativeClassPtr, false, "ChangePlayerColor", "System.Void");
        }

        public RandomColor(IntPtr pointer) : base(pointer) { }
        public RandomColor() { }

        public unsafe void ChangePlayerColor()
        {
            IntPtr exc;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ChangePlayerColor, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
    }
}
