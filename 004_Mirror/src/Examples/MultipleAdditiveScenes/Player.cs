// Player: the player's object in a match scene, which Reward looks for when it is touched.

namespace Mirror.Examples.MultipleAdditiveScenes
{
    /// <summary>The player's object in a match scene: what a Reward recognises when it is touched.</summary>
    public class Player : NetworkBehaviour
    {
    }
}
