/*
 * Value struct of three readonly int coordinates, q, r and layer, at fixed byte offsets.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;

namespace Mirror
{
    [StructLayout(LayoutKind.Explicit)]
    public struct Cell3D
    {
        [FieldOffset(0)] public readonly int q;
        [FieldOffset(4)] public readonly int r;
        /// <summary>
        /// Its first eight bytes match the layout of Cell2D.
        /// </summary>
        [FieldOffset(8)] public readonly int layer;
    }
}
