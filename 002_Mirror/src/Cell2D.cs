/*
 * Value struct of two readonly int coordinates at fixed byte offsets.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;

namespace Mirror
{
    /// <summary>
    /// Fixed offsets make the struct eight bytes, with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct Cell2D
    {
        [FieldOffset(0)] public readonly int q;
        [FieldOffset(4)] public readonly int r;
    }
}
