/*
 * Defines fixed-layout structs for match data, with each field placed at a set byte offset.
 */
using System;
using System.Runtime.InteropServices;

namespace Mirror.Examples.MultipleMatch
{
    [StructLayout(LayoutKind.Explicit)]
    public struct ServerMatchMessage
    {
        [FieldOffset(0)]
        public ServerMatchOperation serverMatchOperation;

        [FieldOffset(4)]
        public Guid matchId;
    }

    [Serializable]
    [StructLayout(LayoutKind.Explicit)]
    public struct MatchInfo
    {
        [FieldOffset(0)]
        public Guid matchId;

        /// <summary>
        /// The Guid above fills bytes 0 to 15, so the two byte counts sit at offsets 16 and 17.
        /// </summary>
        [FieldOffset(16)]
        public byte players;

        [FieldOffset(17)]
        public byte maxPlayers;
    }

    [Serializable]
    [StructLayout(LayoutKind.Explicit)]
    public struct PlayerInfo
    {
        [FieldOffset(0)]
        public int playerIndex;

        [FieldOffset(4)]
        public bool ready;

        /// <summary>
        /// The id starts at offset 8, after the 4-byte index and the bool at offset 4.
        /// </summary>
        [FieldOffset(8)]
        public Guid matchId;
    }

    [Serializable]
    [StructLayout(LayoutKind.Explicit)]
    public struct MatchPlayerData
    {
        [FieldOffset(0)]
        public int playerIndex;

        [FieldOffset(4)]
        public int wins;

        [FieldOffset(8)]
        public CellValue currentScore;
    }
}
