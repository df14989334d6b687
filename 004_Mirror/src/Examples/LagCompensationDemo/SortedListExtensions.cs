// SortedListExtensions: the sorted insert ClientCube uses to buffer the snapshots it receives.
using System.Collections.Generic;
namespace Mirror.Examples.LagCompensationDemo
{
    public static class SortedListExtensions
    {
        /// <summary>Inserts by key unless a value with that key is already there.</summary>
        public static void SmartInsert<T>(this SortedList<double, T> list, double key, T value)
        {
            if (!list.ContainsKey(key)) list.Add(key, value);
        }
    }
}
