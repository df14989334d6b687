// Stand-in for the game engine (UnityEngine): what the second half of 004_Mirror calls of it beyond
// the first half: the navigation agent's type, a 2D body that moves by its velocity, the 2D box
// collider, and the engine's synchronization context, which runs awaited continuations on the main
// thread in the next frame (as the engine does), so a script's `await` comes back to the frame loop.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace UnityEngine.AI
{
    public partial class NavMeshAgent : Behaviour
    {
        public NavMeshAgent(IntPtr pointer) : base(pointer) { }
        public NavMeshAgent() { }
    }
}

namespace UnityEngine
{
    public partial class Rigidbody2D
    {
        private void FixedUpdate() => transform.position += (Vector3)(velocity * Time.fixedDeltaTime);
    }

    public partial class BoxCollider2D : Collider2D
    {
        public BoxCollider2D(IntPtr pointer) : base(pointer) { }
        public BoxCollider2D() { }
    }

    public static partial class EngineHost
    {
        /// <summary>The main thread's context: continuations posted from any thread run at the start of the next frame.</summary>
        private sealed class MainThreadContext : SynchronizationContext
        {
            public readonly ConcurrentQueue<(SendOrPostCallback, object)> posted = new();
            public override void Post(SendOrPostCallback d, object state) => posted.Enqueue((d, state));
            public override SynchronizationContext CreateCopy() => this;
        }

        private static readonly MainThreadContext context = new();

        static EngineHost() => EarlyUpdate += RunPosted;

        /// <summary>Makes the calling (main) thread the engine's, with its context; the frame loop does so each frame.</summary>
        public static void UseMainThreadContext()
        {
            if (SynchronizationContext.Current != context) SynchronizationContext.SetSynchronizationContext(context);
        }

        private static void RunPosted()
        {
            UseMainThreadContext();
            while (context.posted.TryDequeue(out var work)) work.Item1(work.Item2);
        }
    }
}
