/*
 * Samples capture progress and reports it while frames are being captured. DelayedSamplingStep
 * waits one second and then runs SampleFrameMetricsStep. Unless capture has been cancelled, that
 * step works out how many frames arrived since the previous sample, the newest quality score and
 * the newest latency, prints an elapsed/duration line to standard error when ProgressSink has no
 * subscriber, and then runs ReportProgressStep. ReportProgressStep sends the figures to the state
 * store and to ProgressSink. If the latency tracker reports interruption, it warns once on
 * standard error and publishes Finished. The small bind and return classes chain these steps as F#
 * async computations, and FSharpRef fields let each step read and update counters and flags held
 * by other code.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Channels;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Renvato.Tests.Vdi;

namespace Renvato
{
    public static partial class VdiTest
    {
        /// <summary>
        /// Holds the capture state for one sampling pass that starts after a one-second delay;
        /// every field is handed unchanged to the SampleFrameMetricsStep that Invoke builds.
        /// </summary>
        [Serializable]
        internal sealed class DelayedSamplingStep : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public VdiTypes.VdiTestConfig config;
            public FrameMetrics.FrameMetricsAccumulator frameMetricsAcc;
            public LatencyTracker.LatencyTrackerState latencyState;
            /// <summary>
            /// The head of this F# list is taken as the latest score, so the order in which scores
            /// are prepended decides what is reported.
            /// </summary>
            public FSharpRef< FSharpList< VdiTypes.FrameQuality > > qualityScores;
            public CancellationTokenSource captureCts;
            public Stopwatch captureClock;
            /// <summary>
            /// The reference is passed on rather than its value, so ReportProgressStep reads
            /// whatever count is current when it runs.
            /// </summary>
            public FSharpRef< int > droppedFrames;
            /// <summary>
            /// Frame count seen at the previous sample; each sampling pass overwrites it so the
            /// next pass counts only newer frames.
            /// </summary>
            public FSharpRef< int > prevFrameCount;
            /// <summary>
            /// Becomes true once the input-interruption warning has been printed, so the warning
            /// appears at most once for everyone sharing this reference.
            /// </summary>
            public FSharpRef< bool > inputWarned;
            [DebuggerNonUserCode]
            internal DelayedSamplingStep(VdiTypes.VdiTestConfig config, FrameMetrics.FrameMetricsAccumulator frameMetricsAcc, LatencyTracker.LatencyTrackerState latencyState, FSharpRef< FSharpList< VdiTypes.FrameQuality > > qualityScores, CancellationTokenSource captureCts, Stopwatch captureClock, FSharpRef< int > droppedFrames, FSharpRef< int > prevFrameCount, FSharpRef< bool > inputWarned)  
            {
                this.config = config; this.frameMetricsAcc = frameMetricsAcc; this.latencyState = latencyState; this.qualityScores = qualityScores; this.captureCts = captureCts; this.captureClock = captureClock; this.droppedFrames = droppedFrames; this.prevFrameCount = prevFrameCount; this.inputWarned = inputWarned;
            }
            public override FSharpAsync<Unit> Invoke(Unit unit)
            {
                // Sleep does not hold a thread; the sampling step below only runs after the
                // one-second delay completes.
                FSharpAsync<Unit> fSharpAsync = FSharpAsync.Sleep(1000);
                FSharpFunc<Unit, FSharpAsync<Unit>> fSharpFunc = new VdiTest.SampleFrameMetricsStep(this.config, this.frameMetricsAcc, this.latencyState, this.qualityScores, this.captureCts, this.captureClock, this.droppedFrames, this.prevFrameCount, this.inputWarned);
                // MakeAsync over BindContinuation gives an async that runs the sleep first and the
                // sampling step second, in that order.
                return AsyncPrimitives.MakeAsync<Unit>(new VdiTest.BindContinuation(fSharpAsync, fSharpFunc));
            }
        }

        /// <summary>
        /// Async building block that runs computation, then passes its unit result to binder and
        /// continues with the async the binder returns; the activation carries the caller's
        /// continuations and cancellation.
        /// </summary>
        [Serializable]
        internal sealed class BindContinuation : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, FSharpAsync<Unit>> binder;
            [DebuggerNonUserCode]
            internal BindContinuation(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<Unit>> binder)  
            {
                this.computation = computation; this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<Unit> activation)
            {
                // AsyncPrimitives.Bind runs computation under this activation and only then
                // invokes binder.
                return AsyncPrimitives.Bind(activation, this.computation, this.binder);
            }
        }

        [Serializable]
        internal sealed class SampleFrameMetricsStep : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            /// <summary>
            /// Same fields as DelayedSamplingStep; Invoke reads the lists, the clock and the sample
            /// count, and writes only prevFrameCount.
            /// </summary>
            public VdiTypes.VdiTestConfig config;
            public FrameMetrics.FrameMetricsAccumulator frameMetricsAcc;
            public LatencyTracker.LatencyTrackerState latencyState;
            public FSharpRef< FSharpList< VdiTypes.FrameQuality > > qualityScores;
            public CancellationTokenSource captureCts;
            public Stopwatch captureClock;
            public FSharpRef< int > droppedFrames;
            public FSharpRef< int > prevFrameCount;
            public FSharpRef< bool > inputWarned;
            [DebuggerNonUserCode]
            internal SampleFrameMetricsStep(VdiTypes.VdiTestConfig config, FrameMetrics.FrameMetricsAccumulator frameMetricsAcc, LatencyTracker.LatencyTrackerState latencyState, FSharpRef< FSharpList< VdiTypes.FrameQuality > > qualityScores, CancellationTokenSource captureCts, Stopwatch captureClock, FSharpRef< int > droppedFrames, FSharpRef< int > prevFrameCount, FSharpRef< bool > inputWarned)  
            {
                this.config = config; this.frameMetricsAcc = frameMetricsAcc; this.latencyState = latencyState; this.qualityScores = qualityScores; this.captureCts = captureCts; this.captureClock = captureClock; this.droppedFrames = droppedFrames; this.prevFrameCount = prevFrameCount; this.inputWarned = inputWarned;
            }
            /// <summary>
            /// Takes snapshots of the clock, sample count, quality list and latency list at the
            /// moment it runs; these values are copied into ReportProgressStep.
            /// </summary>
            public override FSharpAsync<Unit> Invoke(Unit unit)
            {
                CancellationToken cancellationToken = this.captureCts.Token;
                // After cancellation nothing is sampled, printed or reported, and an empty async
                // is returned instead.
                if (!cancellationToken.IsCancellationRequested)
                {
                    TimeSpan elapsed = this.captureClock.Elapsed;
                    // The cast truncates toward zero, so 1.9 elapsed seconds are reported as 1.
                    int elapsedSeconds = (int)elapsed.TotalSeconds;
                    int curFrameCount = this.frameMetricsAcc.samples.Count;
                    // Example: prevFrameCount 120 and 150 samples now gives 30. If the sample
                    // count ever falls below the stored value, the clamp yields 0 rather than a
                    // negative number. With the one-second delay before each pass, this delta is
                    // what gets passed on as lastFps.
                    int framesThisSec = Math.Max(0, curFrameCount - this.prevFrameCount.contents);
                    // Stored before reporting so the next pass measures only frames added after
                    // this point.
                    this.prevFrameCount.contents = curFrameCount;

                    FSharpList< VdiTypes.FrameQuality > frameQualityList = this.qualityScores.contents;
                    // An empty list yields 0, so a reported quality of 0 can also mean that no
                    // score exists yet.
                    double lastQuality = frameQualityList.IsEmpty ? 0d : frameQualityList.Head.OverallScoreValue;

                    FSharpList< double > measurements = this.latencyState.latencies;
                    // As with quality, 0 is reported when no latency has been recorded yet.
                    double latestLatencyMs = measurements.IsEmpty ? 0d : measurements.Head;

                    // The console line is written only when nothing subscribes to ProgressSink;
                    // with a subscriber, progress goes out only through the events below.
                    if (!Renvato.Tests.Vdi.ProgressSink.HasSubscriber())
                    {
                        PrintfFormat<FSharpFunc<int, FSharpFunc<int, Unit>>, TextWriter, Unit, Unit, Tuple<int, int>> format = new PrintfFormat<FSharpFunc<int, FSharpFunc<int, Unit>>, TextWriter, Unit, Unit, Tuple<int, int>>(ResourceDecoder.LookupString(-1293308334));
                        FSharpFunc< int, FSharpFunc< int, Unit>> pf = PrintfModule.PrintFormatToTextWriter(Console.Error, format);
                        // InvokeFast applies both ints in one call, and IntPairPrinter forwards
                        // elapsedSeconds first and DurationSeconds second to the curried printer.
                        FSharpFunc<int, int>.InvokeFast(new VdiTest.IntPairPrinter(pf), elapsedSeconds, this.config.DurationSeconds);
                    }
                    FSharpAsync<Unit> computation1 = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                    // Delay defers ReportProgressStep.Invoke until this async actually runs, so
                    // the report uses the values captured above but is dispatched after the
                    // preceding Zero completes.
                    FSharpAsync<Unit> computation2 = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new VdiTest.ReportProgressStep(this.config, this.latencyState, this.droppedFrames, this.inputWarned, elapsedSeconds, framesThisSec, lastQuality, latestLatencyMs));
                    FSharpFunc<Unit, FSharpAsync<Unit>> part2 = new VdiTest.ReturnSampleAsync(computation2);
                    // Zero first, then the delayed report; the returned async finishes only when
                    // the report step's async finishes.
                    return AsyncPrimitives.MakeAsync<Unit>(new VdiTest.SequencedAsync(computation1, part2));
                }
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        /// <summary>
        /// Binder that ignores its unit argument and returns the already built report computation,
        /// so the report can follow Zero in SequencedAsync.
        /// </summary>
        [Serializable]
        internal sealed class ReturnSampleAsync : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation2;
            [DebuggerNonUserCode]
            internal ReturnSampleAsync(FSharpAsync<Unit> computation2)  
            {
                this.computation2 = computation2;
            }
            public override FSharpAsync<Unit> Invoke(Unit unit)
            {
                return this.computation2;
            }
        }

        /// <summary>
        /// Same bind shape as BindContinuation: computation1 runs first, then part2 supplies the
        /// async that runs next.
        /// </summary>
        [Serializable]
        internal sealed class SequencedAsync : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, FSharpAsync<Unit>> part2;
            [DebuggerNonUserCode]
            internal SequencedAsync(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<Unit>> part2)  
            {
                this.computation1 = computation1; this.part2 = part2;
            }
            public override AsyncReturn Invoke(AsyncActivation<Unit> activation)
            {
                return AsyncPrimitives.Bind(activation, this.computation1, this.part2);
            }
        }

        /// <summary>
        /// Adapts a curried two-int printer: applying the first int yields an IntPrinter that waits
        /// for the second, and the print completes once that second int arrives.
        /// </summary>
        [Serializable]
        internal sealed class IntPairPrinter : FSharpFunc<int, FSharpFunc<int, Unit>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, FSharpFunc<int, Unit>> Printer;
            [DebuggerNonUserCode]
            internal IntPairPrinter(FSharpFunc<int, FSharpFunc<int, Unit>> printer)  
            {
                this.Printer = printer;
            }
            public override FSharpFunc<int, Unit> Invoke(int value)
            {
                FSharpFunc<int, Unit> next = this.Printer.Invoke(value);
                return new VdiTest.IntPrinter(next);
            }
        }

        /// <summary>
        /// Holds the printer after its first int has been applied and forwards the remaining int to
        /// it.
        /// </summary>
        [Serializable]
        internal sealed class IntPrinter : FSharpFunc<int, Unit>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, Unit> Printer;
            [DebuggerNonUserCode]
            internal IntPrinter(FSharpFunc<int, Unit> printer)  
            {
                this.Printer = printer;
            }
            public override Unit Invoke(int value)
            {
                return this.Printer.Invoke(value);
            }
        }

        /// <summary>
        /// Carries one sample's figures. elapsed, lastFps, lastQuality and lastLatency are fixed at
        /// construction, while droppedFrames and inputWarned are shared references that are read or
        /// set only when Invoke runs.
        /// </summary>
        [Serializable]
        internal sealed class ReportProgressStep : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public VdiTypes.VdiTestConfig config;
            public LatencyTracker.LatencyTrackerState latencyState;
            public FSharpRef< int > droppedFrames;
            public FSharpRef< bool > inputWarned;
            public int elapsed;
            public double lastFps;
            public double lastQuality;
            public double lastLatency;
            [DebuggerNonUserCode]
            internal ReportProgressStep(VdiTypes.VdiTestConfig config, LatencyTracker.LatencyTrackerState latencyState, FSharpRef< int > droppedFrames, FSharpRef< bool > inputWarned, int elapsed, double lastFps, double lastQuality, double lastLatency)  
            {
                this.config = config; this.latencyState = latencyState; this.droppedFrames = droppedFrames; this.inputWarned = inputWarned; this.elapsed = elapsed; this.lastFps = lastFps; this.lastQuality = lastQuality; this.lastLatency = lastLatency;
            }
            public override FSharpAsync<Unit> Invoke(Unit unit)
            {
                // The store action also receives the current dropped-frame count, which the
                // Capturing event below does not carry; that event carries the configured duration
                // instead.
                State.store.Dispatch(State.Actions.NewVdiProgress(new State.VdiProgressAction(this.elapsed, this.lastFps, this.lastQuality, this.lastLatency, this.droppedFrames.contents)));
                Renvato.Tests.Vdi.ProgressSink.Publish(Renvato.Tests.Vdi.ProgressSink.ProgressEvent.NewCapturing(this.elapsed, this.config.DurationSeconds, this.lastFps, this.lastQuality, this.lastLatency));
                // When the latency tracker is interrupted, this pass ends with a Finished event;
                // otherwise the step completes with nothing further.
                if (Renvato.Tests.Vdi.LatencyTracker.isInterrupted(this.latencyState))
                {
                    if (!this.inputWarned.contents)
                    {
                        // The flag is set before printing, so later interrupted passes skip the
                        // warning but still publish Finished.
                        this.inputWarned.contents = true;
                        PrintfFormat<Unit, TextWriter, Unit, Unit, Unit> format = new PrintfFormat<Unit, TextWriter, Unit, Unit, Unit>(ResourceDecoder.LookupString(-1293004365));
                        PrintfModule.PrintFormatLineToTextWriter(Console.Error, format);
                    }
                    FSharpAsync<Unit> computation1 = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                    // DoneProgressStep holds no state, so its shared Instance is reused rather
                    // than allocating a new one.
                    FSharpAsync<Unit> computation2 = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(VdiTest.DoneProgressStep.Instance);
                    FSharpFunc<Unit, FSharpAsync<Unit>> part2 = new VdiTest.ReturnWarningAsync(computation2);
                    // Zero, then DoneProgressStep, chained the same way as the report in
                    // SampleFrameMetricsStep.
                    return AsyncPrimitives.MakeAsync<Unit>(new VdiTest.BindWarningAsync(computation1, part2));
                }
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        /// <summary>
        /// Binder that returns the prepared Finished computation regardless of its unit input.
        /// </summary>
        [Serializable]
        internal sealed class ReturnWarningAsync : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation2;
            [DebuggerNonUserCode]
            internal ReturnWarningAsync(FSharpAsync<Unit> computation2)  
            {
                this.computation2 = computation2;
            }
            public override FSharpAsync<Unit> Invoke(Unit unit)
            {
                return this.computation2;
            }
        }

        /// <summary>
        /// Runs computation1 and then the async returned by part2; it has the same shape as
        /// SequencedAsync but serves the interruption path.
        /// </summary>
        [Serializable]
        internal sealed class BindWarningAsync : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, FSharpAsync<Unit>> part2;
            [DebuggerNonUserCode]
            internal BindWarningAsync(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<Unit>> part2)  
            {
                this.computation1 = computation1; this.part2 = part2;
            }
            public override AsyncReturn Invoke(AsyncActivation<Unit> activation)
            {
                return AsyncPrimitives.Bind(activation, this.computation1, this.part2);
            }
        }

        /// <summary>
        /// Publishes ProgressEvent.Finished and completes. It captures nothing, so the single
        /// Instance serves every call.
        /// </summary>
        [Serializable]
        internal sealed class DoneProgressStep : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            [DebuggerNonUserCode]
            internal DoneProgressStep()  
            {
            }
            internal static readonly VdiTest.DoneProgressStep Instance = new VdiTest.DoneProgressStep();
            public override FSharpAsync<Unit> Invoke(Unit unit)
            {
                Renvato.Tests.Vdi.ProgressSink.Publish(Renvato.Tests.Vdi.ProgressSink.ProgressEvent.Finished);
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [CompilationMapping(SourceConstructFlags.Closure)]
        internal sealed partial class CaptureSession
        {
            /// <summary>
            /// Groups the values used on the capture side. FSharpRef fields are shared by
            /// reference, so writes through them are seen by every holder of the same reference.
            /// </summary>
            public Renvato.Tests.Vdi.Platform.ScreenCapture capture;
            public VdiTest.DetectionResult detection;
            public DateTime startTime;
            public Channel< VdiTypes.CapturedFrame > deliveryChannel;
            public CancellationTokenSource captureCts;
            public Stopwatch captureClock;
            public FSharpRef< int > droppedFrames;
            /// <summary>
            /// The constructor only stores these flags and counters; nothing here reads or updates
            /// them.
            /// </summary>
            public FSharpRef< bool > captureFailed;
            public FSharpRef< int > captureTimeouts;
            public FSharpRef< int > captureCursorOnly;
            /// <summary>
            /// An option inside a ref, so the rectangle can be set or cleared later by any code
            /// holding the same reference.
            /// </summary>
            public FSharpRef<FSharpOption<Rectangle>> region;
            public CaptureSession(Renvato.Tests.Vdi.Platform.ScreenCapture capture, VdiTest.DetectionResult detection, DateTime startTime, Channel<VdiTypes.CapturedFrame> deliveryChannel, CancellationTokenSource captureCts, Stopwatch captureClock, FSharpRef<int> droppedFrames, FSharpRef<bool> captureFailed, FSharpRef<int> captureTimeouts, FSharpRef<int> captureCursorOnly, FSharpRef<FSharpOption<Rectangle>> region)  
            {
                this.capture = capture; this.detection = detection; this.startTime = startTime; this.deliveryChannel = deliveryChannel; this.captureCts = captureCts; this.captureClock = captureClock; this.droppedFrames = droppedFrames; this.captureFailed = captureFailed; this.captureTimeouts = captureTimeouts; this.captureCursorOnly = captureCursorOnly; this.region = region;
            }
        }

        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [CompilationMapping(SourceConstructFlags.Closure)]
        internal sealed partial class PipelineState
        {
            /// <summary>
            /// Groups the values used on the processing side. contentRect and initialRoi are
            /// Rectangle structs copied in at construction, while region and deliveryStats are
            /// references whose contents can change afterwards.
            /// </summary>
            public VdiTest.DetectionResult detection;
            public Renvato.Tests.Vdi.ArucoDetector.FrameTracker frameTracker;
            public FrameMetrics.FrameMetricsAccumulator frameMetricsAcc;
            public LatencyTracker.LatencyTrackerState latencyState;
            public Channel<VdiTypes.CapturedFrame> deliveryChannel;
            public Channel<VdiTest.ScoredFrameInput> qualityChannel;
            public Rectangle contentRect;
            public Rectangle initialRoi;
            public FSharpRef<FSharpOption<Rectangle>> region;
            public FSharpRef<FSharpOption<VdiTest.DeliveryStats>> deliveryStats;
            /// <summary>
            /// The parameter order differs from the field order: contentRect comes second, right
            /// after detection. Positional calls must follow this parameter list, not the field
            /// list.
            /// </summary>
            public PipelineState(VdiTest.DetectionResult detection, Rectangle contentRect, Renvato.Tests.Vdi.ArucoDetector.FrameTracker frameTracker, FrameMetrics.FrameMetricsAccumulator frameMetricsAcc, LatencyTracker.LatencyTrackerState latencyState, Channel<VdiTypes.CapturedFrame> deliveryChannel, Channel<VdiTest.ScoredFrameInput> qualityChannel, Rectangle initialRoi, FSharpRef<FSharpOption<Rectangle>> region, FSharpRef<FSharpOption<VdiTest.DeliveryStats>> deliveryStats)  
            {
                this.detection = detection; this.contentRect = contentRect; this.frameTracker = frameTracker; this.frameMetricsAcc = frameMetricsAcc; this.latencyState = latencyState; this.deliveryChannel = deliveryChannel; this.qualityChannel = qualityChannel; this.initialRoi = initialRoi; this.region = region; this.deliveryStats = deliveryStats;
            }
        }

        /// <summary>
        /// Writes a scored frame to the quality channel without blocking. TryWrite returns false
        /// instead of waiting when the channel cannot take the item at once, and that bool goes
        /// back to the caller.
        /// </summary>
        [Serializable]
        internal sealed class TryWriteScoredFrame : FSharpFunc<VdiTest.ScoredFrameInput, bool>
        {
            public Channel<VdiTest.ScoredFrameInput> qualityChannel;
            [DebuggerNonUserCode]
            internal TryWriteScoredFrame(Channel<VdiTest.ScoredFrameInput> qualityChannel)  
            {
                this.qualityChannel = qualityChannel;
            }
            public override bool Invoke(VdiTest.ScoredFrameInput scoredFrame)
            {
                return this.qualityChannel.Writer.TryWrite(scoredFrame);
            }
        }

        /// <summary>
        /// Projects a quality entry to OverallScoreValue, the same score SampleFrameMetricsStep
        /// reports. It holds no state, so one shared Instance is used.
        /// </summary>
        [Serializable]
        internal sealed class QualitySelector : FSharpFunc<VdiTypes.FrameQuality, double>
        {
            [DebuggerNonUserCode]
            internal QualitySelector()  
            {
            }
            internal static readonly VdiTest.QualitySelector Instance = new VdiTest.QualitySelector();
            public override double Invoke(VdiTypes.FrameQuality frameQuality)
            {
                return frameQuality.OverallScoreValue;
            }
        }

        [Serializable]
        internal sealed partial class CurriedIntToStringAction : FSharpFunc<int, FSharpFunc<string, Unit>>
        {
            /// <summary>
            /// Holds a printer curried as an int followed by a string.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, FSharpFunc<string, Unit>> Printer;
            [DebuggerNonUserCode]
            internal CurriedIntToStringAction(FSharpFunc<int, FSharpFunc<string, Unit>> printer)  
            {
                this.Printer = printer;
            }
        }
    }
}
