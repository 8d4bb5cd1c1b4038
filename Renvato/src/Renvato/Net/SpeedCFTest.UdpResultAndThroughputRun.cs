/*
 * Hand-built F# async steps that finish a UDP latency test and start a concurrent throughput run.
 * Each class either builds the next FSharpAsync or is an activation body handed to
 * AsyncPrimitives.MakeAsync. Bind-style classes keep a computation plus a binder and call
 * AsyncPrimitives.Bind, so the binder runs on the computation's result. Success-style classes pass
 * a stored value to AsyncActivation.Success. UdpTestComputation turns the shared sample lists and
 * counter refs into a latency summary and then chains packet-loss measurement into an Ok result,
 * while ThroughputRunWorkflow settles a concurrency level and chains it into ConcurrentUploadRun.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato.Net
{
    public static partial class SpeedCFTest
    {
        /// <summary>
        /// Activation body that runs the stored UDP receive computation and feeds its
        /// UdpReceiveResult to the binder. The binder's Unit async then completes the whole step,
        /// so whatever the binder returns decides when this step finishes.
        /// </summary>
        internal sealed class UdpReceiveContinuation : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            public FSharpAsync<UdpReceiveResult> computation;
            public FSharpFunc<UdpReceiveResult, FSharpAsync<Unit>> binder;

            internal UdpReceiveContinuation(FSharpAsync<UdpReceiveResult> computation, FSharpFunc<UdpReceiveResult, FSharpAsync<Unit>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> activation)
            {
                return AsyncPrimitives.Bind<Unit, UdpReceiveResult>(activation, computation, binder);
            }
        }

        /// <summary>
        /// Pacing step that runs after a probe. Any probeIdx below 49 waits 80 ms before
        /// completing. Index 49 or higher completes at once through the builder's Zero, so 0
        /// through 48 each pause and the rest do not.
        /// </summary>
        internal sealed class ProbeDelayStep : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public int probeIdx;

            internal ProbeDelayStep(int probeIdx)
            {
                this.probeIdx = probeIdx;
            }

            public override FSharpAsync<Unit> Invoke(Unit unit)
            {
                if (probeIdx < 49)
                {
                    FSharpAsync<Unit> delay = FSharpAsync.Sleep(80);
                    FSharpFunc<Unit, FSharpAsync<Unit>> next = UnitAsyncFactory.Instance;
                    // The sleep is bound to UnitAsyncFactory, whose async completes right away
                    // with unit. The net effect is an 80 ms pause and nothing more.
                    return AsyncPrimitives.MakeAsync<Unit>(new UnitBindContinuation2(delay, next));
                }
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        /// <summary>
        /// Stateless binder shared through Instance. Every call returns an async that succeeds
        /// immediately with unit, which makes it a no-op tail after another Unit computation.
        /// </summary>
        internal sealed class UnitAsyncFactory : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            internal UnitAsyncFactory()
            {
            }

            internal static readonly UnitAsyncFactory Instance = new UnitAsyncFactory();

            public override FSharpAsync<Unit> Invoke(Unit unit)
            {
                return AsyncPrimitives.MakeAsync<Unit>(UnitAsyncCompletion.Instance);
            }
        }

        /// <summary>
        /// Stateless activation body shared through Instance; it succeeds at once without doing any
        /// work.
        /// </summary>
        internal sealed class UnitAsyncCompletion : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            internal UnitAsyncCompletion()
            {
            }

            internal static readonly UnitAsyncCompletion Instance = new UnitAsyncCompletion();

            public override AsyncReturn Invoke(AsyncActivation<Unit> activation)
            {
                // F# represents Unit as null at runtime, so passing null here is the unit value.
                return AsyncActivation<Unit>.Success(activation, null);
            }
        }

        /// <summary>
        /// Runs the stored Unit computation, then the binder on its unit result; ProbeDelayStep
        /// uses it to chain the sleep to the no-op tail.
        /// </summary>
        internal sealed class UnitBindContinuation2 : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            public FSharpAsync<Unit> computation;
            public FSharpFunc<Unit, FSharpAsync<Unit>> binder;

            internal UnitBindContinuation2(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<Unit>> binder)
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
        /// Final stage of the UDP test. It reads the counters and samples that earlier stages
        /// filled, builds the latency summary and chains packet-loss measurement on the same client
        /// and allocation.
        /// </summary>
        internal sealed class UdpTestComputation : FSharpFunc<Unit, FSharpAsync<FSharpResult<UdpTestResult, string>>>
        {
            public UdpClient udpClient;
            public TurnAllocation alloc;
            public List<double> rttSamples;
            public List<long> sampleTimestamps;
            public FSharpRef<long> sent;
            public FSharpRef<long> received;

            internal UdpTestComputation(UdpClient udpClient, TurnAllocation alloc, List<double> rttSamples, List<long> sampleTimestamps, FSharpRef<long> sent, FSharpRef<long> received)
            {
                this.udpClient = udpClient;
                this.alloc = alloc;
                this.rttSamples = rttSamples;
                this.sampleTimestamps = sampleTimestamps;
                this.sent = sent;
                this.received = received;
            }

            public override FSharpAsync<FSharpResult<UdpTestResult, string>> Invoke(Unit unit)
            {
                // The counters are read and the lists copied with ToArray at the moment Invoke
                // runs. Samples added after this point are not part of the summary.
                LatencySummary latencySummary = BuildLatencySummary(sent.contents, received.contents, rttSamples.ToArray(), sampleTimestamps.ToArray());
                // The packet-loss async is only created here. It runs when
                // PacketLossContinuation's activation binds it, so latency is summarised before
                // loss is measured.
                FSharpAsync<PacketLossResult> packetLoss = MeasurePacketLossAsync(udpClient, alloc);
                FSharpFunc<PacketLossResult, FSharpAsync<FSharpResult<UdpTestResult, string>>> builder = new UdpResultBuilder(latencySummary);
                return AsyncPrimitives.MakeAsync<FSharpResult<UdpTestResult, string>>(new PacketLossContinuation(packetLoss, builder));
            }
        }

        /// <summary>
        /// Binder that pairs the latency summary taken earlier with the measured packet loss. It
        /// always yields Ok, so any Error result has to come from another step.
        /// </summary>
        internal sealed class UdpResultBuilder : FSharpFunc<PacketLossResult, FSharpAsync<FSharpResult<UdpTestResult, string>>>
        {
            public LatencySummary latencySummary;

            internal UdpResultBuilder(LatencySummary latencySummary)
            {
                this.latencySummary = latencySummary;
            }

            public override FSharpAsync<FSharpResult<UdpTestResult, string>> Invoke(PacketLossResult packetLoss)
            {
                // UdpTestResult combines both halves; the latency part was fixed before packet
                // loss began.
                FSharpResult<UdpTestResult, string> result = FSharpResult<UdpTestResult, string>.NewOk(new UdpTestResult(latencySummary, packetLoss));
                return AsyncPrimitives.MakeAsync<FSharpResult<UdpTestResult, string>>(new UdpResultCompletion(result));
            }
        }

        /// <summary>
        /// Completes immediately with the stored result; this is the final activation of the normal
        /// UDP path.
        /// </summary>
        internal sealed class UdpResultCompletion : FSharpFunc<AsyncActivation<FSharpResult<UdpTestResult, string>>, AsyncReturn>
        {
            public FSharpResult<UdpTestResult, string> value;

            internal UdpResultCompletion(FSharpResult<UdpTestResult, string> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<UdpTestResult, string>> activation)
            {
                return AsyncActivation<FSharpResult<UdpTestResult, string>>.Success(activation, value);
            }
        }

        /// <summary>
        /// Runs the packet-loss computation and passes its PacketLossResult to the binder, whose
        /// async result becomes this step's result.
        /// </summary>
        internal sealed class PacketLossContinuation : FSharpFunc<AsyncActivation<FSharpResult<UdpTestResult, string>>, AsyncReturn>
        {
            public FSharpAsync<PacketLossResult> computation;
            public FSharpFunc<PacketLossResult, FSharpAsync<FSharpResult<UdpTestResult, string>>> binder;

            internal PacketLossContinuation(FSharpAsync<PacketLossResult> computation, FSharpFunc<PacketLossResult, FSharpAsync<FSharpResult<UdpTestResult, string>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<UdpTestResult, string>> activation)
            {
                return AsyncPrimitives.Bind<FSharpResult<UdpTestResult, string>, PacketLossResult>(activation, computation, binder);
            }
        }

        /// <summary>
        /// Body is the same as UdpResultCompletion: it completes with whatever result it was given,
        /// so whether that is Ok or Error is decided where it is constructed.
        /// </summary>
        internal sealed class SocketErrorStep : FSharpFunc<AsyncActivation<FSharpResult<UdpTestResult, string>>, AsyncReturn>
        {
            public FSharpResult<UdpTestResult, string> value;

            internal SocketErrorStep(FSharpResult<UdpTestResult, string> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<UdpTestResult, string>> activation)
            {
                return AsyncActivation<FSharpResult<UdpTestResult, string>>.Success(activation, value);
            }
        }

        /// <summary>
        /// Same behaviour as SocketErrorStep; the stored result passes through unchanged.
        /// </summary>
        internal sealed class ExceptionErrorStep : FSharpFunc<AsyncActivation<FSharpResult<UdpTestResult, string>>, AsyncReturn>
        {
            public FSharpResult<UdpTestResult, string> value;

            internal ExceptionErrorStep(FSharpResult<UdpTestResult, string> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<UdpTestResult, string>> activation)
            {
                return AsyncActivation<FSharpResult<UdpTestResult, string>>.Success(activation, value);
            }
        }

        /// <summary>
        /// Another pass-through completion; it differs from the others only by type, not by
        /// behaviour.
        /// </summary>
        internal sealed class UdpResultCompletionFour : FSharpFunc<AsyncActivation<FSharpResult<UdpTestResult, string>>, AsyncReturn>
        {
            public FSharpResult<UdpTestResult, string> value;

            internal UdpResultCompletionFour(FSharpResult<UdpTestResult, string> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<UdpTestResult, string>> activation)
            {
                return AsyncActivation<FSharpResult<UdpTestResult, string>>.Success(activation, value);
            }
        }

        /// <summary>
        /// Completes immediately with a stored triple of throughput summary, a long and latency
        /// summary, the same shape ThroughputRunWorkflow produces.
        /// </summary>
        internal sealed class SummaryTupleCompletion : FSharpFunc<AsyncActivation<Tuple<ThroughputSummary, long, LatencySummary>>, AsyncReturn>
        {
            public Tuple<ThroughputSummary, long, LatencySummary> value;

            internal SummaryTupleCompletion(Tuple<ThroughputSummary, long, LatencySummary> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<Tuple<ThroughputSummary, long, LatencySummary>> activation)
            {
                return AsyncActivation<Tuple<ThroughputSummary, long, LatencySummary>>.Success(activation, value);
            }
        }

        /// <summary>
        /// Used through DefaultAsyncBuilder.Delay so a fixed concurrency gets the same
        /// FSharpAsync&lt;int&gt; type as the searched value. The stored number is returned
        /// unchanged, with no check on its range.
        /// </summary>
        internal sealed class ConcurrencyDelay : FSharpFunc<Unit, FSharpAsync<int>>
        {
            public int Concurrency2;

            internal ConcurrencyDelay(int concurrency)
            {
                Concurrency2 = concurrency;
            }

            public override FSharpAsync<int> Invoke(Unit unit)
            {
                return AsyncPrimitives.MakeAsync<int>(new IntCompletion(Concurrency2));
            }
        }

        /// <summary>
        /// Completes immediately with the stored int; for example, an override of 8 gives 8.
        /// </summary>
        internal sealed class IntCompletion : FSharpFunc<AsyncActivation<int>, AsyncReturn>
        {
            public int Concurrency3;

            internal IntCompletion(int concurrency)
            {
                Concurrency3 = concurrency;
            }

            public override AsyncReturn Invoke(AsyncActivation<int> activation)
            {
                return AsyncActivation<int>.Success(activation, Concurrency3);
            }
        }

        /// <summary>
        /// Throughput run in two phases: settle a concurrency level, then run the uploads at that
        /// level. The client and config are shared by both phases.
        /// </summary>
        internal sealed class ThroughputRunWorkflow : FSharpFunc<Unit, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>>>
        {
            public HttpClient client;
            public Config config;
            public FSharpOption<int> concurrencyOverride;

            internal ThroughputRunWorkflow(HttpClient client, Config config, FSharpOption<int> concurrencyOverride)
            {
                this.client = client;
                this.config = config;
                this.concurrencyOverride = concurrencyOverride;
            }

            public override FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>> Invoke(Unit unit)
            {
                FSharpAsync<int> concurrency;
                // An F# option's None is null at runtime, so null here means no override was
                // given.
                if (concurrencyOverride == null)
                {
                    // Without an override, the level comes from FindOptimalConcurrencyAsync, which
                    // works with the same client and config as the upload run.
                    concurrency = FindOptimalConcurrencyAsync(client, config);
                }
                else
                {
                    // With Some n, the search is skipped and n is used as it stands.
                    concurrency = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<int>(new ConcurrencyDelay(concurrencyOverride.Value));
                }
                FSharpFunc<int, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>>> run = new ConcurrentUploadRun(client, config);
                // Whichever branch was taken, its int is bound into ConcurrentUploadRun. The run's
                // triple then becomes the result of the whole workflow.
                return AsyncPrimitives.MakeAsync<Tuple<ThroughputSummary, long, LatencySummary>>(new ConcurrencyContinuation(concurrency, run));
            }
        }

        /// <summary>
        /// Runs the concurrency computation and passes the chosen int to the upload-run binder.
        /// </summary>
        internal sealed class ConcurrencyContinuation : FSharpFunc<AsyncActivation<Tuple<ThroughputSummary, long, LatencySummary>>, AsyncReturn>
        {
            public FSharpAsync<int> computation;
            public FSharpFunc<int, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>>> binder;

            internal ConcurrencyContinuation(FSharpAsync<int> computation, FSharpFunc<int, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Tuple<ThroughputSummary, long, LatencySummary>> activation)
            {
                return AsyncPrimitives.Bind<Tuple<ThroughputSummary, long, LatencySummary>, int>(activation, computation, binder);
            }
        }

        internal sealed partial class ConcurrentUploadRun : FSharpFunc<int, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary>>>
        {
            public HttpClient client;
            public Config config;

            /// <summary>
            /// Keeps the client and config for the upload run. The concurrency level arrives
            /// separately as the int this function is invoked with.
            /// </summary>
            internal ConcurrentUploadRun(HttpClient client, Config config)
            {
                this.client = client;
                this.config = config;
            }
        }
    }
}
