// Members of VdiTest that the files of this module call but that were written nowhere: marker
// detection with its timeout, the alignment log line, the quality scoring loop, the Invoke of two
// closures, and the test run that ties the closures and building blocks together. Written from
// their callers and the closure states in VdiTest.SamplingAndProgress.cs, VdiTest.CurriedPrinters.cs and
// VdiTest.DetectionRecordsAndCaptureScopes.cs.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;
using Emgu.CV;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Renvato.Tests.Vdi;
using Renvato.Tests.Vdi.Platform;

namespace Renvato
{
    public static partial class VdiTest
    {
        /// <summary>
        /// Polls every monitor for the marker pattern until the timeout. The first frame with
        /// markers gives the monitor, the marker bounds, the search region, the pattern as seen
        /// (the reference image) and any code read there. No monitor, or no marker in time, fails
        /// the test.
        /// </summary>
        internal static DetectionResult DetectWithTimeout(ScreenCapture capture, TimeSpan timeout, CancellationToken token)
        {
            MonitorInfo[] monitors = capture.GetMonitors();
            if (monitors.Length == 0)
            {
                throw new VdiFailure("vditest: no display to capture");
            }
            Stopwatch clock = Stopwatch.StartNew();
            while (clock.Elapsed < timeout)
            {
                token.ThrowIfCancellationRequested();
                for (int index = 0; index < monitors.Length; index++)
                {
                    FSharpOption<Mat> grabbed = capture.CaptureFrameRaw(index);
                    if (grabbed == null)
                    {
                        continue;
                    }
                    Mat frame = grabbed.Value;
                    try
                    {
                        Tuple<int, PointF[]>[] markers = ArucoDetector.FindMarkers(frame);
                        if (markers.Length > 0)
                        {
                            RectangleF box = RectangleF.Empty;
                            foreach (Tuple<int, PointF[]> marker in markers)
                            {
                                foreach (PointF corner in ArucoDetector.CornerSelector.Instance.Invoke(marker))
                                {
                                    RectangleF point = new RectangleF(corner, SizeF.Empty);
                                    box = box.IsEmpty ? point : RectangleF.Union(box, point);
                                }
                            }
                            Rectangle bounds = Rectangle.Round(box);
                            Rectangle frameBounds = new Rectangle(0, 0, frame.Cols, frame.Rows);
                            Rectangle region = GetSearchRegion(bounds, frameBounds);
                            FSharpOption<Mat> reference = CropToGrayscale(frame, bounds);
                            FSharpOption<Mat> codeImage = CropToGrayscale(frame, region);
                            FSharpOption<QrDecoder.QrPayload> payload = codeImage == null ? null : QrDecoder.TryDecode(codeImage.Value);
                            if (codeImage != null)
                            {
                                codeImage.Value.Dispose();
                            }
                            Mat[] images = reference == null ? Array.Empty<Mat>() : new[] { reference.Value };
                            return new DetectionResult(index, bounds, region, null, images, payload);
                        }
                    }
                    finally
                    {
                        frame.Dispose();
                    }
                }
                Thread.Sleep(GetSampleWindowMs());
            }
            throw new VdiFailure("vditest: no test pattern found on screen");
        }

        /// <summary>One comma-separated line per scored frame, numbers in the invariant culture.</summary>
        internal static void WriteAlignmentLogCore(FSharpOption<StreamWriter> writer, int frameIndex, int attempt, VdiTypes.FrameQuality quality, QualityAnalyzer.AlignmentInfo alignment, Unit unit)
        {
            writer.Value.WriteLine(string.Join(",", new string[]
            {
                frameIndex.ToString(CultureInfo.InvariantCulture),
                attempt.ToString(CultureInfo.InvariantCulture),
                quality.OverallScoreValue.ToString("F2", CultureInfo.InvariantCulture),
                quality.SsimValue.ToString("F4", CultureInfo.InvariantCulture),
                alignment.ShiftAmount.ToString("F2", CultureInfo.InvariantCulture),
                alignment.PhaseAngle.ToString("F2", CultureInfo.InvariantCulture),
                alignment.GainLevel.ToString("F4", CultureInfo.InvariantCulture),
                alignment.HasMatch ? "1" : "0",
                alignment.IsReversed ? "1" : "0"
            }));
        }

        /// <summary>
        /// Scores every frame read from the channel against its reference frame until the channel is
        /// completed, newest score first in the shared cell. The stats count frames read, frames
        /// scored, frames with an accepted colour fit and frames that could not be scored.
        /// </summary>
        internal static QualityStats ComputeQualityStats(ChannelReader<ScoredFrameInput> reader, Mat[] referenceFrames, FSharpRef<FSharpList<VdiTypes.FrameQuality>> qualityScores)
        {
            int read = 0, scored = 0, colourFits = 0, failed = 0;
            while (WaitToReadSync(reader))
                DrainChannel(reader, FuncConvert.FromAction<ScoredFrameInput>(input =>
                {
                    read++;
                    try
                    {
                        if (referenceFrames.Length == 0)
                        {
                            failed++;
                            return;
                        }
                        Mat reference = referenceFrames[input.number % referenceFrames.Length];
                        // With a dump directory (the DumpFrames option) the frames scored are also
                        // written there.
                        FSharpOption<string> dumpDirectory = VdiLog.LogPrefix;
                        Tuple<VdiTypes.FrameQuality, QualityAnalyzer.AlignmentInfo> result = dumpDirectory == null
                            ? QualityAnalyzer.Analyze(input.frame.ImageValue, reference.Size, 0, reference)
                            : QualityAnalyzer.AnalyzeWithSink(new FrameDumpClosure(new FSharpRef<ScoredFrameInput>(input), reference, input.frame.ImageValue, FSharpOption<Tuple<string, int>>.Some(Tuple.Create(dumpDirectory.Value, input.number))), input.frame.ImageValue, reference.Size, 0, reference);
                        qualityScores.contents = FSharpList<VdiTypes.FrameQuality>.Cons(result.Item1, qualityScores.contents);
                        scored++;
                        if (result.Item1.ColourFitAcceptedValue)
                        {
                            colourFits++;
                        }
                    }
                    catch (ArgumentException)
                    {
                        failed++;
                    }
                    finally
                    {
                        input.frame.ImageValue.Dispose();
                    }
                }));
            return new QualityStats(read, scored, colourFits, failed);
        }

        internal sealed partial class FirstStage
        {
            public override FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<long, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, FSharpFunc<long, FSharpFunc<long, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<double, Unit>>>>>>>>>>>>>>>>>>>> Invoke(int value)
            {
                return CapturedStep1.Invoke(value);
            }
        }

        internal sealed partial class FrameDumpClosure
        {
            /// <summary>
            /// With a dump target, writes the reference, the captured content and the frame handed
            /// to the sink as binary PPM files named by the frame number.
            /// </summary>
            public override Unit Invoke(Mat frame)
            {
                if (this.dumpTo != null)
                {
                    string directory = this.dumpTo.Value.Item1;
                    int number = this.dumpTo.Value.Item2;
                    WritePpm(Path.Combine(directory, string.Format(CultureInfo.InvariantCulture, "{0:D5}_ref.ppm", number)), this.@ref);
                    WritePpm(Path.Combine(directory, string.Format(CultureInfo.InvariantCulture, "{0:D5}_content.ppm", number)), this.contentBgr);
                    WritePpm(Path.Combine(directory, string.Format(CultureInfo.InvariantCulture, "{0:D5}_frame.ppm", number)), frame);
                }
                return null;
            }
        }

        /// <summary>Writes an 8-bit BGR image as binary PPM (RGB order).</summary>
        internal static void WritePpm(string path, Mat image)
        {
            byte[] row = new byte[image.Cols * 3];
            using (FileStream stream = File.Create(path))
            {
                byte[] header = System.Text.Encoding.ASCII.GetBytes(string.Format(CultureInfo.InvariantCulture, "P6\n{0} {1}\n255\n", image.Cols, image.Rows));
                stream.Write(header, 0, header.Length);
                for (int y = 0; y < image.Rows; y++)
                {
                    System.Runtime.InteropServices.Marshal.Copy(image.DataPointer + y * image.Step, row, 0, row.Length);
                    for (int x = 0; x < row.Length; x += 3)
                    {
                        byte blue = row[x];
                        row[x] = row[x + 2];
                        row[x + 2] = blue;
                    }
                    stream.Write(row, 0, row.Length);
                }
            }
        }

        /// <summary>
        /// The capture test: finds the pattern, counts down, then for the configured duration
        /// captures the monitor, counting frames, reading the on-screen code for latency and handing
        /// every fifth frame to quality scoring, while the capture loop reports progress once a
        /// second and the input run sends key presses. The metrics of the run make the result.
        /// </summary>
        internal static VdiTypes.VdiResult RunTest(VdiTypes.VdiTestConfig config)
        {
            ValidateFrameRate(config.TargetFps);
            using (CancellationTokenSource runCts = new CancellationTokenSource())
            using (ScreenCapture capture = CreateScreenCapture())
            {
                ProgressSink.Publish(ProgressSink.ProgressEvent.NewWaiting(config.DurationSeconds));
                DetectionResult detection = DetectWithDefaultTimeout(capture, runCts.Token);
                ProgressSink.Publish(ProgressSink.ProgressEvent.NewDetected(detection.Index, ToMarkerBox(detection.Bounds)));
                RunCountdown(runCts.Token);

                FrameMetrics.FrameMetricsAccumulator frameMetricsAcc = FrameMetrics.CreateAccumulator();
                LatencyTracker.LatencyTrackerState latencyState = LatencyTracker.CreateEmptyState();
                FSharpRef<FSharpList<VdiTypes.FrameQuality>> qualityScores = new FSharpRef<FSharpList<VdiTypes.FrameQuality>>(FSharpList<VdiTypes.FrameQuality>.Empty);
                Channel<ScoredFrameInput> qualityChannel = Channel.CreateBounded<ScoredFrameInput>(Math.Max(1, config.FrameBufferCapacity));
                QualityScoringContext scoring = new QualityScoringContext(detection.Images, qualityScores, qualityChannel);
                Task<QualityStats> scoringTask = Task.Run(() => scoring.ComputeQualityStats());
                FSharpRef<int> droppedFrames = new FSharpRef<int>(0);

                GCLatencyMode previousMode = GCSettings.LatencyMode;
                GCSettings.LatencyMode = GCLatencyMode.SustainedLowLatency;
                using (CancellationTokenSource captureCts = new CancellationTokenSource(TimeSpan.FromSeconds(config.DurationSeconds)))
                using (new GcLatencyRestorer { previousLatencyMode = previousMode, latencyRestored = new FSharpRef<bool>(false) })
                {
                    Stopwatch captureClock = Stopwatch.StartNew();
                    DateTime startTime = DateTime.Now;
                    FSharpAsync.Start(new CaptureLoopBody(config, frameMetricsAcc, latencyState, qualityScores, captureCts, captureClock, droppedFrames, new FSharpRef<int>(0), new FSharpRef<bool>(false)).Invoke(null), FSharpOption<CancellationToken>.Some(captureCts.Token));
                    FSharpAsync.Start(CreateInputRunAsync(CreateInputSimulator(), latencyState, startTime, captureClock, captureCts.Token), FSharpOption<CancellationToken>.Some(captureCts.Token));

                    long frameId = 0L;
                    int frameIndex = 0;
                    TryWriteScoredFrame tryWrite = new TryWriteScoredFrame(qualityChannel);
                    while (!captureCts.IsCancellationRequested)
                    {
                        FSharpOption<Mat> grabbed = capture.CaptureFrameRaw(detection.Index);
                        if (grabbed == null)
                        {
                            continue;
                        }
                        Mat frame = grabbed.Value;
                        DateTime now = DateTime.Now;
                        uint accumulated = capture.LastAccumulatedFrames;
                        frameId += accumulated;
                        FrameMetrics.AddSample(frameMetricsAcc, frameId, now);
                        RecordQrLatency(latencyState, frame, detection.Region, now);
                        if (frameIndex % GetSampleSize() == 0)
                        {
                            FSharpOption<Mat> content = CropToGrayscale(frame, detection.Bounds);
                            if (content != null)
                            {
                                ScoredFrameInput input = new ScoredFrameInput(new VdiTypes.CapturedFrame(content.Value, now, detection.Index, detection.Bounds.Location, accumulated), frameIndex, detection.Bounds);
                                if (!tryWrite.Invoke(input))
                                {
                                    droppedFrames.contents = droppedFrames.contents + 1;
                                    ScoredFrameDisposer.Instance.Invoke(input);
                                }
                            }
                        }
                        frame.Dispose();
                        frameIndex++;
                    }
                }
                qualityChannel.Writer.TryComplete();
                QualityStats stats = scoringTask.GetAwaiter().GetResult();
                ProgressSink.Publish(ProgressSink.ProgressEvent.Finished);

                VdiTypes.VdiFrameMetrics frameMetrics = ToFrameMetrics(FrameMetrics.Summarize(frameMetricsAcc, TimeSpan.FromSeconds(config.DurationSeconds)));
                VdiTypes.VdiQualityMetrics qualityMetrics = ComputeQualityMetrics(qualityScores.contents, stats.noise + droppedFrames.contents);
                VdiTypes.VdiLatencyMetrics latencyMetrics = ToLatencyMetrics(LatencyTracker.Summarize(latencyState));
                Rectangle monitorBounds = capture.GetMonitors()[detection.Index].Bounds;
                FSharpOption<QrDecoder.QrPayload> payload = detection.Payload;
                return new VdiTypes.VdiResult(DateTime.Now, config.DurationSeconds, frameMetrics, qualityMetrics, latencyMetrics, Tuple.Create(detection.Bounds.Width, detection.Bounds.Height), Tuple.Create(monitorBounds.Width, monitorBounds.Height), payload == null ? 0.0 : payload.Value.RenderTimeMs, payload == null ? string.Empty : payload.Value.IpAddress, FSharpList<TestTypes.SensorData>.Empty);
            }
        }
    }
}
