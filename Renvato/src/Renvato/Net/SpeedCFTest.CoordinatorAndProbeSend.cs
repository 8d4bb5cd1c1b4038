/*
 * Defines the async tail of a throughput run and one UDP probe exchange, each built as a chain of
 * F# async function objects. The coordinator path first waits up to five seconds for all worker
 * tasks, wrapped by TryWithActivation. It then waits up to five seconds for the latency probe
 * task. Next it reads the shared byte and error counters and picks a measurement window from the
 * samples, then returns a tuple of throughput summary, error count and latency summary. The probe
 * path sends a packet, then loops on receives under a timed CancellationTokenSource until a shared
 * ref cell holds a matching reply, and passes any exception to ReturnNoneAsync. Each Bind class
 * only hands an activation, a computation and a binder to AsyncPrimitives.Bind, so the next
 * closure runs with the previous result.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Collections;
using ThroughputOutcome = System.Tuple<Renvato.Net.SpeedCFTest.ThroughputSummary, long, Renvato.Net.SpeedCFTest.LatencySummary>;

namespace Renvato.Net
{
    public static partial class SpeedCFTest
    {
        internal sealed partial class CoordinatorBody : FSharpFunc<Unit, FSharpAsync<ThroughputOutcome>>
        {
            public override FSharpAsync<ThroughputOutcome> Invoke(Unit unit)
            {
                // Delay defers the worker waits until the async is run, so the task array is
                // turned into awaits at run time rather than when Invoke builds the chain.
                FSharpAsync<Unit> awaitWorkers = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new AwaitWorkerTasks(workerTasks));
                // Only the worker wait goes inside TryWithActivation; the latency wait and summary
                // below are outside that wrapper.
                FSharpAsync<Unit> protectedWait = AsyncPrimitives.MakeAsync<Unit>(new TryWithActivation(awaitWorkers));
                // This is built now but also delayed, so the latency probe is not awaited until
                // the worker wait has finished.
                FSharpAsync<ThroughputOutcome> summary = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<ThroughputOutcome>(new AwaitLatencyProbe(concurrency, state, sw, samples, latencyProbeTask));
                FSharpFunc<Unit, FSharpAsync<ThroughputOutcome>> continuation = new ValueComputation(summary);
                // ValueBindActivation runs protectedWait and then the continuation, which fixes
                // the order: workers first, then latency probe, then the summary.
                return AsyncPrimitives.MakeAsync<ThroughputOutcome>(new ValueBindActivation(protectedWait, continuation));
            }
        }

        /// <summary>
        /// Turns the worker task array into one async that completes when all tasks finish, or
        /// fails when the five-second limit passes first.
        /// </summary>
        internal sealed class AwaitWorkerTasks : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public Task<Unit>[] workerTasks;

            internal AwaitWorkerTasks(Task<Unit>[] workerTasks)
            {
                this.workerTasks = workerTasks;
            }

            public override FSharpAsync<Unit> Invoke(Unit unit)
            {
                // The check runs when the delayed async starts, not when this object is built; the
                // parameter name comes from ResourceDecoder.
                if (workerTasks == null)
                {
                    throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
                }
                // One await per task, in array order; an empty array gives a Parallel over
                // nothing, which completes at once.
                FSharpAsync<Unit>[] awaits = new FSharpAsync<Unit>[workerTasks.Length];
                for (int i = 0; i < awaits.Length; i++)
                {
                    awaits[i] = FSharpAsync.AwaitTask<Unit>(workerTasks[i]);
                }
                // Parallel waits on all awaits and fails if any task faults; Ignore discards the
                // resulting Unit[].
                FSharpAsync<Unit> all = FSharpAsync.Ignore<Unit[]>(FSharpAsync.Parallel<Unit>(awaits, null));
                // Workers get at most five seconds to wind down.
                FSharpAsync<Unit> timed = FSharpAsync.AwaitTask<Unit>(
                    FSharpAsync.StartAsTask<Unit>(all, null, null)
                        .WaitAsync(TimeSpan.FromSeconds(5.0)));
                // A TimeoutException from WaitAsync, or a task fault, passes through this Bind to
                // the caller, which is the TryWithActivation wrapper in CoordinatorBody; on
                // success the binder just yields unit.
                return AsyncPrimitives.MakeAsync<Unit>(new BindUnitContinuation(timed, CompletedUnitAsync2.Instance));
            }
        }

        /// <summary>
        /// Stateless binder shared through Instance: it ignores its input and returns the builder's
        /// Zero, a finished unit async.
        /// </summary>
        internal sealed class CompletedUnitAsync2 : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            internal static readonly CompletedUnitAsync2 Instance = new CompletedUnitAsync2();

            internal CompletedUnitAsync2()
            {
            }

            public override FSharpAsync<Unit> Invoke(Unit unit)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        /// <summary>
        /// Runs computation and feeds its unit result to binder inside the given activation.
        /// </summary>
        internal sealed class BindUnitContinuation : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            public FSharpAsync<Unit> computation;
            public FSharpFunc<Unit, FSharpAsync<Unit>> binder;

            internal BindUnitContinuation(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<Unit>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> activation)
            {
                return AsyncPrimitives.Bind<Unit, Unit>(activation, computation, binder);
            }
        }

        /// <summary>
        /// Carries the run state forward so the summary is built only after the latency probe
        /// result is known.
        /// </summary>
        internal sealed class AwaitLatencyProbe : FSharpFunc<Unit, FSharpAsync<ThroughputOutcome>>
        {
            public int concurrency;
            public UploadState state;
            public Stopwatch sw;
            public List<ThroughputSample> samples;
            public Task<LatencySummary> latencyProbeTask;

            internal AwaitLatencyProbe(int concurrency, UploadState state, Stopwatch sw, List<ThroughputSample> samples, Task<LatencySummary> latencyProbeTask)
            {
                this.concurrency = concurrency;
                this.state = state;
                this.sw = sw;
                this.samples = samples;
                this.latencyProbeTask = latencyProbeTask;
            }

            public override FSharpAsync<ThroughputOutcome> Invoke(Unit unit)
            {
                // WaitAsync limits the probe to five seconds; a timeout or probe fault is not
                // caught here and fails the whole outcome.
                FSharpAsync<LatencySummary> latency = FSharpAsync.AwaitTask<LatencySummary>(latencyProbeTask.WaitAsync(TimeSpan.FromSeconds(5.0)));
                FSharpFunc<LatencySummary, FSharpAsync<ThroughputOutcome>> continuation = new ComputeThroughputSummary(concurrency, state, sw, samples);
                return AsyncPrimitives.MakeAsync<ThroughputOutcome>(new BindLatencyContinuation2(latency, continuation));
            }
        }

        /// <summary>
        /// Builds the final outcome from the samples, the shared counters and the latency result.
        /// </summary>
        internal sealed class ComputeThroughputSummary : FSharpFunc<LatencySummary, FSharpAsync<ThroughputOutcome>>
        {
            public int concurrency;
            public UploadState state;
            public Stopwatch sw;
            public List<ThroughputSample> samples;

            internal ComputeThroughputSummary(int concurrency, UploadState state, Stopwatch sw, List<ThroughputSample> samples)
            {
                this.concurrency = concurrency;
                this.state = state;
                this.sw = sw;
                this.samples = samples;
            }

            public override FSharpAsync<ThroughputOutcome> Invoke(LatencySummary latency)
            {
                // Elapsed is read once so the window search and the fallback use the same run
                // length.
                TimeSpan elapsed = sw.Elapsed;
                // Interlocked.Read gives an untorn 64-bit read of counters that workers may still
                // be updating.
                long totalBytes = Interlocked.Read(ref state.totalBytes);
                long errorCount = Interlocked.Read(ref state.errorCount);
                // A null option means FindSteadyWindow found no window; the sample list is copied
                // so later changes to samples do not affect it.
                FSharpOption<Tuple<long, TimeSpan, long, long, bool>> computed =
                    FindSteadyWindow(SeqModule.ToList<ThroughputSample>(samples), elapsed, null);

                long bytes;
                TimeSpan duration;
                long startMs;
                long endMs;
                bool stable;
                // A found window is used as is, including its stable flag; both fallbacks below
                // set stable to false.
                if (computed != null)
                {
                    bytes = computed.Value.Item1;
                    duration = computed.Value.Item2;
                    startMs = computed.Value.Item3;
                    endMs = computed.Value.Item4;
                    stable = computed.Value.Item5;
                }
                else
                {
                    // Fall back to the samples taken after the first two seconds.
                    TimeSpan cutoff = TimeSpan.FromSeconds(2.0);
                    // The filter is built from the cutoff value; ListModule.Filter keeps sample
                    // order, so the head is the earliest sample kept and Last is the latest.
                    FSharpList<ThroughputSample> window = ListModule.Filter<ThroughputSample>(
                        new SkipTimeCutoffFilter(cutoff), SeqModule.ToList<ThroughputSample>(samples));
                    // At least two samples are needed to take a difference; TailOrNull is null
                    // only for the empty list. Example: samples at 2.5 s with 10 MB and 7.5 s with
                    // 60 MB give bytes 50 MB, duration 5 s, startMs 2500, endMs 7500.
                    if (window.TailOrNull != null && window.Length >= 2)
                    {
                        ThroughputSample first = window.HeadOrDefault;
                        ThroughputSample last = ListModule.Last<ThroughputSample>(window);
                        bytes = last.ByteCountValue - first.ByteCountValue;
                        duration = last.ElapsedValue - first.ElapsedValue;
                        startMs = (long)first.ElapsedValue.TotalMilliseconds;
                        endMs = (long)last.ElapsedValue.TotalMilliseconds;
                        stable = false;
                    }
                    else
                    {
                        // With fewer than two usable samples the whole-run totals are used, and
                        // zero start and end markers show that no window was chosen.
                        bytes = totalBytes;
                        duration = elapsed;
                        startMs = 0L;
                        endMs = 0L;
                        stable = false;
                    }
                }

                // The full sample list is passed on as well as the chosen window values.
                ThroughputSummary summary = BuildThroughputSummary(bytes, duration, startMs, endMs, stable, concurrency, SeqModule.ToList<ThroughputSample>(samples));
                // Item order matches the ThroughputOutcome alias: summary, error count, latency.
                ThroughputOutcome outcome = new ThroughputOutcome(summary, errorCount, latency);
                // SummaryTupleCompletion completes the async with the already built outcome.
                return AsyncPrimitives.MakeAsync<ThroughputOutcome>(new SummaryTupleCompletion(outcome));
            }
        }

        /// <summary>
        /// Runs the latency await and passes its LatencySummary to ComputeThroughputSummary.
        /// </summary>
        internal sealed class BindLatencyContinuation2 : FSharpFunc<AsyncActivation<ThroughputOutcome>, AsyncReturn>
        {
            public FSharpAsync<LatencySummary> computation;
            public FSharpFunc<LatencySummary, FSharpAsync<ThroughputOutcome>> binder;

            internal BindLatencyContinuation2(FSharpAsync<LatencySummary> computation, FSharpFunc<LatencySummary, FSharpAsync<ThroughputOutcome>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<ThroughputOutcome> activation)
            {
                return AsyncPrimitives.Bind<ThroughputOutcome, LatencySummary>(activation, computation, binder);
            }
        }

        /// <summary>
        /// One probe attempt: send then receive, with every failure routed to ProbeErrorHandler.
        /// </summary>
        internal sealed class SendAndReceiveStep : FSharpFunc<Unit, FSharpAsync<FSharpOption<byte[]>>>
        {
            public UdpClient udpClient;
            public byte[] packet;
            public byte[] txId;
            public int timeoutMs;

            internal SendAndReceiveStep(UdpClient udpClient, byte[] packet, byte[] txId, int timeoutMs)
            {
                this.udpClient = udpClient;
                this.packet = packet;
                this.txId = txId;
                this.timeoutMs = timeoutMs;
            }

            public override FSharpAsync<FSharpOption<byte[]>> Invoke(Unit unit)
            {
                // Delay means the packet is sent only when the async runs, and again on each run.
                FSharpAsync<FSharpOption<byte[]>> probe = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpOption<byte[]>>(new SendProbePacketAsync(udpClient, packet, txId, timeoutMs));
                return AsyncPrimitives.MakeAsync<FSharpOption<byte[]>>(new TryProbeAsync(probe));
            }
        }

        internal sealed class TryProbeAsync : FSharpFunc<AsyncActivation<FSharpOption<byte[]>>, AsyncReturn>
        {
            public FSharpAsync<FSharpOption<byte[]>> computation;

            internal TryProbeAsync(FSharpAsync<FSharpOption<byte[]>> computation)
            {
                this.computation = computation;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpOption<byte[]>> activation)
            {
                // ProbeErrorHandler always returns Some, so every exception from send or receive
                // is handled rather than rethrown.
                return AsyncPrimitives.TryWith<FSharpOption<byte[]>>(activation, computation, ProbeErrorHandler.Handler);
            }
        }

        /// <summary>
        /// Stateless shared handler that turns any exception into the async from ReturnNoneAsync.
        /// </summary>
        internal sealed class ProbeErrorHandler : FSharpFunc<Exception, FSharpOption<FSharpAsync<FSharpOption<byte[]>>>>
        {
            internal static readonly ProbeErrorHandler Handler = new ProbeErrorHandler();

            internal ProbeErrorHandler()
            {
            }

            public override FSharpOption<FSharpAsync<FSharpOption<byte[]>>> Invoke(Exception error)
            {
                return FSharpOption<FSharpAsync<FSharpOption<byte[]>>>.Some(ReturnNoneAsync(error));
            }
        }

        internal sealed class SendProbePacketAsync : FSharpFunc<Unit, FSharpAsync<FSharpOption<byte[]>>>
        {
            public UdpClient udpClient;
            public byte[] packet;
            public byte[] txId;
            public int timeoutMs;

            internal SendProbePacketAsync(UdpClient udpClient, byte[] packet, byte[] txId, int timeoutMs)
            {
                this.udpClient = udpClient;
                this.packet = packet;
                this.txId = txId;
                this.timeoutMs = timeoutMs;
            }

            public override FSharpAsync<FSharpOption<byte[]>> Invoke(Unit unit)
            {
                // SendAsync without an endpoint uses the client's default remote host set by
                // Connect; a failure here reaches ProbeErrorHandler.
                FSharpAsync<int> send = FSharpAsync.AwaitTask<int>(udpClient.SendAsync(packet, packet.Length));
                // The receive step starts only after the send task has completed.
                FSharpFunc<int, FSharpAsync<FSharpOption<byte[]>>> receive = new ReceiveReplyAsync(udpClient, txId, timeoutMs);
                return AsyncPrimitives.MakeAsync<FSharpOption<byte[]>>(new BindSendResult(send, receive));
            }
        }

        /// <summary>
        /// Sequences the send with the receive step, passing the sent byte count as the binder's
        /// input.
        /// </summary>
        internal sealed class BindSendResult : FSharpFunc<AsyncActivation<FSharpOption<byte[]>>, AsyncReturn>
        {
            public FSharpAsync<int> computation;
            public FSharpFunc<int, FSharpAsync<FSharpOption<byte[]>>> binder;

            internal BindSendResult(FSharpAsync<int> computation, FSharpFunc<int, FSharpAsync<FSharpOption<byte[]>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpOption<byte[]>> activation)
            {
                return AsyncPrimitives.Bind<FSharpOption<byte[]>, int>(activation, computation, binder);
            }
        }

        /// <summary>
        /// Creates a fresh timer-based CancellationTokenSource for each receive, so each attempt
        /// gets its own timeout.
        /// </summary>
        internal sealed class ReceiveReplyAsync : FSharpFunc<int, FSharpAsync<FSharpOption<byte[]>>>
        {
            public UdpClient udpClient;
            public byte[] txId;
            public int timeoutMs;

            internal ReceiveReplyAsync(UdpClient udpClient, byte[] txId, int timeoutMs)
            {
                this.udpClient = udpClient;
                this.txId = txId;
                this.timeoutMs = timeoutMs;
            }

            public override FSharpAsync<FSharpOption<byte[]>> Invoke(int sent)
            {
                // The source cancels after timeoutMs milliseconds, so 1000 gives one second; Using
                // disposes it when the receive ends, whether it completes or fails.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Using<CancellationTokenSource, FSharpOption<byte[]>>(
                    new CancellationTokenSource(timeoutMs), new ReceiveWithCancellation(udpClient, txId));
            }
        }

        /// <summary>
        /// Receives until MatchPendingCheck stops the loop, storing any matching reply in a ref
        /// cell shared by the condition, the body and the result.
        /// </summary>
        internal sealed class ReceiveWithCancellation : FSharpFunc<CancellationTokenSource, FSharpAsync<FSharpOption<byte[]>>>
        {
            public UdpClient udpClient;
            public byte[] txId;

            internal ReceiveWithCancellation(UdpClient udpClient, byte[] txId)
            {
                this.udpClient = udpClient;
                this.txId = txId;
            }

            public override FSharpAsync<FSharpOption<byte[]>> Invoke(CancellationTokenSource cts)
            {
                // The ref cell starts as None; only ReceiveResponseLoop is given it to fill, and
                // the result reads it after the loop.
                FSharpRef<FSharpOption<byte[]>> matched = new FSharpRef<FSharpOption<byte[]>>(null);
                // The condition is checked before each pass; both the condition and the body get
                // the same cts and matched cell.
                FSharpAsync<Unit> loop = ExtraTopLevelOperators.DefaultAsyncBuilder.While(
                    FuncConvert.FromFunc<Unit, bool>(_ => MatchPendingCheck(cts, matched)),
                    ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(FuncConvert.FromFunc<Unit, FSharpAsync<Unit>>(_ => ReceiveResponseLoop(udpClient, txId, cts, matched))));
                // Delayed so matched is read only after the loop ends, not when the chain is
                // built.
                FSharpAsync<FSharpOption<byte[]>> result = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpOption<byte[]>>(FuncConvert.FromFunc<Unit, FSharpAsync<FSharpOption<byte[]>>>(_ => MatchedResultAsync(matched)));
                // BindAsyncStep runs the loop first and then the result read.
                return BindAsyncStep(loop, result);
            }
        }

        internal sealed partial class ReceiveResultWrapper : FSharpFunc<Unit, FSharpAsync<FSharpOption<byte[]>>>
        {
            public FSharpAsync<FSharpOption<byte[]>> computation2;
        }
    }
}
