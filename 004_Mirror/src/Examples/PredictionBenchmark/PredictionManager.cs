// PredictionManager: the prediction debug switch, which RandomForce reads on each correction.

namespace Mirror.Examples.PredictionBenchmark
{
    public static class PredictionManager
    {
        /// <summary>Log each correction of a predicted body.</summary>
        public static bool debugCorrections;
    }
}
