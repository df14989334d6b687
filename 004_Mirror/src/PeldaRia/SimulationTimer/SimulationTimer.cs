/*
 * Holds a countdown as an absolute deadline on Mirror's NetworkTime clock, and every query
 * compares that deadline with the current network time.
 */
using System.Runtime.InteropServices;
using Mirror;

namespace PeldaRia.SimulationTimer
{
    [StructLayout(LayoutKind.Explicit)]
    public struct SimulationTimer
    {
        [FieldOffset(0)] public float _targetTime;

        public static SimulationTimer None => new SimulationTimer { _targetTime = 0 };
        public float TargetTime => _targetTime;

        public static SimulationTimer CreateFromSeconds(float seconds)
        {
            // The deadline is now plus seconds, so 3 seconds at time 10 gives 13.
            return new SimulationTimer { _targetTime = seconds + (float)NetworkTime.time };
        }

        public bool IsRunning => _targetTime > NetworkTime.time;

        public bool IsExpired()
        {
            return _targetTime < NetworkTime.time;
        }

        public bool IsExpiredOrNotRunning()
        {
            return IsExpired() || !IsRunning;
        }

        /// <summary>
        /// Goes negative after the deadline: a deadline of 13 at time 15 gives -2.
        /// </summary>
        public float RemainingSeconds => (float)(_targetTime - NetworkTime.time);
    }
}
