// CellValue: a player's score, a plain enum that MatchPlayerData (Types.cs) holds and the generated
// reader reads by value.

namespace Mirror.Examples.MultipleMatch
{
    /// <summary>A player's score in a match.</summary>
    public enum CellValue : ushort { None }
}
