// Stand-in for Hopac (Job<T>, Alt<T>, Job.result, Hopac.run): a job is a recipe that starts a
// Task when it is run; Hopac.run starts it and blocks until its result (or rethrows its failure).
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Hopac
{
    /// <summary>A job: nothing happens until it is started (by Hopac.run or by an enclosing job).</summary>
    public abstract class Job<T>
    {
        internal abstract Task<T> Start();
    }

    /// <summary>An alternative; here every Alt is a job that is committed to when started.</summary>
    public abstract class Alt<T> : Job<T>
    {
    }

    public static class Job
    {
        public static Job<T> result<T>(T value) => new ResultJob<T>(value);
    }

    public static class Hopac
    {
        /// <summary>Starts the job and blocks the calling thread until it finishes.</summary>
        public static T run<T>(Job<T> xJ) => Task.Run(() => xJ.Start()).GetAwaiter().GetResult();
    }

    internal sealed class ResultJob<T> : Job<T>
    {
        private readonly T value;
        internal ResultJob(T value) { this.value = value; }
        internal override Task<T> Start() => Task.FromResult(value);
    }

    /// <summary>A job made from a task-starting function (used by the Http.fs stand-in).</summary>
    internal sealed class TaskJob<T> : Job<T>
    {
        private readonly Func<Task<T>> start;
        internal TaskJob(Func<Task<T>> start) { this.start = start; }
        internal override Task<T> Start() => start();
    }

    /// <summary>An Alt made from a cancellable task-starting function (used by the Http.fs stand-in).</summary>
    internal sealed class TaskAlt<T> : Alt<T>
    {
        private readonly Func<CancellationToken, Task<T>> start;
        internal TaskAlt(Func<CancellationToken, Task<T>> start) { this.start = start; }
        internal override Task<T> Start() => start(CancellationToken.None);
    }
}
