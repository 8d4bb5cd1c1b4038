/*
 * Hand-built F# async workflows measure latency: a loop probes a host until a stop flag is raised,
 * and then the recorded results become a LatencySummary. LatencyProbeWorkflow wires the pieces
 * together. NotStoppedPredicate guards the loop, and ProbeIteration sends one probe and passes its
 * result to ProbeResultHandler2, which adds it to a list and pauses 400 ms. SummarizeProbes reads
 * that list only after the loop has ended. Each small Bind, Return and constant class wraps one
 * AsyncPrimitives call so that steps run in order, while SummaryComputation turns values held in
 * mutable reference cells into a summary and metadata tuple.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Http;
using System.Net.Sockets;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato.Net
{
    public static partial class SpeedCFTest
    {
        [Serializable]
        internal sealed partial class AsyncBindUnitStep : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            internal AsyncBindUnitStep(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<Unit>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> __)
            {
                // Runs computation first and then the async that binder returns for its unit
                // result, and the activation completes with that second async's outcome.
                return AsyncPrimitives.Bind<Unit, Unit>(__, computation, binder);
            }
        }

        [Serializable]
        internal sealed class SummaryComputation : FSharpFunc<Unit, FSharpAsync<Tuple<LatencySummary, FSharpOption<CfMeta>>>>
        {
            /// <summary>
            /// These reference cells are shared with the code that fills them, and Invoke reads
            /// their contents only when it is applied, so it must run after those updates are done.
            /// </summary>
            public FSharpRef<long> sent;
            public FSharpRef<long> received;
            /// <summary>
            /// List.ToArray copies both lists when Invoke runs, so items added after that point
            /// never reach the summary.
            /// </summary>
            public List<double> samples;
            public List<long> sampleTimestamps;
            public FSharpRef<FSharpOption<CfMeta>> extractedMeta;

            internal SummaryComputation(FSharpRef<long> sent, FSharpRef<long> received, List<double> samples, List<long> sampleTimestamps, FSharpRef<FSharpOption<CfMeta>> extractedMeta)
            {
                this.sent = sent;
                this.received = received;
                this.samples = samples;
                this.sampleTimestamps = sampleTimestamps;
                this.extractedMeta = extractedMeta;
            }

            public override FSharpAsync<Tuple<LatencySummary, FSharpOption<CfMeta>>> Invoke(Unit __)
            {
                // The summary is built eagerly when the function is applied, not when the returned
                // async starts; that async only hands back the finished tuple.
                LatencySummary summary = BuildLatencySummary(sent.contents, received.contents, samples.ToArray(), sampleTimestamps.ToArray());
                // If nothing set extractedMeta, it is still None here and goes into the tuple
                // unchanged.
                FSharpOption<CfMeta> meta = extractedMeta.contents;
                Tuple<LatencySummary, FSharpOption<CfMeta>> result = new Tuple<LatencySummary, FSharpOption<CfMeta>>(summary, meta);
                return AsyncPrimitives.MakeAsync<Tuple<LatencySummary, FSharpOption<CfMeta>>>(new ReturnSummaryMeta(result));
            }
        }

        [Serializable]
        internal sealed class ReturnSummaryMeta : FSharpFunc<AsyncActivation<Tuple<LatencySummary, FSharpOption<CfMeta>>>, AsyncReturn>
        {
            public Tuple<LatencySummary, FSharpOption<CfMeta>> value;

            internal ReturnSummaryMeta(Tuple<LatencySummary, FSharpOption<CfMeta>> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<Tuple<LatencySummary, FSharpOption<CfMeta>>> __)
            {
                // Completes synchronously with the stored tuple, doing no further work.
                return AsyncActivation<Tuple<LatencySummary, FSharpOption<CfMeta>>>.Success(__, value);
            }
        }

        [Serializable]
        internal sealed class LatencyProbeWorkflow : FSharpFunc<Unit, FSharpAsync<LatencySummary>>
        {
            public HttpClient client;
            public Config config;
            /// <summary>
            /// Passed as Some(during) to every fetch in the loop.
            /// </summary>
            public string during;
            /// <summary>
            /// Each probe's send time is this stopwatch's ElapsedMilliseconds, so timestamps are
            /// relative to when sw was started, not wall-clock times.
            /// </summary>
            public Stopwatch sw;
            /// <summary>
            /// Polled twice per pass: by NotStoppedPredicate before each iteration, and by
            /// ProbeResultHandler2 after each probe returns.
            /// </summary>
            public FSharpFunc<Unit, bool> isStopped;

            internal LatencyProbeWorkflow(HttpClient client, Config config, string during, Stopwatch sw, FSharpFunc<Unit, bool> isStopped)
            {
                this.client = client;
                this.config = config;
                this.during = during;
                this.sw = sw;
                this.isStopped = isStopped;
            }

            public override FSharpAsync<LatencySummary> Invoke(Unit __)
            {
                // Created on each Invoke and captured by both the loop body and the summary step,
                // which is how probe results pass from one to the other.
                List<Tuple<long, FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>> probeResults = new List<Tuple<long, FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>>();
                // While tests the predicate before every pass, so if isStopped is already true the
                // body never runs and the summary sees an empty list, giving sent 0 and received
                // 0.
                FSharpAsync<Unit> loop = ExtraTopLevelOperators.DefaultAsyncBuilder.While(new NotStoppedPredicate(isStopped), ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new ProbeIteration(client, config, during, sw, isStopped, probeResults)));
                FSharpAsync<LatencySummary> part2 = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<LatencySummary>(new SummarizeProbes(probeResults));
                FSharpFunc<Unit, FSharpAsync<LatencySummary>> binder = new ConstantAsync2(part2);
                // Binding the loop to ConstantAsync2 makes the summary start only after the loop
                // has completed, so SummarizeProbes never reads the list while probes are still
                // being added.
                return AsyncPrimitives.MakeAsync<LatencySummary>(new SummaryBindContinuation(loop, binder));
            }
        }

        [Serializable]
        internal sealed class NotStoppedPredicate : FSharpFunc<Unit, bool>
        {
            public FSharpFunc<Unit, bool> isStopped;

            internal NotStoppedPredicate(FSharpFunc<Unit, bool> isStopped)
            {
                this.isStopped = isStopped;
            }

            public override bool Invoke(Unit u)
            {
                // The argument is ignored, and isStopped gets null, the value F# uses for unit.
                return !isStopped.Invoke(null);
            }
        }

        [Serializable]
        internal sealed class ConstantAsync2 : FSharpFunc<Unit, FSharpAsync<LatencySummary>>
        {
            public FSharpAsync<LatencySummary> computation2;

            internal ConstantAsync2(FSharpAsync<LatencySummary> computation2)
            {
                this.computation2 = computation2;
            }

            public override FSharpAsync<LatencySummary> Invoke(Unit u)
            {
                // Returns the same async instance whatever the argument, so it works as a binder
                // that just sequences the summary after the loop.
                return computation2;
            }
        }

        [Serializable]
        internal sealed class SummaryBindContinuation : FSharpFunc<AsyncActivation<LatencySummary>, AsyncReturn>
        {
            public FSharpAsync<Unit> computation1;
            public FSharpFunc<Unit, FSharpAsync<LatencySummary>> part2;

            internal SummaryBindContinuation(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<LatencySummary>> part2)
            {
                this.computation1 = computation1;
                this.part2 = part2;
            }

            public override AsyncReturn Invoke(AsyncActivation<LatencySummary> __)
            {
                // The loop runs to completion first, and its unit result is handed to part2, whose
                // async supplies the LatencySummary.
                return AsyncPrimitives.Bind<LatencySummary, Unit>(__, computation1, part2);
            }
        }

        [Serializable]
        internal sealed class ProbeIteration : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public HttpClient client;
            public Config config;
            public string during;
            public Stopwatch sw;
            public FSharpFunc<Unit, bool> isStopped;
            public List<Tuple<long, FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>> probeResults;

            internal ProbeIteration(HttpClient client, Config config, string during, Stopwatch sw, FSharpFunc<Unit, bool> isStopped, List<Tuple<long, FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>> probeResults)
            {
                this.client = client;
                this.config = config;
                this.during = during;
                this.sw = sw;
                this.isStopped = isStopped;
                this.probeResults = probeResults;
            }

            public override FSharpAsync<Unit> Invoke(Unit _unit)
            {
                // Read before the request is issued, so the stored timestamp marks when the probe
                // was sent, and retries inside the fetch don't move it.
                long sentTs = sw.ElapsedMilliseconds;
                // Targets config.host2 with config.label and config.maxRetries. The outcome is
                // either Ok with a duration in ms plus optional metadata, or Error with a message.
                FSharpAsync<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>> probeAsync = FetchWithRetryAsync(client, config.host2, config.label, FSharpOption<string>.Some(during), config.maxRetries);
                FSharpFunc<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>, FSharpAsync<Unit>> continuation = new ProbeResultHandler2(isStopped, probeResults, sentTs);
                // ProbeBindContinuation runs the fetch and then feeds its result to the handler,
                // which decides whether to pause before the next pass.
                return AsyncPrimitives.MakeAsync<Unit>(new ProbeBindContinuation(probeAsync, continuation));
            }
        }

        [Serializable]
        internal sealed class ProbeResultHandler2 : FSharpFunc<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>, FSharpAsync<Unit>>
        {
            public FSharpFunc<Unit, bool> isStopped;
            public List<Tuple<long, FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>> probeResults;
            public long sentTs;

            internal ProbeResultHandler2(FSharpFunc<Unit, bool> isStopped, List<Tuple<long, FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>> probeResults, long sentTs)
            {
                this.isStopped = isStopped;
                this.probeResults = probeResults;
                this.sentTs = sentTs;
            }

            public override FSharpAsync<Unit> Invoke(FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string> result)
            {
                // Every result is recorded with its send time, errors included. Failures are
                // dropped only later by SuccessfulProbeSelector, so they still count toward the
                // sent total.
                probeResults.Add(new Tuple<long, FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>(sentTs, result));
                // Checking the flag here skips the 400 ms pause after the final probe, so the loop
                // ends as soon as a probe returns once stopping is requested.
                if (isStopped.Invoke(null))
                {
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
                else
                {
                    // Probes run one at a time, so the rate depends on response time: a probe
                    // taking 100 ms plus this pause gives about one probe every 500 ms.
                    FSharpAsync<Unit> sleepAsync = FSharpAsync.Sleep(400);
                    // The shared binder ignores the sleep's unit result and completes at once,
                    // ending this iteration.
                    FSharpFunc<Unit, FSharpAsync<Unit>> binder = CompletedUnitAsyncFunc.Instance;
                    return AsyncPrimitives.MakeAsync<Unit>(new SleepBindContinuation(sleepAsync, binder));
                }
            }
        }

        [Serializable]
        internal sealed class ProbeBindContinuation : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            public FSharpAsync<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>> computation;
            public FSharpFunc<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>, FSharpAsync<Unit>> binder;

            internal ProbeBindContinuation(FSharpAsync<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>> computation, FSharpFunc<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>, FSharpAsync<Unit>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> __)
            {
                return AsyncPrimitives.Bind<Unit, FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>(__, computation, binder);
            }
        }

        [Serializable]
        internal sealed class CompletedUnitAsyncFunc : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            /// <summary>
            /// Holds no state, so one shared instance serves every iteration.
            /// </summary>
            internal static readonly CompletedUnitAsyncFunc Instance = new CompletedUnitAsyncFunc();

            internal CompletedUnitAsyncFunc()
            {
            }

            public override FSharpAsync<Unit> Invoke(Unit _unit)
            {
                return AsyncPrimitives.MakeAsync<Unit>(UnitSuccessReturn.Instance);
            }
        }

        [Serializable]
        internal sealed class UnitSuccessReturn : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            internal static readonly UnitSuccessReturn Instance = new UnitSuccessReturn();

            internal UnitSuccessReturn()
            {
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> __)
            {
                // Completes with null, the unit value, signalling that the step succeeded with
                // nothing to return.
                return AsyncActivation<Unit>.Success(__, null);
            }
        }

        [Serializable]
        internal sealed class SleepBindContinuation : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            public FSharpAsync<Unit> computation;
            public FSharpFunc<Unit, FSharpAsync<Unit>> binder;

            internal SleepBindContinuation(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<Unit>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> __)
            {
                return AsyncPrimitives.Bind<Unit, Unit>(__, computation, binder);
            }
        }

        [Serializable]
        internal sealed class SummarizeProbes : FSharpFunc<Unit, FSharpAsync<LatencySummary>>
        {
            public List<Tuple<long, FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>> probeResults;

            internal SummarizeProbes(List<Tuple<long, FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>> probeResults)
            {
                this.probeResults = probeResults;
            }

            public override FSharpAsync<LatencySummary> Invoke(Unit __)
            {
                // Only entries accepted by MinimumDurationFilter.Instance are counted; rejected
                // entries affect neither the sent nor the received count.
                Tuple<long, FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>[] validResults = ArrayModule.Filter<Tuple<long, FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>>(MinimumDurationFilter.Instance, probeResults.ToArray());
                // Choose drops errors and keeps (ms, sentTs) pairs in recording order. Unzip then
                // splits them into equal-length arrays, so samples[i] belongs to the probe sent at
                // timestamps[i].
                Tuple<double[], long[]> pairs = ArrayModule.Unzip<double, long>(ArrayModule.Choose<Tuple<long, FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>, Tuple<double, long>>(SuccessfulProbeSelector.Instance, validResults));
                long[] timestamps = pairs.Item2;
                double[] samples = pairs.Item1;
                // For example, if 12 results were recorded and 10 pass the filter, 7 of them Ok,
                // then sentCount is 10, receivedCount is 7 and there are seven samples.
                long sentCount = validResults.Length;
                long receivedCount = samples.Length;
                LatencySummary summary = BuildLatencySummary(sentCount, receivedCount, samples, timestamps);
                return AsyncPrimitives.MakeAsync<LatencySummary>(new SummaryReturn(summary));
            }
        }

        [Serializable]
        internal sealed class SuccessfulProbeSelector : FSharpFunc<Tuple<long, FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>, FSharpOption<Tuple<double, long>>>
        {
            internal static readonly SuccessfulProbeSelector Instance = new SuccessfulProbeSelector();

            internal SuccessfulProbeSelector()
            {
            }

            public override FSharpOption<Tuple<double, long>> Invoke(Tuple<long, FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>> patternInput)
            {
                long ts = patternInput.Item1;
                FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string> matchValue = patternInput.Item2;
                // A null return is F# None, so Choose skips error results entirely.
                if (matchValue.IsError)
                {
                    return null;
                }
                else
                {
                    // The CfMeta of a successful probe is discarded here; only its duration and
                    // send time reach the summary.
                    double ms = matchValue.ResultValue.Item1;
                    return FSharpOption<Tuple<double, long>>.Some(new Tuple<double, long>(ms, ts));
                }
            }
        }

        [Serializable]
        internal sealed class SummaryReturn : FSharpFunc<AsyncActivation<LatencySummary>, AsyncReturn>
        {
            public LatencySummary summary;

            internal SummaryReturn(LatencySummary summary)
            {
                this.summary = summary;
            }

            public override AsyncReturn Invoke(AsyncActivation<LatencySummary> __)
            {
                // Completes synchronously with the summary built in SummarizeProbes.Invoke.
                return AsyncActivation<LatencySummary>.Success(__, summary);
            }
        }

        [Serializable]
        internal sealed partial class MeasurePacketLossStep : FSharpFunc<Unit, FSharpAsync<PacketLossResult>>
        {
            public UdpClient udpClient;
            public TurnAllocation alloc;

            /// <summary>
            /// Only stores the UDP client and allocation; it does nothing else with them.
            /// </summary>
            internal MeasurePacketLossStep(UdpClient udpClient, TurnAllocation alloc)
            {
                this.udpClient = udpClient;
                this.alloc = alloc;
            }
        }
    }
}
