/*
 * Generates a controlled CPU load for one slot by repeating 100 ms cycles: it busy-spins, then
 * pauses, then measures the process's CPU share. Each cycle passes that share and the slot weight
 * to Controller.UpdateState, then reads the state's Headroom to split the next cycle. RunLoadAsync
 * runs RunLoadLoop on a long-running task. CoreRunner binds the gains, callback, worker count and
 * a cancellation source so one function can start a loop per CoreConfig. CpuMeasurement carries
 * the previous CPU-time and wall-clock readings between ComputeCpuLoad calls, which overwrite
 * them, so each reading covers only the interval since the last one.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;

namespace Core.Services.LoadGen;

public static class Worker
{
    /// <summary>
    /// Keeps the current thread on the CPU until durationMs has passed on the UTC clock, doing
    /// floating-point work on each pass; zero or negative durations return at once.
    /// </summary>
    public static void BusyWaitFor(double durationMs)
    {
        if (durationMs <= 0)
        {
            return;
        }

        var deadlineMs = DateTime.UtcNow.AddMilliseconds(durationMs);
        double result = 213123.0;
        while ((DateTime.UtcNow.CompareTo(deadlineMs)) < 0)
        {
            // Repeated squaring overflows to infinity after a few passes and stays there; the
            // arithmetic only has to keep the loop doing work.
            result *= result;
            result += 1.0;
        }
        // Handing result to GC.KeepAlive uses the computed value after the loop.
        GC.KeepAlive(result);
    }

    /// <summary>
    /// Under 1 ms it spins for durationMs × 10,000 iterations (0.5 ms gives 5,000); otherwise it
    /// sleeps for the whole milliseconds, truncating 2.7 to 2.
    /// </summary>
    public static void PauseFor(double durationMs)
    {
        if (durationMs <= 0)
        {
            return;
        }

        // Thread.Sleep takes whole milliseconds, so a sub-millisecond pause would truncate to 0
        // without this branch.
        if (durationMs < 1)
        {
            Thread.SpinWait((int)(durationMs * 10_000));
            return;
        }

        Thread.Sleep((int)durationMs);
    }

    internal static CpuMeasurement TakeCpuSnapshot()
    {
        var process = Process.GetCurrentProcess();
        return new CpuMeasurement(
            process.TotalProcessorTime,
            DateTime.UtcNow,
            process);
    }

    /// <summary>
    /// Divides the process CPU time since the last sample by wall time × workerCount and clamps the
    /// result to 0..1: 150 ms CPU over 100 ms wall with 2 workers gives 0.75. It returns 0.5 when
    /// no wall time has passed or when any step throws, and 0.0 when workerCount is 0.
    /// </summary>
    internal static double ComputeCpuLoad(CpuMeasurement measurement, int workerCount)
    {
        try
        {
            // Refresh discards cached process information; without it TotalProcessorTime would
            // keep returning the value from the first read.
            measurement.processHandle.Refresh();
            var timeCpuTime = measurement.processHandle.TotalProcessorTime;
            var timeUtcNow = DateTime.UtcNow;
            var deltaCpuMs = (timeCpuTime - measurement.totalCpuTime).TotalMilliseconds;
            var deltaWallMs = (timeUtcNow - measurement.sampleTime).TotalMilliseconds;
            // The baseline is overwritten before the wall-time check, so even a 0.5 result
            // restarts the next interval from here.
            measurement.LastCpuTime = timeCpuTime;
            measurement.LastSampleTime = timeUtcNow;
            if (deltaWallMs <= 0)
            {
                return 0.5;
            }

            var instantUsage = workerCount == 0
                ? 0.0
                : deltaCpuMs / (deltaWallMs * workerCount);
            return Math.Max(0.0, Math.Min(1.0, instantUsage));
        }
        catch (Exception ex)
        {
            _ = ex;
            return 0.5;
        }
    }

    /// <summary>
    /// Equals the 1000 ms reporting threshold in RunLoadLoop, but that loop uses its own literal,
    /// so changing this value alone does not change reporting.
    /// </summary>
    [DebuggerNonUserCode]
    internal static double DefaultIntervalMs()
    {
        return 1000.0;
    }

    /// <summary>
    /// Each cycle busies the thread for (0.1 − Headroom) s and pauses it for Headroom s, so a
    /// Headroom of 0.03 gives 70 ms busy then 30 ms paused. It then measures load, updates the
    /// controller and adds the sample to the stats. Cancellation is checked only at the top of a
    /// cycle, so stopping can lag by up to one cycle.
    /// </summary>
    public static Controller.CoreStats RunLoadLoop(
        Controller.CoreConfig config,
        double kp,
        double ki,
        int workerCount,
        CancellationToken cancellationToken,
        FSharpFunc<Controller.CoreStats, Unit> statsCallback)
    {
        // The handle obtained here is released in the finally block even if a step or the stats
        // callback throws.
        var tupleResult = Affinity.ForProcessor(config.Slot);
        var controllerState = new Controller.ControllerState(0.0, DateTime.UtcNow, 0.1 / 2.0, kp, ki, 0.1);
        // This is the baseline for the first ComputeCpuLoad call, so the first reading covers the
        // first cycle.
        var cpuMeasurement = TakeCpuSnapshot();
        var coreStats = new Controller.CoreStats(config.Slot, config.Weight, 0.0, 0);
        var tuple1 = DateTime.UtcNow;
        try
        {
            while (!cancellationToken.IsCancellationRequested)
            {
                var valueControllerState = controllerState.Headroom;
                var deltaMillisecond = (0.1 - valueControllerState) * 1000.0;
                BusyWaitFor(deltaMillisecond);
                var num12 = valueControllerState * 1000.0;
                PauseFor(num12);
                var valueDouble = ComputeCpuLoad(cpuMeasurement, workerCount);
                Controller.UpdateState(controllerState, config.Weight, valueDouble);
                coreStats = Controller.AddCoreSample(coreStats, valueDouble);
                var timeUtcNow = DateTime.UtcNow;
                var deltaMs = (timeUtcNow - tuple1).TotalMilliseconds;
                // Stats are reported at most once per second of elapsed time, and the timer
                // restarts from the moment of reporting.
                if (deltaMs >= 1000.0)
                {
                    Unit valueUnit = statsCallback.Invoke(coreStats);
                    tuple1 = timeUtcNow;
                }
            }
            return coreStats;
        }
        finally
        {
            Affinity.Release(tupleResult.handle);
        }
    }

    /// <summary>
    /// LongRunning asks the default scheduler for a dedicated thread, since the loop holds its
    /// thread until cancelled. If the token is already cancelled before the task starts, the loop
    /// never runs and the task ends cancelled.
    /// </summary>
    public static Task<Controller.CoreStats> RunLoadAsync(
        Controller.CoreConfig config,
        double kp,
        double ki,
        int workerCount,
        CancellationToken cancellationToken,
        FSharpFunc<Controller.CoreStats, Unit> statsCallback)
    {
        return Task.Factory.StartNew(
            () => RunLoadLoop(config, kp, ki, workerCount, cancellationToken, statsCallback),
            cancellationToken: cancellationToken,
            TaskCreationOptions.LongRunning,
            scheduler: TaskScheduler.Default);
    }

    [DebuggerNonUserCode]
    internal static int DefaultIntervalMsInt()
    {
        return 1000;
    }

    /// <summary>
    /// This mutable sample holds the process CPU time, the wall-clock time and the Process it was
    /// read from, and ComputeCpuLoad rewrites the first two on each call. Equality and hash cover
    /// all three fields, so both change after every update.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.RecordType | SourceConstructFlags.NonPublicRepresentation)]
    [Serializable]
    internal sealed class CpuMeasurement : IEquatable<CpuMeasurement>, IStructuralEquatable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal TimeSpan totalCpuTime;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal DateTime sampleTime;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Process processHandle;

        [DynamicDependency(
            DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields
            | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties,
            typeof(CpuMeasurement))]
        internal CpuMeasurement(TimeSpan cpuTime, DateTime sampledAt, Process process)
        {
            totalCpuTime = cpuTime;
            sampleTime = sampledAt;
            processHandle = process;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        internal TimeSpan LastCpuTime
        {
            [DebuggerNonUserCode]
            get { return totalCpuTime; }
            [DebuggerNonUserCode]
            set { totalCpuTime = value; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        internal DateTime LastSampleTime
        {
            [DebuggerNonUserCode]
            get { return sampleTime; }
            [DebuggerNonUserCode]
            set { sampleTime = value; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        internal Process MeasuredProcess
        {
            [DebuggerNonUserCode]
            get { return processHandle; }
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CpuMeasurement, string>>(
                new PrintfFormat<FSharpFunc<CpuMeasurement, string>, Unit, string, string, CpuMeasurement>(
                    ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int GetHashCode(IEqualityComparer comparer)
        {
            if (this == null)
            {
                return 0;
            }
            // The fields are folded in the order processHandle, sampleTime, totalCpuTime, starting
            // from 0. Each step adds the constant, the field hash and the previous value shifted
            // left 6 and right 2.
            var num0 = (-1640531527) + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, processHandle) + (((0) << (6)) + ((0) >> (2))));
            var num1 = (-1640531527) + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, sampleTime) + (((num0) << (6)) + ((num0) >> (2))));
            var num2 = (-1640531527) + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, totalCpuTime) + (((num1) << (6)) + ((num1) >> (2))));
            return num2;
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        internal bool EqualsWithComparer(CpuMeasurement other, IEqualityComparer comparer)
        {
            if (this == null)
            {
                return other == null;
            }
            if (other == null)
            {
                return false;
            }
            // DateTime.Equals compares ticks only, so two samples differing just in DateTime.Kind
            // count as equal.
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, totalCpuTime, other.totalCpuTime)
                && DateTime.Equals(sampleTime, other.sampleTime)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, processHandle, other.processHandle);
        }

        public bool Equals(object obj, IEqualityComparer comparer)
        {
            if (obj is CpuMeasurement other)
            {
                return EqualsWithComparer(other, comparer);
            }
            return false;
        }

        public bool Equals(CpuMeasurement other)
        {
            if (this == null)
            {
                return other == null;
            }
            if (other == null)
            {
                return false;
            }
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(totalCpuTime, other.totalCpuTime)
                && DateTime.Equals(sampleTime, other.sampleTime)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(processHandle, other.processHandle);
        }

        public override bool Equals(object obj)
        {
            if (obj is CpuMeasurement other)
            {
                return Equals(other);
            }
            return false;
        }
    }

    /// <summary>
    /// Returns false for OperationCanceledException and TaskCanceledException and true for any
    /// other exception, which separates cancellation from failure; the filter holds no state, so
    /// one Instance is shared.
    /// </summary>
    [Serializable]
    internal sealed class NonCancellationFilter : FSharpFunc<Exception, bool>
    {
        internal static readonly NonCancellationFilter Instance = new NonCancellationFilter();

        [DebuggerNonUserCode]
        internal NonCancellationFilter()
        {
        }

        public override bool Invoke(Exception exception)
        {
            if (exception is OperationCanceledException)
            {
                return false;
            }
            // TaskCanceledException derives from OperationCanceledException, so any exception
            // reaching this line is not of that type.
            return !(exception is TaskCanceledException);
        }
    }

    /// <summary>
    /// Yields Some with the result only for a task that ran to completion, while faulted or
    /// cancelled tasks yield null, which F# treats as None. Result is read only in the success
    /// case, so it neither blocks nor throws.
    /// </summary>
    [Serializable]
    internal sealed class CompletedResultSelector : FSharpFunc<Task<Controller.CoreStats>, FSharpOption<Controller.CoreStats>>
    {
        internal static readonly CompletedResultSelector Instance = new CompletedResultSelector();

        [DebuggerNonUserCode]
        internal CompletedResultSelector()
        {
        }

        public override FSharpOption<Controller.CoreStats> Invoke(Task<Controller.CoreStats> task)
        {
            if (task.IsCompletedSuccessfully)
            {
                return FSharpOption<Controller.CoreStats>.Some(task.Result);
            }
            return null;
        }
    }

    /// <summary>
    /// Each Invoke starts one load task for the given CoreConfig, and every task gets
    /// linkedCts.Token, so cancelling that one source stops every loop this runner started.
    /// </summary>
    [Serializable]
    internal sealed class CoreRunner : FSharpFunc<Controller.CoreConfig, Task<Controller.CoreStats>>
    {
        public double kp;
        public double ki;
        public FSharpFunc<Controller.CoreStats, Unit> statsCallback;
        public CancellationTokenSource linkedCts;
        public int workerCount;

        [DebuggerNonUserCode]
        internal CoreRunner(double kp, double ki, FSharpFunc<Controller.CoreStats, Unit> statsCallback, CancellationTokenSource linkedCts, int workerCount)
        {
            this.kp = kp;
            this.ki = ki;
            this.statsCallback = statsCallback;
            this.linkedCts = linkedCts;
            this.workerCount = workerCount;
        }

        public override Task<Controller.CoreStats> Invoke(Controller.CoreConfig config)
        {
            return RunLoadAsync(config, kp, ki, workerCount, linkedCts.Token, statsCallback);
        }
    }
}
