/*
 * Runs a timed latency probe. It fetches from a configured host over and over until a stopwatch
 * reaches a set duration, counts attempts and successful replies, records each round-trip time
 * with its millisecond offset, keeps the first metadata seen, and then builds a summary. The work
 * is split into small F# function objects that chain FSharpAsync steps. ProbeLoopAsync builds a
 * While loop whose condition is ProbeTimeRemaining and whose body is ProbeStep, then runs a
 * delayed SummaryComputation after it. ProbeStep awaits FetchWithRetryAsync and passes the result
 * to ProbeResultHandler, which records it and then pauses through SleepThenContinue. Every step
 * holds the same counters, lists, metadata cell and stopwatch by reference, so the summary reads
 * exactly what the loop wrote.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Http;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;

namespace Renvato.Net
{
    public static partial class SpeedCFTest
    {
        /// <summary>
        /// Async step that runs a unit computation and then continues with a function that produces
        /// the latency summary and metadata tuple.
        /// </summary>
        [Serializable]
        internal sealed class BindLatencySummary : FSharpFunc<AsyncActivation<Tuple<LatencySummary, FSharpOption<CfMeta>>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation1;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, FSharpAsync<Tuple<LatencySummary, FSharpOption<CfMeta>>>> part2;

            [DebuggerNonUserCode]
            internal BindLatencySummary(FSharpAsync<Unit> a, FSharpFunc<Unit, FSharpAsync<Tuple<LatencySummary, FSharpOption<CfMeta>>>> b)
            {
                computation1 = a;
                part2 = b;
            }

            /// <summary>
            /// Bind starts computation1 on activation a; when it succeeds, it calls part2 with unit
            /// and finishes a with the tuple from the async that part2 returns.
            /// </summary>
            public override AsyncReturn Invoke(AsyncActivation<Tuple<LatencySummary, FSharpOption<CfMeta>>> a)
            {
                return AsyncPrimitives.Bind(a, computation1, part2);
            }
        }

        /// <summary>
        /// Same shape as BindLatencySummary, except the first step yields a fetch Result, which
        /// binder receives and turns into the summary async.
        /// </summary>
        [Serializable]
        internal sealed class BindProbeResult : FSharpFunc<AsyncActivation<Tuple<LatencySummary, FSharpOption<CfMeta>>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>> computation;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>, FSharpAsync<Tuple<LatencySummary, FSharpOption<CfMeta>>>> binder;

            [DebuggerNonUserCode]
            internal BindProbeResult(FSharpAsync<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>> a, FSharpFunc<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>, FSharpAsync<Tuple<LatencySummary, FSharpOption<CfMeta>>>> b)
            {
                computation = a;
                binder = b;
            }

            public override AsyncReturn Invoke(AsyncActivation<Tuple<LatencySummary, FSharpOption<CfMeta>>> a)
            {
                return AsyncPrimitives.Bind(a, computation, binder);
            }
        }

        /// <summary>
        /// Builds the whole probe run from state the caller creates and owns, so the caller can
        /// read the counters and lists after the run.
        /// </summary>
        [Serializable]
        internal sealed class ProbeLoopAsync : FSharpFunc<Unit, FSharpAsync<Tuple<LatencySummary, FSharpOption<CfMeta>>>>
        {
            public HttpClient client;
            public Config config;
            public TimeSpan probeDuration;
            /// <summary>
            /// sent and received are FSharpRef cells rather than plain longs, so increments made in
            /// ProbeStep and ProbeResultHandler reach the same cells that SummaryComputation later
            /// reads.
            /// </summary>
            public FSharpRef<long> sent;
            public FSharpRef<long> received;
            /// <summary>
            /// samples and sampleTimestamps are appended together, so index i in one list belongs
            /// to index i in the other.
            /// </summary>
            public List<double> samples;
            public List<long> sampleTimestamps;
            public FSharpRef<FSharpOption<CfMeta>> extractedMeta;

            [DebuggerNonUserCode]
            internal ProbeLoopAsync(HttpClient a, Config b, TimeSpan c, FSharpRef<long> e, FSharpRef<long> f, List<double> g, List<long> i, FSharpRef<FSharpOption<CfMeta>> k)
            {
                client = a;
                config = b;
                probeDuration = c;
                sent = e;
                received = f;
                samples = g;
                sampleTimestamps = i;
                extractedMeta = k;
            }

            public override FSharpAsync<Tuple<LatencySummary, FSharpOption<CfMeta>>> Invoke(Unit a)
            {
                // The stopwatch starts when Invoke builds the computation. The loop condition and
                // every sample timestamp read this one clock, so timestamps count milliseconds
                // from this point.
                Stopwatch sw = Stopwatch.StartNew();
                // While checks ProbeTimeRemaining before each pass, so a probe that starts just
                // before the deadline still finishes with its pause. With a 10 s duration and 9.99
                // s elapsed, one more fetch and sleep run and end past 10 s. Because the body is
                // wrapped in Delay, ProbeStep.Invoke runs again on each pass and builds a fresh
                // fetch.
                FSharpAsync<Unit> asyncUnit = DefaultAsyncBuilder.While(new ProbeTimeRemaining(probeDuration, sw), DefaultAsyncBuilder.Delay(new ProbeStep(client, config, sent, received, samples, sampleTimestamps, extractedMeta, sw)));
                // Delay defers SummaryComputation until the loop has finished, so it sees the
                // final counters and lists instead of their state at build time.
                FSharpAsync<Tuple<LatencySummary, FSharpOption<CfMeta>>> asyncAns = DefaultAsyncBuilder.Delay(new SummaryComputation(sent, received, samples, sampleTimestamps, extractedMeta));
                // The continuation ignores the loop's unit result and simply hands over asyncAns,
                // which gives the order: loop, then summary.
                FSharpFunc<Unit, FSharpAsync<Tuple<LatencySummary, FSharpOption<CfMeta>>>> binder = new ReturnSummaryAsync(asyncAns);
                return AsyncPrimitives.MakeAsync(new SequenceSummaryAsync(asyncUnit, binder));
            }
        }

        /// <summary>
        /// Continuation that ignores its unit argument and returns the same prebuilt summary
        /// computation on every call.
        /// </summary>
        [Serializable]
        internal sealed class ReturnSummaryAsync : FSharpFunc<Unit, FSharpAsync<Tuple<LatencySummary, FSharpOption<CfMeta>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Tuple<LatencySummary, FSharpOption<CfMeta>>> computation2;

            [DebuggerNonUserCode]
            internal ReturnSummaryAsync(FSharpAsync<Tuple<LatencySummary, FSharpOption<CfMeta>>> a)
            {
                computation2 = a;
            }

            public override FSharpAsync<Tuple<LatencySummary, FSharpOption<CfMeta>>> Invoke(Unit a)
            {
                return computation2;
            }
        }

        /// <summary>
        /// Sequences the probe loop before the summary: Bind runs computation1 to completion and
        /// only then calls part2.
        /// </summary>
        [Serializable]
        internal sealed class SequenceSummaryAsync : FSharpFunc<AsyncActivation<Tuple<LatencySummary, FSharpOption<CfMeta>>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation1;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, FSharpAsync<Tuple<LatencySummary, FSharpOption<CfMeta>>>> part2;

            [DebuggerNonUserCode]
            internal SequenceSummaryAsync(FSharpAsync<Unit> a, FSharpFunc<Unit, FSharpAsync<Tuple<LatencySummary, FSharpOption<CfMeta>>>> b)
            {
                computation1 = a;
                part2 = b;
            }

            public override AsyncReturn Invoke(AsyncActivation<Tuple<LatencySummary, FSharpOption<CfMeta>>> a)
            {
                return AsyncPrimitives.Bind(a, computation1, part2);
            }
        }

        /// <summary>
        /// Loop condition that reports whether the shared stopwatch is still under the probe
        /// duration.
        /// </summary>
        [Serializable]
        internal sealed class ProbeTimeRemaining : FSharpFunc<Unit, bool>
        {
            public TimeSpan probeDuration;
            public Stopwatch ProbeClock;

            [DebuggerNonUserCode]
            internal ProbeTimeRemaining(TimeSpan a, Stopwatch b)
            {
                probeDuration = a;
                ProbeClock = b;
            }

            public override bool Invoke(Unit a)
            {
                // The test is strict. Once elapsed time equals or passes probeDuration the loop
                // stops, and a zero duration yields no fetches at all, leaving sent at 0.
                return ProbeClock.Elapsed < probeDuration;
            }
        }

        /// <summary>
        /// One loop pass: it counts an attempt, fetches, and hands the result to
        /// ProbeResultHandler.
        /// </summary>
        [Serializable]
        internal sealed class ProbeStep : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public HttpClient client;
            public Config config;
            public FSharpRef<long> sent;
            public FSharpRef<long> received;
            public List<double> samples;
            public List<long> sampleTimestamps;
            public FSharpRef<FSharpOption<CfMeta>> extractedMeta;
            public Stopwatch ProbeClock;

            [DebuggerNonUserCode]
            internal ProbeStep(HttpClient a, Config b, FSharpRef<long> c, FSharpRef<long> e, List<double> f, List<long> g, FSharpRef<FSharpOption<CfMeta>> i, Stopwatch k)
            {
                client = a;
                config = b;
                sent = c;
                received = e;
                samples = f;
                sampleTimestamps = g;
                extractedMeta = i;
                ProbeClock = k;
            }

            public override FSharpAsync<Unit> Invoke(Unit a)
            {
                // sent goes up before the fetch starts, so every attempt is counted. A fetch that
                // ends in Error leaves sent ahead of received.
                sent.contents++;
                // Each pass fetches config.host2 with config.label and config.maxRetries, so the
                // retries happen inside one counted attempt.
                FSharpAsync<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>> asyncResponse = SpeedCFTest.FetchWithRetryAsync(client, config.host2, config.label, null, config.maxRetries);
                // The handler receives the loop's stopwatch so that sample timestamps share the
                // loop's clock.
                FSharpFunc<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>, FSharpAsync<Unit>> binder = new ProbeResultHandler(config, received, samples, sampleTimestamps, extractedMeta, ProbeClock);
                return AsyncPrimitives.MakeAsync(new SequenceProbeResult(asyncResponse, binder));
            }
        }

        /// <summary>
        /// Continuation that ignores its unit argument and returns the stored unit computation,
        /// here the pause that follows result handling.
        /// </summary>
        [Serializable]
        internal sealed class ReturnUnitAsync : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation2;

            [DebuggerNonUserCode]
            internal ReturnUnitAsync(FSharpAsync<Unit> a)
            {
                computation2 = a;
            }

            public override FSharpAsync<Unit> Invoke(Unit a)
            {
                return computation2;
            }
        }

        /// <summary>
        /// Sequences two unit asyncs: Bind runs computation1, then calls part2 with unit and
        /// continues into its result.
        /// </summary>
        [Serializable]
        internal sealed class SequenceUnitAsync : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation1;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, FSharpAsync<Unit>> part2;

            [DebuggerNonUserCode]
            internal SequenceUnitAsync(FSharpAsync<Unit> a, FSharpFunc<Unit, FSharpAsync<Unit>> b)
            {
                computation1 = a;
                part2 = b;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> a)
            {
                return AsyncPrimitives.Bind(a, computation1, part2);
            }
        }

        /// <summary>
        /// Binds the fetch's Result to the handler, which records it and then schedules the pause.
        /// </summary>
        [Serializable]
        internal sealed class SequenceProbeResult : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>> computation;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>, FSharpAsync<Unit>> binder;

            [DebuggerNonUserCode]
            internal SequenceProbeResult(FSharpAsync<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>> a, FSharpFunc<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>, FSharpAsync<Unit>> b)
            {
                computation = a;
                binder = b;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> a)
            {
                return AsyncPrimitives.Bind(a, computation, binder);
            }
        }

        /// <summary>
        /// Records one fetch result into the shared state, then returns an async that pauses before
        /// the loop checks its condition again.
        /// </summary>
        [Serializable]
        internal sealed class ProbeResultHandler : FSharpFunc<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>, FSharpAsync<Unit>>
        {
            public Config config;
            public FSharpRef<long> received;
            public List<double> samples;
            public List<long> sampleTimestamps;
            public FSharpRef<FSharpOption<CfMeta>> extractedMeta;
            public Stopwatch ProbeClock;

            [DebuggerNonUserCode]
            internal ProbeResultHandler(Config a, FSharpRef<long> b, List<double> c, List<long> d, FSharpRef<FSharpOption<CfMeta>> e, Stopwatch f)
            {
                config = a;
                received = b;
                samples = c;
                sampleTimestamps = d;
                extractedMeta = e;
                ProbeClock = f;
            }

            public override FSharpAsync<Unit> Invoke(FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string> a)
            {
                FSharpAsync<Unit> asyncUnit;
                FSharpOption<CfMeta> cfMeta;
                // Tag 1 is the Error case of FSharpResult. The error string is dropped and nothing
                // is recorded, but the pause below still runs.
                if (a.Tag == 1)
                {
                    asyncUnit = DefaultAsyncBuilder.Zero();
                }
                else
                {
                    // Ok case: Item1 is the round-trip time stored as a sample, and Item2 is the
                    // optional metadata.
                    cfMeta = a.ResultValue.Item2;
                    double rtt = a.ResultValue.Item1;
                    received.contents++;
                    samples.Add(rtt);
                    // The timestamp is milliseconds since the loop's stopwatch started. A reply
                    // handled at 1523 ms elapsed adds 1523 at the same index as its round-trip
                    // time.
                    sampleTimestamps.Add(ProbeClock.ElapsedMilliseconds);
                    // Only the first metadata that is present is kept, since None is represented
                    // as null. Later successes never overwrite it, and both branches return Zero.
                    if (extractedMeta.contents == null && cfMeta != null)
                    {
                        extractedMeta.contents = cfMeta;
                        asyncUnit = DefaultAsyncBuilder.Zero();
                    }
                    else
                    {
                        asyncUnit = DefaultAsyncBuilder.Zero();
                    }
                }

                // The pause follows either branch, so failed and successful probes are spaced out
                // the same way.
                FSharpAsync<Unit> asyncUnit2 = DefaultAsyncBuilder.Delay(new SleepThenContinue(config));
                FSharpFunc<Unit, FSharpAsync<Unit>> binder2 = new ReturnUnitAsync(asyncUnit2);
                return AsyncPrimitives.MakeAsync(new SequenceUnitAsync(asyncUnit, binder2));
            }
        }

        [Serializable]
        internal sealed class SleepThenContinue : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            /// <summary>
            /// Configuration whose threadCount is used as the sleep length.
            /// </summary>
            public Config config;

            [DebuggerNonUserCode]
            internal SleepThenContinue(Config a)
            {
                config = a;
            }

            public override FSharpAsync<Unit> Invoke(Unit a)
            {
                // FSharpAsync.Sleep takes milliseconds, so each pause between probes lasts
                // config.threadCount ms.
                FSharpAsync<Unit> computation = FSharpAsync.Sleep(config.threadCount);
                FSharpFunc<Unit, FSharpAsync<Unit>> binder = ReturnUnitStep.Instance;
                return AsyncPrimitives.MakeAsync(new AsyncBindUnitStep(computation, binder));
            }
        }

        /// <summary>
        /// Shared stateless continuation, used through Instance, that returns an async completing
        /// at once with unit.
        /// </summary>
        [Serializable]
        internal sealed class ReturnUnitStep : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            [DebuggerNonUserCode]
            internal ReturnUnitStep()
            {
            }

            internal static readonly ReturnUnitStep Instance = new ReturnUnitStep();

            public override FSharpAsync<Unit> Invoke(Unit a)
            {
                return AsyncPrimitives.MakeAsync(SuccessUnitStep.Instance);
            }
        }

        /// <summary>
        /// Shared stateless step that completes its activation straight away.
        /// </summary>
        [Serializable]
        internal sealed class SuccessUnitStep : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            [DebuggerNonUserCode]
            internal SuccessUnitStep()
            {
            }

            internal static readonly SuccessUnitStep Instance = new SuccessUnitStep();

            public override AsyncReturn Invoke(AsyncActivation<Unit> a)
            {
                // Unit is represented as null, so passing null reports success with a unit result.
                return AsyncActivation<Unit>.Success(a, null);
            }
        }

        internal sealed partial class AsyncBindUnitStep : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            /// <summary>
            /// Unit computation that runs first when this step is bound, here the sleep.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation;

            /// <summary>
            /// Continuation called with unit after the computation succeeds, here
            /// ReturnUnitStep.Instance.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, FSharpAsync<Unit>> binder;
        }
    }
}
