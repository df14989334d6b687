using System.Runtime.CompilerServices;
using Mirror;
using UnityEngine;

/* Performance extensions for enum flags. you can use these instead of
   the default HasFlag, which boxes ints =) 
   see also: https://stackoverflow.com/questions/20236840/how-do-you-check-that-a-number-contains-a-specific-bit-flag */
public static class FlagExtensionsGenerated
{
    /// <summary>
    /// All bits of flag must be set; an empty flag always returns true, since value &amp; 0 equals
    /// 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool HasFlagNonAlloc(this Changed value, Changed flag)
    {
        return ((value & flag) == flag);
    }
    /// <summary>
    /// True if at least one bit overlaps; an empty flags value always returns false.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool HasAnyFlag(this Changed value, Changed flags)
    {
        return ((value & flags) != 0);
    }
}
