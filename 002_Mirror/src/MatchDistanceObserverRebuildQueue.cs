using System.Collections.Generic;

namespace Mirror
{
    /// <summary>
    /// Amortizes match-level observer rebuilds over several Update frames.
    /// Identities are enqueued instead of being rebuilt all at once. Each one
    /// pays for one rebuild, spread over ceil(total / MaxRebuildsPerFrame)
    /// frames.
    /// </summary>
    public static class MatchDistanceObserverRebuildQueue
    {
        public const int MaxRebuildsPerFrame = 1200;

        /// <summary>
        /// Must stay in step with s_queuedNetIds: every queued identity has its netId in the set
        /// until dequeued.
        /// </summary>
        public static Queue<NetworkIdentity> s_queue = new Queue<NetworkIdentity>();
        public static HashSet<uint> s_queuedNetIds = new HashSet<uint>();

        // Deduped by netId, so an identity is queued at most once per flush
        // cycle no matter how often it is enqueued.
        public static void Enqueue(NetworkIdentity identity)
        {
            if (identity == null) return;
            if (!s_queuedNetIds.Add(identity.netId)) return;
            s_queue.Enqueue(identity);
        }

        // Drains up to MaxRebuildsPerFrame identities. Identities that were
        // destroyed, unspawned or lost their observers since being queued are
        // silently dropped.
        public static void Process()
        {
            int budget = MaxRebuildsPerFrame;
            while (budget > 0 && s_queue.Count > 0)
            {
                var identity = s_queue.Dequeue();
                // A destroyed Unity object compares equal to null but its netId stays readable, so
                // the id is released here; otherwise it could never be enqueued again.
                if (!ReferenceEquals(identity, null))
                    s_queuedNetIds.Remove(identity.netId);

                if (identity == null ||
                    !identity.isSpawned ||
                    identity.observers == null)
                    continue;

                identity.RebuildObserversForMatch();
                // Skipped identities cost no budget, so only real rebuilds count toward the
                // per-frame cap.
                --budget;
            }
        }
    }
}
