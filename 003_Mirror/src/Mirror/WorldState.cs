using UnityEngine;

namespace Mirror
{
    public struct PlayerEnteredWorld : NetworkMessage
    {
        // Message for when a player enters the world.
        public int playerID;
    }
    /// <summary>
    /// Payload is opaque bytes; decoding them is left to the receiver.
    /// </summary>
    public struct WorldDataMessage : NetworkMessage
    {
        /// <summary>
        /// May be null or empty; readers must handle both.
        /// </summary>
        public byte[] worldData;
    }
}
