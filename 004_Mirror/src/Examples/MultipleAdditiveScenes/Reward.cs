using Mirror.Examples.Common;
using UnityEngine;

namespace Mirror.Examples.MultipleAdditiveScenes
{
    /// <summary>
    /// Reward for this scene is a random color
    /// </summary>
    [DisallowMultipleComponent]
    public class Reward : NetworkBehaviour
    {
        public RandomColor randomColor;

        [ReadOnly, SerializeField]
        bool available;

        // Make sure there is a RandomColor on the Reward!
        // Reset runs when user click Reset in Edit menu, or Add Component
        private void Reset() => randomColor = GetComponent<RandomColor>();

        // Make sure there is a RandomColor on the Reward!
        protected override void OnValidate()
        {
            base.OnValidate();

            // Fills the reference only when empty, keeping one set by hand.
            if (randomColor == null)
                randomColor = GetComponent<RandomColor>();
        }

        // called on server when this networked object spawns
        public override void OnStartServer() => available = true;

        // called on the server when a box triggers this reward
        private void OnTriggerEnter(Collider other)
        {
            // Stays false on clients and until the server spawns this object, so only the server
            // grants the reward.
            if (available)
            {
                // Only a Player can claim it; other colliders leave it available.
                if (other.TryGetComponent(out Player player))
                {
                    // Cleared before the color change and unspawn so that a second trigger
                    // arriving before the object is gone cannot claim the reward again.
                    available = false;
                    randomColor.ChangePlayerColor();
                    // Unspawned, not destroyed: the spawner puts a new reward in the scene after
                    // its delay and takes this one back into its pool.
                    NetworkServer.UnSpawn(gameObject);
                    Spawner.RecycleReward(gameObject);
                }
            }
        }
    }
}
