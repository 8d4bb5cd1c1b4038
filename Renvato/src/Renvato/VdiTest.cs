/*
 * Gathers the helpers for a timed screen measurement run. These are fixed tuning constants,
 * rectangle helpers that pad, clip, shrink and offset regions around a detected marker, frame
 * cropping, and conversion of tracker summaries into report records. A captured frame goes through
 * GetSearchRegion to pick an area. RecordQrLatency then crops that area with CropToGrayscale,
 * tries to decode a payload and records its counter and the caller's timestamp in the shared
 * latency tracker state. RunCountdown writes to standard error and publishes progress events
 * before a run, and cancellation ends it with an exception. The comparison methods order records
 * field by field and return -1, 0 or 1.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;

namespace Renvato
{
  [CompilationMapping(SourceConstructFlags.Module)]
  public static partial class VdiTest
  {
    [DebuggerNonUserCode]
    internal static int GetTargetFrameRate()
    {
      // ValidateFrameRate checks against its own literal 60, not this method, so the two must
      // change together.
      return 60;
    }

    [DebuggerNonUserCode]
    internal static string GetTitle()
    {
      return StringTable.LookupString(-1293004773);
    }

    internal static global::Renvato.Tests.Vdi.ProgressSink.MarkerBox ToMarkerBox(Rectangle bounds)
    {
      // Copies X, Y, Width and Height in that order, with no clipping or validation.
      return new global::Renvato.Tests.Vdi.ProgressSink.MarkerBox(bounds.X, bounds.Y, bounds.Width, bounds.Height);
    }

    [DebuggerNonUserCode]
    internal static int GetCountdownStart()
    {
      // RunCountdown counts from its own literal 3 rather than calling this method.
      return 3;
    }

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static TimeSpan DetectionTimeout
    {
      get
      {
        // The getter reads CacheSettings.ExpiryWindow on every access, so the detection timeout
        // follows that setting instead of holding a value of its own.
        return CacheSettings.ExpiryWindow;
      }
    }

    public static string SerializeDetectOnly(DetectOnlyResult result)
    {
      // Builds a single-line JSON object holding the count value and a nested object with the
      // marker's x, y, width and height; Formatting.None emits no whitespace or line breaks.
      JObject root = new JObject();
      root[StringTable.LookupString(-1293215230)] = new JValue((object)result.CountValue);
      JObject marker = new JObject();
      marker[StringTable.LookupString(-1293207822)] = new JValue((object)result.Marker.x);
      marker[StringTable.LookupString(-1293207814)] = new JValue((object)result.Marker.y);
      marker[StringTable.LookupString(-1293207838)] = new JValue((object)result.Marker.width);
      marker[StringTable.LookupString(-1293207826)] = new JValue((object)result.Marker.height);
      root[StringTable.LookupString(-1293215119)] = marker;
      return root.ToString(Newtonsoft.Json.Formatting.None);
    }

    internal static void ValidateFrameRate(int frameRate)
    {
      // Any rate other than 60 throws VdiFailure with a message formatted from both the supplied
      // and the required rate, so 30 formats the message with 30 and 60.
      if (frameRate != 60)
      {
        throw new VdiFailure(PrintfModule.PrintFormatToStringThen<string>(
          new PrintfFormat<string, Unit, string, string, Tuple<int, int>>(StringTable.LookupString(-1293004734), new object[] { frameRate, 60 }, null)));
      }
    }

    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static FSharpOption<Mat> CropToGrayscale(Mat frame, Rectangle bounds)
    {
      // Clamps the bounds to the frame: left and top to at least 0, right and bottom to at most
      // Cols and Rows. Example: for a 100x80 frame and bounds (-10, 70, 50, 20), left 0, top 70,
      // right 40 and bottom 80 give a 40x10 crop.
      int left = bounds.X > 0 ? bounds.X : 0;
      int top = bounds.Y > 0 ? bounds.Y : 0;
      int right = frame.Cols < bounds.Right ? frame.Cols : bounds.Right;
      int bottom = frame.Rows < bounds.Bottom ? frame.Rows : bounds.Bottom;
      int width = right - left;
      int height = bottom - top;
      // Bounds that lie wholly outside the frame leave a zero or negative size, and the method
      // returns None instead of building an empty Mat.
      if (width <= 0 || height <= 0)
      {
        return null;
      }
      // A Mat built from a parent and a rectangle shares the parent's pixel data, so it is cloned
      // before the view is disposed; the returned image is independent of the frame.
      Mat view = new Mat(frame, new Rectangle(left, top, width, height));
      Mat copy = view.Clone();
      view.Dispose();
      Mat converted = new Mat();
      // The result is converted from four-channel BGRA to three-channel BGR, so the input must
      // have four channels. The caller owns the returned Mat and must dispose it, as
      // RecordQrLatency does.
      CvInvoke.CvtColor(copy, converted, ColorConversion.Bgra2Bgr, 0, AlgorithmHint.Default);
      copy.Dispose();
      return FSharpOption<Mat>.Some(converted);
    }

    internal static global::Renvato.Tests.Vdi.Platform.ScreenCapture CreateScreenCapture()
    {
      return new global::Renvato.Tests.Vdi.Platform.WindowsScreenCapture();
    }

    internal static global::Renvato.Tests.Vdi.Platform.InputSimulator CreateInputSimulator()
    {
      return new global::Renvato.Tests.Vdi.Platform.WindowsInputSimulator();
    }

    internal static Rectangle GetCombinedBounds(DetectionResult result)
    {
      FSharpOption<Rectangle> secondary = result.extraRegion;
      if (secondary != null)
      {
        // When a second region exists, the result is the smallest rectangle containing both.
        return Rectangle.Union(result.Bounds, secondary.Value);
      }
      return result.Bounds;
    }

    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    internal static Tuple<int, PointF[]>[] ScalePointSets(Point origin, int cellSize, Tuple<int, PointF[]>[] pointSets)
    {
      // Each point is mapped from cell units to pixels at the center of its cell, x * cellSize +
      // (cellSize - 1) / 2 + origin.X. Each point is then pushed half a cell away from its set's
      // centroid on each axis. Example: cellSize 4, origin (10,10), points (0,0) and (2,0) scale
      // to (11.5,11.5) and (19.5,11.5) with centroid (15.5,11.5), and expand to (9.5,11.5) and
      // (21.5,11.5); y matches the centroid, so it stays.
      float scale = cellSize;
      float halfOffset = (scale - 1f) / 2f;
      float halfCell = scale / 2f;
      // A null outer array or a null inner array throws ArgumentNullException. The ids and the
      // order of the sets pass through unchanged.
      if (pointSets == null)
      {
        throw new ArgumentNullException(StringTable.LookupString(-1293248135));
      }
      Tuple<int, PointF[]>[] result = new Tuple<int, PointF[]>[pointSets.Length];
      for (int index = 0; index < result.Length; index++)
      {
        Tuple<int, PointF[]> entry = pointSets[index];
        int id = entry.Item1;
        PointF[] points = entry.Item2;
        if (points == null)
        {
          throw new ArgumentNullException(StringTable.LookupString(-1293248135));
        }
        PointF[] scaled = new PointF[points.Length];
        for (int i = 0; i < scaled.Length; i++)
        {
          PointF point = points[i];
          scaled[i] = new PointF(point.X * scale + halfOffset + origin.X, point.Y * scale + halfOffset + origin.Y);
        }
        // This check runs before the centroid division, so an empty set throws instead of dividing
        // by zero and yielding NaN coordinates.
        if (scaled.Length == 0)
        {
          throw new ArgumentException(LanguagePrimitives.ErrorStrings.InputArrayEmptyString, StringTable.LookupString(-1293248135));
        }
        float sumX = 0f;
        for (int i = 0; i < scaled.Length; i++)
        {
          sumX = sumX + scaled[i].X;
        }
        float centerX = sumX / scaled.Length;
        float sumY = 0f;
        for (int i = 0; i < scaled.Length; i++)
        {
          sumY = sumY + scaled[i].Y;
        }
        float centerY = sumY / scaled.Length;
        PointF[] expanded = new PointF[scaled.Length];
        for (int i = 0; i < expanded.Length; i++)
        {
          PointF point = scaled[i];
          expanded[i] = new PointF(OffsetBySign(halfCell, point.X, centerX), OffsetBySign(halfCell, point.Y, centerY));
        }
        result[index] = new Tuple<int, PointF[]>(id, expanded);
      }
      return result;
    }

    [DebuggerNonUserCode]
    internal static int GetSampleSize()
    {
      return 5;
    }

    [DebuggerNonUserCode]
    internal static int GetSettleFrames()
    {
      return 20;
    }

    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static DetectionResult DetectWithDefaultTimeout(global::Renvato.Tests.Vdi.Platform.ScreenCapture capture, CancellationToken token)
    {
      // Uses DetectionTimeout, which comes from CacheSettings.ExpiryWindow.
      return DetectWithTimeout(capture, DetectionTimeout, token);
    }

    [DebuggerNonUserCode]
    internal static int GetFrameWindow()
    {
      return 30;
    }

    internal static int GetScaleFactor(float dpiScale)
    {
      // At 1.5 or higher the factor is 2; for example, 1.25 gives 1. NaN fails the comparison and
      // also gives 1.
      if (dpiScale >= 1.5f)
      {
        return 2;
      }
      return 1;
    }

    [DebuggerNonUserCode]
    internal static int GetBasePadding()
    {
      // GetSearchRegion adds its own literal 32 instead of calling this method.
      return 32;
    }

    [DebuggerNonUserCode]
    internal static float GetMarkerSizeRatio()
    {
      // GetSearchRegion uses its own literal 68, so changing this value alone doesn't move the
      // search region.
      return 68f;
    }

    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static Rectangle InflateByMargin(Rectangle bounds, int margin)
    {
      // Grows every side by the margin, and a negative margin shrinks it. Nothing clamps the
      // result, so it can reach negative coordinates or past the frame; GetSearchRegion clips it
      // afterwards.
      return new Rectangle(bounds.X - margin, bounds.Y - margin, bounds.Width + 2 * margin, bounds.Height + 2 * margin);
    }

    internal static bool WaitToReadSync<T>(ChannelReader<T> reader)
    {
      // Blocks the calling thread until an item is buffered or the channel completes. It returns
      // false once the channel is complete and empty, and it cannot be cancelled because the
      // default token is passed.
      ValueTask<bool> pending = reader.WaitToReadAsync(default(CancellationToken));
      return pending.AsTask().GetAwaiter().GetResult();
    }

    [DebuggerNonUserCode]
    internal static int GetSampleWindowMs()
    {
      return 200;
    }

    [DebuggerNonUserCode]
    internal static int GetSettleDelayMs()
    {
      return 150;
    }

    internal static int GetLineWidth(float scale)
    {
      // Scales of 1 or more give a width of 2, and smaller scales give 1.
      if (scale >= 1f)
      {
        return 2;
      }
      return 1;
    }

    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static Rectangle InflateForScale(Rectangle bounds, float scale)
    {
      // The negative margin shrinks the rectangle on every side, by 2 pixels at scale 1 or more
      // and otherwise by 1. Example: (0,0,10,10) at scale 1 becomes (2,2,6,6).
      int margin = scale >= 1f ? 2 : 1;
      return Rectangle.Inflate(bounds, -margin, -margin);
    }

    internal static bool IsAcceptableQuality(QualityStats stats)
    {
      // This is the same as contrast * 4 > sharpness. Example: contrast 10 passes with sharpness 39
      // and fails with sharpness 40.
      return stats.contrast * 5 > stats.sharpness + stats.contrast;
    }

    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static void DrainChannel<T>(ChannelReader<T> reader, FSharpFunc<T, Unit> handler)
    {
      T item;
      // Reads only the items already buffered and never waits. If the handler throws, the
      // remaining items stay in the channel.
      while (reader.TryRead(out item))
      {
        handler.Invoke(item);
      }
    }

    [CompilationArgumentCounts(new int[] { 1, 1, 1, 1, 1 })]
    internal static FSharpAsync<Unit> CreateInputRunAsync(global::Renvato.Tests.Vdi.Platform.InputSimulator simulator, global::Renvato.Tests.Vdi.LatencyTracker.LatencyTrackerState tracker, DateTime startTime, Stopwatch stopwatch, CancellationToken token)
    {
      // Delay defers the call to InputRunWorkflow until the async is started, so each start
      // launches a new task instead of sharing one made here.
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(FuncConvert.FromFunc<Unit, FSharpAsync<Unit>>(_ => FSharpAsync.AwaitTask(InputRunWorkflow(simulator, tracker, startTime, stopwatch, token))));
    }

    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static VdiTypes.VdiQualityMetrics ComputeQualityMetrics(FSharpList<VdiTypes.FrameQuality> frames, int sampleCount)
    {
      // A null tail means an empty list. That case returns all-zero metrics with empty strings and
      // an empty list, while still reporting sampleCount; any other list goes to the
      // three-argument overload.
      if (frames.TailOrNull == null)
      {
        return new VdiTypes.VdiQualityMetrics(0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, FSharpList<double>.Empty, string.Empty, string.Empty, 0d, 0d, 0d, sampleCount);
      }
      return ComputeQualityMetrics(frames, sampleCount, null);
    }

    internal static VdiTypes.VdiFrameMetrics ToFrameMetrics(global::Renvato.Tests.Vdi.FrameMetrics.FrameMetricsSummary summary)
    {
      return new VdiTypes.VdiFrameMetrics(summary.framesPerSecond, summary.droppedFrames, summary.droppedPercent, summary.frameTimeStdDev, summary.minFramesPerSecond, summary.maxFramesPerSecond, summary.sampleCount, summary.distinctFrameCount, summary.perSecondFrameCounts);
    }

    internal static VdiTypes.VdiLatencyMetrics ToLatencyMetrics(global::Renvato.Tests.Vdi.LatencyTracker.LatencySummary summary)
    {
      return new VdiTypes.VdiLatencyMetrics(summary.averageLatency, summary.jitter, summary.minLatency, summary.maxLatency, summary.sampleCount, summary.samples);
    }

    internal static void RunCountdown(CancellationToken token)
    {
      // Prints 3, 2 and 1 one second apart and publishes a Countdown event for each, so the whole
      // countdown takes about three seconds, including the wait after 1.
      PrintfFormat<Unit, TextWriter, Unit, Unit> header = new PrintfFormat<Unit, TextWriter, Unit, Unit, Unit>(StringTable.LookupString(-1293003223));
      PrintfModule.PrintFormatLineToTextWriter<Unit>(Console.Error, header);
      ulong steps = 2ul + 1ul;
      int remaining = 3;
      for (ulong step = 0ul; step < steps; step++)
      {
        int current = remaining;
        PrintfFormat<FSharpFunc<int, Unit>, TextWriter, Unit, Unit> line = new PrintfFormat<FSharpFunc<int, Unit>, TextWriter, Unit, Unit, int>(StringTable.LookupString(-1293003140));
        PrintfModule.PrintFormatLineToTextWriter<FSharpFunc<int, Unit>>(Console.Error, line).Invoke(current);
        global::Renvato.Tests.Vdi.ProgressSink.Publish(global::Renvato.Tests.Vdi.ProgressSink.ProgressEvent.NewCountdown(current));
        // WaitOne returns true as soon as the token is cancelled, so cancellation throws at once
        // instead of after the full second.
        if (token.WaitHandle.WaitOne(1000))
        {
          throw new OperationCanceledException(token);
        }
        remaining = remaining - 1;
      }
    }

    internal static float OffsetBySign(float offset, float value, float center)
    {
      float difference = value - center;
      // Moves value by offset away from center, and a value equal to center stays put. Example:
      // offset 2, value 5, center 3 gives 7. A NaN difference makes Math.Sign throw
      // ArithmeticException.
      return value + offset * Math.Sign((double)difference);
    }

    internal static int CompareDeliveryStatsTiming(DeliveryStats left, DeliveryStats right, Unit unit)
    {
      // Compares Stat5 to Stat8 in order, and the first field that differs decides. When neither
      // greater-than nor less-than holds, the field counts as equal.
      int result = (left.Stat5 > right.Stat5 ? 1 : 0) - (left.Stat5 < right.Stat5 ? 1 : 0);
      if (result != 0)
      {
        return result;
      }
      result = (left.Stat6 > right.Stat6 ? 1 : 0) - (left.Stat6 < right.Stat6 ? 1 : 0);
      if (result != 0)
      {
        return result;
      }
      result = (left.Stat7 > right.Stat7 ? 1 : 0) - (left.Stat7 < right.Stat7 ? 1 : 0);
      if (result != 0)
      {
        return result;
      }
      return (left.Stat8 > right.Stat8 ? 1 : 0) - (left.Stat8 < right.Stat8 ? 1 : 0);
    }

    internal static int CompareDeliveryStatsFull(DeliveryStats left, DeliveryStats right, Unit unit)
    {
      // Compares Stat1 to Stat4 here, then falls through to the timing comparison, so all eight
      // fields take part in order.
      int result = (left.Stat1 > right.Stat1 ? 1 : 0) - (left.Stat1 < right.Stat1 ? 1 : 0);
      if (result != 0)
      {
        return result;
      }
      result = (left.Stat2 > right.Stat2 ? 1 : 0) - (left.Stat2 < right.Stat2 ? 1 : 0);
      if (result != 0)
      {
        return result;
      }
      result = (left.Stat3 > right.Stat3 ? 1 : 0) - (left.Stat3 < right.Stat3 ? 1 : 0);
      if (result != 0)
      {
        return result;
      }
      result = (left.Stat4 > right.Stat4 ? 1 : 0) - (left.Stat4 < right.Stat4 ? 1 : 0);
      if (result != 0)
      {
        return result;
      }
      return CompareDeliveryStatsTiming(left, right, null);
    }

    internal static int CompareDeliveryStatsTimingCore(DeliveryStats left, DeliveryStats right, Unit unit)
    {
      // Uses the same field order and results as CompareDeliveryStatsTiming.
      int result = (left.Stat5 > right.Stat5 ? 1 : 0) - (left.Stat5 < right.Stat5 ? 1 : 0);
      if (result != 0)
      {
        return result;
      }
      result = (left.Stat6 > right.Stat6 ? 1 : 0) - (left.Stat6 < right.Stat6 ? 1 : 0);
      if (result != 0)
      {
        return result;
      }
      result = (left.Stat7 > right.Stat7 ? 1 : 0) - (left.Stat7 < right.Stat7 ? 1 : 0);
      if (result != 0)
      {
        return result;
      }
      return (left.Stat8 > right.Stat8 ? 1 : 0) - (left.Stat8 < right.Stat8 ? 1 : 0);
    }

    internal static int CompareDeliveryStatsFullCore(DeliveryStats left, DeliveryStats right, Unit unit)
    {
      // Uses the same order as CompareDeliveryStatsFull and chains to
      // CompareDeliveryStatsTimingCore for Stat5 to Stat8.
      int result = (left.Stat1 > right.Stat1 ? 1 : 0) - (left.Stat1 < right.Stat1 ? 1 : 0);
      if (result != 0)
      {
        return result;
      }
      result = (left.Stat2 > right.Stat2 ? 1 : 0) - (left.Stat2 < right.Stat2 ? 1 : 0);
      if (result != 0)
      {
        return result;
      }
      result = (left.Stat3 > right.Stat3 ? 1 : 0) - (left.Stat3 < right.Stat3 ? 1 : 0);
      if (result != 0)
      {
        return result;
      }
      result = (left.Stat4 > right.Stat4 ? 1 : 0) - (left.Stat4 < right.Stat4 ? 1 : 0);
      if (result != 0)
      {
        return result;
      }
      return CompareDeliveryStatsTimingCore(left, right, null);
    }

    internal static Rectangle GetSearchRegion(Rectangle markerBounds, Rectangle frameBounds)
    {
      // Marker size scales with frame width against an 800-pixel reference. Example: an 1600-wide
      // frame gives 68*1600/800 = 136, so the padding is 136 + 32 = 168 pixels on every side.
      float markerSize = 68f * frameBounds.Width / 800f;
      int padding = (int)Math.Ceiling((double)markerSize) + 32;
      Rectangle padded = InflateByMargin(markerBounds, padding);
      // The detector's own region, when present, is merged with the padded box, so the search
      // covers both.
      FSharpOption<Rectangle> extended = global::Renvato.Tests.Vdi.ArucoDetector.ComputeSearchRegion(markerBounds, frameBounds.Width, frameBounds.Height);
      Rectangle region = extended != null ? Rectangle.Union(padded, extended.Value) : padded;
      // Clips to the frame; Rectangle.Intersect returns Rectangle.Empty when they don't overlap,
      // and CropToGrayscale then returns None.
      return Rectangle.Intersect(region, frameBounds);
    }

    internal static void RecordQrLatency(global::Renvato.Tests.Vdi.LatencyTracker.LatencyTrackerState tracker, Mat frame, Rectangle region, DateTime timestamp)
    {
      // Nothing is recorded when the crop is empty or decoding finds no payload. The timestamp
      // comes from the caller and isn't read here.
      FSharpOption<Mat> cropped = CropToGrayscale(frame, region);
      if (cropped != null)
      {
        Mat image = cropped.Value;
        try
        {
          FSharpOption<global::Renvato.Tests.Vdi.QrDecoder.QrPayload> payload = global::Renvato.Tests.Vdi.QrDecoder.TryDecode(image);
          if (payload != null)
          {
            global::Renvato.Tests.Vdi.LatencyTracker.RecordDetection(tracker, payload.Value.Counter, timestamp);
          }
        }
        finally
        {
          // The cropped image is disposed even when decoding or recording throws.
          image.Dispose();
        }
      }
    }

    internal static Rectangle OffsetRelativeTo(Point origin, Rectangle bounds)
    {
      // Moves the rectangle into coordinates relative to origin and keeps its size. Example:
      // origin (100,50) and bounds (120,70,10,10) give (20,20,10,10).
      return new Rectangle(bounds.X - origin.X, bounds.Y - origin.Y, bounds.Width, bounds.Height);
    }

    /// <summary>
    /// Fields are ordered sharpness, contrast, exposure, then noise. The first difference
    /// decides.
    /// </summary>
    internal static int CompareQualityStats(QualityStats left, QualityStats right, Unit unit)
    {
      int result = (left.sharpness > right.sharpness ? 1 : 0) - (left.sharpness < right.sharpness ? 1 : 0);
      if (result != 0)
      {
        return result;
      }
      result = (left.contrast > right.contrast ? 1 : 0) - (left.contrast < right.contrast ? 1 : 0);
      if (result != 0)
      {
        return result;
      }
      result = (left.exposure > right.exposure ? 1 : 0) - (left.exposure < right.exposure ? 1 : 0);
      if (result != 0)
      {
        return result;
      }
      return (left.noise > right.noise ? 1 : 0) - (left.noise < right.noise ? 1 : 0);
    }

    internal static int CompareQualityStatsCore(QualityStats left, QualityStats right, Unit unit)
    {
      // Uses the same field order and results as CompareQualityStats.
      int result = (left.sharpness > right.sharpness ? 1 : 0) - (left.sharpness < right.sharpness ? 1 : 0);
      if (result != 0)
      {
        return result;
      }
      result = (left.contrast > right.contrast ? 1 : 0) - (left.contrast < right.contrast ? 1 : 0);
      if (result != 0)
      {
        return result;
      }
      result = (left.exposure > right.exposure ? 1 : 0) - (left.exposure < right.exposure ? 1 : 0);
      if (result != 0)
      {
        return result;
      }
      return (left.noise > right.noise ? 1 : 0) - (left.noise < right.noise ? 1 : 0);
    }

    internal static void WriteAlignmentLog(FSharpOption<StreamWriter> writer, int frameIndex, int attempt, VdiTypes.FrameQuality quality, global::Renvato.Tests.Vdi.QualityAnalyzer.AlignmentInfo alignment)
    {
      // A None writer makes logging a no-op, so callers can pass it without checking.
      if (writer != null)
      {
        WriteAlignmentLogCore(writer, frameIndex, attempt, quality, alignment, null);
      }
    }
  }
}
