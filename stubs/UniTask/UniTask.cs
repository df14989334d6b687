// Stand-in for the async task library (Cysharp.Threading.Tasks, UniTask), written from the callers
// in 001_Mirror. One type serves both forms the part uses:
// - wrapped: a task, awaiter or builder that a native method returns or a native state machine
//   holds, made with (IntPtr) like the game's other wrapped values (see stubs/Il2CppInterop). The
//   runtime stand-in runs no native body, so awaiting a wrapped task completes at once with the
//   default result;
// - real: `async UniTask<T>` and `async UniTaskVoid` methods, Delay, WhenAny and completion
//   sources, run on .NET tasks (a real task or awaiter wraps no native object: its pointer is zero).
using System;
using System.Runtime.CompilerServices;
using Cysharp.Threading.Tasks.CompilerServices;
using SystemTask = System.Threading.Tasks.Task;

namespace Cysharp.Threading.Tasks
{
    public class UniTask : Il2CppSystem.ValueType
    {
        private readonly SystemTask task;

        public UniTask(IntPtr pointer) : base(pointer)
        {
        }

        internal UniTask(SystemTask task) : base(IntPtr.Zero) => this.task = task;

        internal SystemTask AsTask() => task ?? SystemTask.CompletedTask;

        public Awaiter GetAwaiter() => new Awaiter(AsTask());

        public static UniTask Delay(TimeSpan delayTimeSpan) => new UniTask(SystemTask.Delay(delayTimeSpan));

        /// <summary>Completes when either task does.</summary>
        public static UniTask WhenAny(UniTask task1, UniTask task2) => new UniTask(SystemTask.WhenAny(task1.AsTask(), task2.AsTask()));

        public sealed class Awaiter : Il2CppSystem.ValueType, ICriticalNotifyCompletion
        {
            private readonly SystemTask task;

            public Awaiter(IntPtr pointer) : base(pointer)
            {
            }

            internal Awaiter(SystemTask task) : base(IntPtr.Zero) => this.task = task;

            public Awaiter GetAwaiter() => this;
            public bool IsCompleted => task == null || task.IsCompleted;
            public void GetResult() => task?.GetAwaiter().GetResult();
            public void OnCompleted(Action continuation) => (task ?? SystemTask.CompletedTask).GetAwaiter().OnCompleted(continuation);
            public void UnsafeOnCompleted(Action continuation) => (task ?? SystemTask.CompletedTask).GetAwaiter().UnsafeOnCompleted(continuation);
        }
    }

    [AsyncMethodBuilder(typeof(AsyncUniTaskMethodBuilder<>))]
    public class UniTask<T> : Il2CppSystem.ValueType
    {
        private readonly System.Threading.Tasks.Task<T> task;

        public UniTask(IntPtr pointer) : base(pointer)
        {
        }

        internal UniTask(System.Threading.Tasks.Task<T> task) : base(IntPtr.Zero) => this.task = task;

        public Awaiter GetAwaiter() => new Awaiter(task);

        public sealed class Awaiter : Il2CppSystem.ValueType, ICriticalNotifyCompletion
        {
            private readonly System.Threading.Tasks.Task<T> task;

            public Awaiter(IntPtr pointer) : base(pointer)
            {
            }

            internal Awaiter(System.Threading.Tasks.Task<T> task) : base(IntPtr.Zero) => this.task = task;

            public Awaiter GetAwaiter() => this;
            public bool IsCompleted => task == null || task.IsCompleted;
            public T GetResult() => task == null ? default : task.GetAwaiter().GetResult();
            public void OnCompleted(Action continuation) => ((SystemTask)task ?? SystemTask.CompletedTask).GetAwaiter().OnCompleted(continuation);
            public void UnsafeOnCompleted(Action continuation) => ((SystemTask)task ?? SystemTask.CompletedTask).GetAwaiter().UnsafeOnCompleted(continuation);
        }
    }

    /// <summary>The result of a fire-and-forget async method; no data, so it can be copied out of native memory.</summary>
    [AsyncMethodBuilder(typeof(AsyncUniTaskVoidMethodBuilder))]
    public readonly struct UniTaskVoid
    {
        public void Forget()
        {
        }
    }

    public class UniTaskCompletionSource
    {
        private readonly System.Threading.Tasks.TaskCompletionSource completion = new();

        public UniTask Task => new UniTask(completion.Task);

        public bool TrySetResult() => completion.TrySetResult();
    }

    public static class UnityAsyncExtensions
    {
        public sealed class UnityWebRequestAsyncOperationAwaiter : Il2CppSystem.ValueType
        {
            public UnityWebRequestAsyncOperationAwaiter(IntPtr pointer) : base(pointer)
            {
            }
        }
    }
}

namespace Cysharp.Threading.Tasks.CompilerServices
{
    /// <summary>The builder of <c>async UniTask&lt;T&gt;</c> methods; it runs them as a .NET task.</summary>
    public sealed class AsyncUniTaskMethodBuilder<T> : Il2CppSystem.ValueType
    {
        private AsyncTaskMethodBuilder<T> inner;

        public AsyncUniTaskMethodBuilder(IntPtr pointer) : base(pointer)
        {
        }

        private AsyncUniTaskMethodBuilder() : base(IntPtr.Zero) => inner = AsyncTaskMethodBuilder<T>.Create();

        public static AsyncUniTaskMethodBuilder<T> Create() => new AsyncUniTaskMethodBuilder<T>();

        public UniTask<T> Task => new UniTask<T>(inner.Task);

        public void Start<TStateMachine>(ref TStateMachine stateMachine) where TStateMachine : IAsyncStateMachine => inner.Start(ref stateMachine);
        public void SetStateMachine(IAsyncStateMachine stateMachine) => inner.SetStateMachine(stateMachine);
        public void SetResult(T result) => inner.SetResult(result);
        public void SetException(Exception exception) => inner.SetException(exception);

        public void AwaitOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine)
            where TAwaiter : INotifyCompletion where TStateMachine : IAsyncStateMachine => inner.AwaitOnCompleted(ref awaiter, ref stateMachine);

        public void AwaitUnsafeOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine)
            where TAwaiter : ICriticalNotifyCompletion where TStateMachine : IAsyncStateMachine => inner.AwaitUnsafeOnCompleted(ref awaiter, ref stateMachine);
    }

    /// <summary>The builder of <c>async UniTaskVoid</c> methods: nobody awaits them, so an exception is written to the console.</summary>
    public struct AsyncUniTaskVoidMethodBuilder
    {
        private AsyncTaskMethodBuilder inner;

        public static AsyncUniTaskVoidMethodBuilder Create() => new AsyncUniTaskVoidMethodBuilder { inner = AsyncTaskMethodBuilder.Create() };

        public UniTaskVoid Task => default;

        public void Start<TStateMachine>(ref TStateMachine stateMachine) where TStateMachine : IAsyncStateMachine => inner.Start(ref stateMachine);
        public void SetStateMachine(IAsyncStateMachine stateMachine) => inner.SetStateMachine(stateMachine);
        public void SetResult() => inner.SetResult();

        public void SetException(Exception exception)
        {
            Console.Error.WriteLine("Unhandled exception in an async UniTaskVoid method: " + exception);
            inner.SetResult();
        }

        public void AwaitOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine)
            where TAwaiter : INotifyCompletion where TStateMachine : IAsyncStateMachine => inner.AwaitOnCompleted(ref awaiter, ref stateMachine);

        public void AwaitUnsafeOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine)
            where TAwaiter : ICriticalNotifyCompletion where TStateMachine : IAsyncStateMachine => inner.AwaitUnsafeOnCompleted(ref awaiter, ref stateMachine);
    }
}
