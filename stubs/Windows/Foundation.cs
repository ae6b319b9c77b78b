// Stand-in for Windows.Foundation's async types and the System.WindowsRuntimeSystemExtensions bridge
// (AsTask, GetAwaiter). Each wraps a System.Threading.Tasks.Task.
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Windows.Foundation;

namespace Windows.Foundation
{
    public interface IAsyncAction
    {
        Task Task { get; }
    }

    public interface IAsyncOperation<TResult>
    {
        Task<TResult> Task { get; }
    }

    internal sealed class AsyncAction : IAsyncAction
    {
        public AsyncAction(Task task) { Task = task; }
        public Task Task { get; }
    }

    internal sealed class AsyncOperation<TResult> : IAsyncOperation<TResult>
    {
        public AsyncOperation(Task<TResult> task) { Task = task; }
        public Task<TResult> Task { get; }
    }

    internal static class Async
    {
        // A failure, even one thrown before the first await, ends up in the returned operation, as with WinRT.
        public static IAsyncAction Run(Func<Task> body)
        {
            try { return new AsyncAction(body()); }
            catch (Exception e) { return new AsyncAction(System.Threading.Tasks.Task.FromException(e)); }
        }

        public static IAsyncOperation<T> Run<T>(Func<Task<T>> body)
        {
            try { return new AsyncOperation<T>(body()); }
            catch (Exception e) { return new AsyncOperation<T>(System.Threading.Tasks.Task.FromException<T>(e)); }
        }
    }
}

namespace System
{
    public static class WindowsRuntimeSystemExtensions
    {
        public static Task AsTask(this IAsyncAction source) => source.Task;
        /// <summary>
        /// WaitAsync ends only the wait when the token fires and the operation keeps running,
        /// whereas WinRT's AsTask with a token asks the operation itself to cancel.
        /// </summary>
        public static Task AsTask(this IAsyncAction source, CancellationToken token) => source.Task.WaitAsync(token);
        public static Task<T> AsTask<T>(this IAsyncOperation<T> source) => source.Task;
        public static TaskAwaiter GetAwaiter(this IAsyncAction source) => source.Task.GetAwaiter();
        public static TaskAwaiter<T> GetAwaiter<T>(this IAsyncOperation<T> source) => source.Task.GetAwaiter();
    }
}
