/*
 * Finishes a throughput test and starts a latency run, both built as chains of F# async step
 * objects. On the throughput path, ThroughputTestComputation waits up to 5 s for the download
 * worker tasks and then up to 5 s for the concurrent latency probe. BuildThroughputSummaryFunc
 * then reads the shared DownloadState counters and the sample list, chooses a measurement window
 * and returns summary, error count, latency and concurrency. On the latency path,
 * LatencyRunWorkflow creates counters, sample lists and a metadata cell, fetches one probe with
 * retries, and HandleProbeResultFunc keeps that probe's metadata before starting a probe loop that
 * shares those same objects. Each Invoke only builds the next async; nothing runs until the
 * returned async is started.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato.Net
{
    using ThroughputOutcome = System.Tuple<SpeedCFTest.ThroughputSummary, long, SpeedCFTest.LatencySummary, int>;
    using LatencyOutcome = System.Tuple<SpeedCFTest.LatencySummary, FSharpOption<SpeedCFTest.CfMeta>>;
    using ProbeResult = FSharpResult<System.Tuple<double, FSharpOption<SpeedCFTest.CfMeta>>, string>;

    public static partial class SpeedCFTest
    {
        /// <summary>
        /// Holds everything the post-download phase needs, so that invoking it with unit yields one
        /// async. That async first waits for the workers, then awaits the latency probe and
        /// summarizes; the fields are handed on unchanged to the later steps.
        /// </summary>
        internal sealed class ThroughputTestComputation : FSharpFunc<Unit, FSharpAsync<ThroughputOutcome>>
        {
            public int concurrency;
            public DownloadState state;
            public Task<Unit>[] workerTasks;
            public Stopwatch sw;
            public List<ThroughputSample> samples;
            public Task<LatencySummary> latencyProbeTask;

            internal ThroughputTestComputation(int concurrency, DownloadState state, Task<Unit>[] workerTasks, Stopwatch sw, List<ThroughputSample> samples, Task<LatencySummary> latencyProbeTask)
            {
                this.concurrency = concurrency;
                this.state = state;
                this.workerTasks = workerTasks;
                this.sw = sw;
                this.samples = samples;
                this.latencyProbeTask = latencyProbeTask;
            }

            public override FSharpAsync<ThroughputOutcome> Invoke(Unit unit)
            {
                // Delay defers turning the worker tasks into awaits until this step actually runs,
                // not when the chain is built.
                var waitForWorkers = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new WaitForWorkersComputation(workerTasks));
                var protectedWait = AsyncPrimitives.MakeAsync<Unit>(new TryWithAsyncStep(waitForWorkers));
                var summarize = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<ThroughputOutcome>(new AwaitLatencyProbeComputation(concurrency, state, sw, samples, latencyProbeTask));
                var next = new ResultAsync(summarize);
                // The order matters: the summary step runs only after the worker wait, so the byte
                // and error counters it reads already reflect every worker that finished in time.
                return AsyncPrimitives.MakeAsync<ThroughputOutcome>(new SummaryBindStep(protectedWait, next));
            }
        }

        /// <summary>
        /// Runs the unit computation in the caller's activation, then passes its result to the
        /// binder, which produces the next step.
        /// </summary>
        internal sealed class UnitBindContinuation : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            public FSharpAsync<Unit> computation;
            public FSharpFunc<Unit, FSharpAsync<Unit>> binder;

            internal UnitBindContinuation(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<Unit>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> activation)
            {
                return AsyncPrimitives.Bind<Unit, Unit>(activation, computation, binder);
            }
        }

        internal sealed class WaitForWorkersComputation : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public Task<Unit>[] workerTasks;

            internal WaitForWorkersComputation(Task<Unit>[] workerTasks)
            {
                this.workerTasks = workerTasks;
            }

            public override FSharpAsync<Unit> Invoke(Unit unit)
            {
                // The worker tasks are already running, so each AwaitTask only observes a task.
                // Parallel with None puts no limit on how many of these awaits run at once.
                var workerAwaits = Array.ConvertAll(workerTasks, task => FSharpAsync.AwaitTask(task));
                var allWorkers = FSharpAsync.Ignore(FSharpAsync.Parallel<Unit>(workerAwaits, FSharpOption<int>.None));
                // If the workers have not finished within 5 s, WaitAsync faults with
                // TimeoutException. No cancellation token is passed, so the timeout does not stop
                // the workers themselves.
                var waitWithTimeout = FSharpAsync.AwaitTask(
                    FSharpAsync.StartAsTask(allWorkers, FSharpOption<TaskCreationOptions>.None, FSharpOption<CancellationToken>.None)
                        .WaitAsync(TimeSpan.FromSeconds(5.0)));
                // Binding to the empty step ends the wait with a plain unit result once all
                // workers complete in time.
                return AsyncPrimitives.MakeAsync<Unit>(new UnitBindContinuation(waitWithTimeout, EmptyUnitComputation.Instance));
            }
        }

        /// <summary>
        /// Has no state, so one shared instance serves every binding that needs a step which does
        /// nothing.
        /// </summary>
        internal sealed class EmptyUnitComputation : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            internal static readonly EmptyUnitComputation Instance = new EmptyUnitComputation();

            internal EmptyUnitComputation()
            {
            }

            public override FSharpAsync<Unit> Invoke(Unit unit)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        /// <summary>
        /// Carries the run state past the worker wait so the latency result can be joined with the
        /// throughput data.
        /// </summary>
        internal sealed class AwaitLatencyProbeComputation : FSharpFunc<Unit, FSharpAsync<ThroughputOutcome>>
        {
            public int concurrency;
            public DownloadState state;
            public Stopwatch sw;
            public List<ThroughputSample> samples;
            public Task<LatencySummary> latencyProbeTask;

            internal AwaitLatencyProbeComputation(int concurrency, DownloadState state, Stopwatch sw, List<ThroughputSample> samples, Task<LatencySummary> latencyProbeTask)
            {
                this.concurrency = concurrency;
                this.state = state;
                this.sw = sw;
                this.samples = samples;
                this.latencyProbeTask = latencyProbeTask;
            }

            public override FSharpAsync<ThroughputOutcome> Invoke(Unit unit)
            {
                // Applies the same 5 s cap to the latency probe. A timeout arrives through
                // AwaitTask as an exception, not as an empty LatencySummary.
                var latency = FSharpAsync.AwaitTask(latencyProbeTask.WaitAsync(TimeSpan.FromSeconds(5.0)));
                var buildSummary = new BuildThroughputSummaryFunc(concurrency, state, sw, samples);
                return AsyncPrimitives.MakeAsync<ThroughputOutcome>(new BindLatencyContinuation(latency, buildSummary));
            }
        }

        /// <summary>
        /// Receives the latency summary and turns the counters and samples into the final outcome
        /// tuple.
        /// </summary>
        internal sealed class BuildThroughputSummaryFunc : FSharpFunc<LatencySummary, FSharpAsync<ThroughputOutcome>>
        {
            public int concurrency;
            public DownloadState state;
            public Stopwatch sw;
            public List<ThroughputSample> samples;

            internal BuildThroughputSummaryFunc(int concurrency, DownloadState state, Stopwatch sw, List<ThroughputSample> samples)
            {
                this.concurrency = concurrency;
                this.state = state;
                this.sw = sw;
                this.samples = samples;
            }

            public override FSharpAsync<ThroughputOutcome> Invoke(LatencySummary latency)
            {
                var elapsed = sw.Elapsed;
                // Interlocked.Read gives an atomic 64-bit read of counters that other threads
                // increment; this matters if workers outlived the 5 s wait.
                var totalBytes = Interlocked.Read(ref state.totalBytes);
                var errorCount = Interlocked.Read(ref state.errorCount);
                // A non-null result supplies bytes, duration, window bounds in milliseconds and
                // the flag directly. The two branches below run only when no window is found.
                var measured = FindSteadyWindow(SeqModule.ToList(samples), elapsed, null);

                long bytes;
                TimeSpan duration;
                long startMs, endMs;
                bool flag;
                if (measured != null)
                {
                    var window = measured.Value;
                    bytes = window.Item1;
                    duration = window.Item2;
                    startMs = window.Item3;
                    endMs = window.Item4;
                    flag = window.Item5;
                }
                else
                {
                    // Fallback: keep the samples that pass the 2 s filter and measure from the
                    // first to the last. For example, 10,000,000 bytes at 2.5 s and 85,000,000 at
                    // 10.0 s give bytes 75,000,000, a 7.5 s duration, startMs 2500 and endMs
                    // 10000.
                    var afterSkip = ListModule.Filter(new SkipTimeFilter(TimeSpan.FromSeconds(2.0)), SeqModule.ToList(samples));
                    if (afterSkip.Length >= 2)
                    {
                        var first = afterSkip.Head;
                        var last = ListModule.Last(afterSkip);
                        bytes = last.ByteCountValue - first.ByteCountValue;
                        duration = last.ElapsedValue - first.ElapsedValue;
                        startMs = (long)first.ElapsedValue.TotalMilliseconds;
                        endMs = (long)last.ElapsedValue.TotalMilliseconds;
                        // The flag is false on both fallback paths; only a window from
                        // FindSteadyWindow can set it.
                        flag = false;
                    }
                    else
                    {
                        // With fewer than two filtered samples there is no span to measure, so the
                        // whole run's totals are used. The window bounds stay 0 to show that no
                        // window was chosen.
                        bytes = totalBytes;
                        duration = elapsed;
                        startMs = 0L;
                        endMs = 0L;
                        flag = false;
                    }
                }

                var summary = BuildThroughputSummary(bytes, duration, startMs, endMs, flag, concurrency, SeqModule.ToList(samples));
                // The tuple order is summary, error count, latency, concurrency; the aliased
                // ThroughputOutcome type fixes this order.
                var outcome = new ThroughputOutcome(summary, errorCount, latency, concurrency);
                // The outcome is already computed, so this step only hands it to the activation.
                return AsyncPrimitives.MakeAsync<ThroughputOutcome>(new ReturnValueComputation(outcome));
            }
        }

        /// <summary>
        /// Runs the latency computation, then feeds its LatencySummary to the binder that builds
        /// the outcome.
        /// </summary>
        internal sealed class BindLatencyContinuation : FSharpFunc<AsyncActivation<ThroughputOutcome>, AsyncReturn>
        {
            public FSharpAsync<LatencySummary> computation;
            public FSharpFunc<LatencySummary, FSharpAsync<ThroughputOutcome>> binder;

            internal BindLatencyContinuation(FSharpAsync<LatencySummary> computation, FSharpFunc<LatencySummary, FSharpAsync<ThroughputOutcome>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<ThroughputOutcome> activation)
            {
                return AsyncPrimitives.Bind<ThroughputOutcome, LatencySummary>(activation, computation, binder);
            }
        }

        internal sealed class ReturnValueComputation : FSharpFunc<AsyncActivation<ThroughputOutcome>, AsyncReturn>
        {
            public ThroughputOutcome value;

            internal ReturnValueComputation(ThroughputOutcome value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<ThroughputOutcome> activation)
            {
                // Completes the activation with the stored value directly, without scheduling more
                // work.
                return AsyncActivation<ThroughputOutcome>.Success(activation, value);
            }
        }

        /// <summary>
        /// Starts a latency run: one probe with retries first, then a timed loop sharing the state
        /// created here.
        /// </summary>
        internal sealed class LatencyRunWorkflow : FSharpFunc<Unit, FSharpAsync<LatencyOutcome>>
        {
            public HttpClient client;
            public Config config;
            public TimeSpan probeDuration;

            internal LatencyRunWorkflow(HttpClient client, Config config, TimeSpan probeDuration)
            {
                this.client = client;
                this.config = config;
                this.probeDuration = probeDuration;
            }

            public override FSharpAsync<LatencyOutcome> Invoke(Unit unit)
            {
                // These reference cells and lists are shared with the probe loop. Updates the loop
                // makes are visible through the same objects this run created.
                var sent = new FSharpRef<long>(0L);
                var received = new FSharpRef<long>(0L);
                var samples = new List<double>();
                var sampleTimestamps = new List<long>();
                // Null is the F# None here. The cell stays None unless a probe returns metadata.
                var extractedMeta = new FSharpRef<FSharpOption<CfMeta>>(null);
                // The first probe goes to config.host2 with config.maxRetries; the fourth argument
                // is None.
                var firstProbe = FetchWithRetryAsync(client, config.host2, config.label, null, config.maxRetries);
                var handleFirst = new HandleProbeResultFunc(client, config, probeDuration, sent, received, samples, sampleTimestamps, extractedMeta);
                return AsyncPrimitives.MakeAsync<LatencyOutcome>(new BindProbeResult(firstProbe, handleFirst));
            }
        }

        internal sealed class HandleProbeResultFunc : FSharpFunc<ProbeResult, FSharpAsync<LatencyOutcome>>
        {
            public HttpClient client;
            public Config config;
            public TimeSpan probeDuration;
            public FSharpRef<long> sent;
            public FSharpRef<long> received;
            public List<double> samples;
            public List<long> sampleTimestamps;
            public FSharpRef<FSharpOption<CfMeta>> extractedMeta;

            internal HandleProbeResultFunc(HttpClient client, Config config, TimeSpan probeDuration, FSharpRef<long> sent, FSharpRef<long> received, List<double> samples, List<long> sampleTimestamps, FSharpRef<FSharpOption<CfMeta>> extractedMeta)
            {
                this.client = client;
                this.config = config;
                this.probeDuration = probeDuration;
                this.sent = sent;
                this.received = received;
                this.samples = samples;
                this.sampleTimestamps = sampleTimestamps;
                this.extractedMeta = extractedMeta;
            }

            public override FSharpAsync<LatencyOutcome> Invoke(ProbeResult result)
            {
                // The && short-circuit means ResultValue is read only on Ok. A non-null Item2
                // means the probe returned Some metadata.
                if (result.IsOk && result.ResultValue.Item2 != null)
                {
                    extractedMeta.contents = result.ResultValue.Item2;
                }
                // A unit no-op, so the probe loop is bound after a step that finishes at once.
                var metaStep = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();

                // Delay defers building the loop's body until it runs, after the metadata has been
                // stored.
                var probeLoop = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<LatencyOutcome>(new ProbeLoopAsync(client, config, probeDuration, sent, received, samples, sampleTimestamps, extractedMeta));
                var rest = new ComputationWrapper(probeLoop);
                // A failed first probe does not stop the run; the loop still starts, and the
                // metadata cell simply stays None.
                return AsyncPrimitives.MakeAsync<LatencyOutcome>(new BindLatencySummary(metaStep, rest));
            }
        }

        internal sealed class ComputationWrapper : FSharpFunc<Unit, FSharpAsync<LatencyOutcome>>
        {
            public FSharpAsync<LatencyOutcome> computation2;

            internal ComputationWrapper(FSharpAsync<LatencyOutcome> computation2)
            {
                this.computation2 = computation2;
            }

            /// <summary>
            /// Ignores the unit argument and returns the same delayed loop each time it is invoked.
            /// </summary>
            public override FSharpAsync<LatencyOutcome> Invoke(Unit unit)
            {
                return computation2;
            }
        }
    }
}
