// Extension members of Grid3D<T> that SpatialHashing3DInterestManagement uses: Add, which Update
// uses to fill the grid at each rebuild, AddRange, GetAt by cell with an enumerator, Clear and
// changed. Grid3D<T> is a sealed wrapper of the native struct, so these members keep the cells on
// the managed side (one table per grid object); the native struct's own members are untouched.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using Il2CppList = Il2CppSystem.Collections.Generic;

namespace Mirror;

public static class Grid3DMembers
{
    private sealed class Cells<T>
    {
        public static readonly ConditionalWeakTable<Grid3D<T>, Cells<T>> Of = new();
        public readonly Dictionary<(int, int, int), Il2CppList.List<T>> at = new();
        public bool changed;
    }

    private static Cells<T> Of<T>(Grid3D<T> grid) => Cells<T>.Of.GetValue(grid, _ => new Cells<T>());

    extension<T>(Grid3D<T> grid)
    {
        /// <summary>Whether entries were added or cleared since the owner last set it false.</summary>
        public bool changed
        {
            get => Of(grid).changed;
            set => Of(grid).changed = value;
        }

        /// <summary>Puts <paramref name="value"/> in the cell at <paramref name="cell"/>.</summary>
        public void Add(Vector3Int cell, T value)
        {
            Cells<T> cells = Of(grid);
            if (!cells.at.TryGetValue((cell.x, cell.y, cell.z), out Il2CppList.List<T> list))
                cells.at[(cell.x, cell.y, cell.z)] = list = new Il2CppList.List<T>();
            list.Add(value);
            cells.changed = true;
        }

        /// <summary>
        /// Adds every entry of the grid to <paramref name="result"/>, as the native GetAt and
        /// GetWithNeighbours fill the HashSet they are given.
        /// </summary>
        public void AddRange(Il2CppList.HashSet<T> result)
        {
            foreach (Il2CppList.List<T> list in Of(grid).at.Values)
                for (Il2CppList.List<T>.Enumerator it = list.GetEnumerator(); it.MoveNext();) result.Add(it.Current);
        }

        /// <summary>Sets <paramref name="it"/> to the entries of one cell (none for an empty cell).</summary>
        public void GetAt((int, int, int) cell, ref Il2CppList.List<T>.Enumerator it)
        {
            it = Of(grid).at.TryGetValue(cell, out Il2CppList.List<T> list) ? list.GetEnumerator() : default;
        }

        /// <summary>Empties every cell.</summary>
        public void Clear()
        {
            Cells<T> cells = Of(grid);
            cells.at.Clear();
            cells.changed = true;
        }
    }
}
