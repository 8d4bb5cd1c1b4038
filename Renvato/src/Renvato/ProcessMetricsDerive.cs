/*
 * Turns raw per-process accumulations into averages, rates and percentages that can be reported.
 * FromProcessMetrics copies a ProcessMetrics record into an Integrals value, with the processor
 * count supplied by the caller. Combine merges two Integrals field by field. Derive divides the
 * accumulated totals by window, coverage, frame or processor figures to build a Derived value. A
 * Derived field is None when its divisor is not positive, its numerator is not finite, or its
 * metric key is in the uncollected set. The remaining helpers give both record types a
 * field-by-field ordering, hashing and two flavours of equality, each split into chained
 * functions.
 */
namespace Renvato;

/// <summary>
/// Holds no mutable state: every method reads only its arguments and returns new values, and the
/// nested selector singletons are readonly and stateless.
/// </summary>
public static class ProcessMetricsDerive
{
  /// <summary>
  /// Reads MetricsDefaults.EmptyIntegrals on every access instead of keeping a copy here, so it
  /// always reflects whatever that member returns.
  /// </summary>
  public static Integrals Empty => MetricsDefaults.EmptyIntegrals;

  /// <summary>
  /// Merges two accumulations into a new Integrals and leaves both inputs unchanged. Most fields
  /// are summed. memoryPeakBytes keeps the larger peak, and the uncollected sets are joined with
  /// the F# set + operator, which is a union. processorCount takes the left value unless it is zero
  /// or negative, so the merge is not symmetric: left 8 with right 16 gives 8, and left 0 with
  /// right 16 gives 16.
  /// </summary>
  public static Integrals Combine(Integrals left, Integrals right)
  {
    // These are plain double additions. A NaN or infinity on either side carries into the sum, and
    // Derive's SafeDivide later turns a non-finite numerator into None.
    return new(
      left.windowSeconds + right.windowSeconds,
      left.coverageSeconds + right.coverageSeconds,
      left.cpuMeasuredSeconds + right.cpuMeasuredSeconds,
      left.cpuCoreSeconds + right.cpuCoreSeconds,
      left.processorCount > 0 ? left.processorCount : right.processorCount,
      left.memoryByteSeconds + right.memoryByteSeconds,
      System.Math.Max(left.memoryPeakBytes, right.memoryPeakBytes),
      left.gpuPercentSeconds + right.gpuPercentSeconds,
      left.gpuMemoryByteSeconds + right.gpuMemoryByteSeconds,
      left.handleSeconds + right.handleSeconds,
      left.threadSeconds + right.threadSeconds,
      left.diskReadBytes + right.diskReadBytes,
      left.diskWriteBytes + right.diskWriteBytes,
      left.networkSentBytes + right.networkSentBytes,
      left.networkReceivedBytes + right.networkReceivedBytes,
      left.foregroundDurationSeconds + right.foregroundDurationSeconds,
      left.frameCount + right.frameCount,
      left.frametimeSumMs + right.frametimeSumMs,
      left.cpuFrametimeSumMs + right.cpuFrametimeSumMs,
      left.gpuFrametimeSumMs + right.gpuFrametimeSumMs,
      left.cpuWaitSumMs + right.cpuWaitSumMs,
      left.inputFrameCount + right.inputFrameCount,
      left.inputLatencySumMs + right.inputLatencySumMs,
      left.uncollected + right.uncollected);
  }

  /// <summary>
  /// Returns Some(numerator / denominator) only when the denominator is strictly positive and the
  /// numerator is finite. Otherwise it returns null, which F# reads as None. A NaN denominator
  /// fails the &gt; 0 test, so it also gives None. Examples: (50, 4) gives Some 12.5, (50, 0) gives
  /// None, (NaN, 4) gives None. Derive relies on this to report an empty window, zero coverage or
  /// zero frames as an absent value instead of an infinity.
  /// </summary>
  internal static Microsoft.FSharp.Core.FSharpOption<double> SafeDivide(double numerator, double denominator)
  {
    // A positive infinite denominator passes both tests, so a finite numerator then yields Some 0.
    if (denominator > 0 && double.IsFinite(numerator)) return Microsoft.FSharp.Core.FSharpOption<double>.Some(numerator / denominator); return null;
  }

  /// <summary>
  /// Scores which side limits the frame rate, from per-frame means. The result is positive when GPU
  /// time is longer than the adjusted CPU time and negative when CPU time is longer. It is 0 when
  /// data are too few or invalid, or when the two sides are within 10 percent of the slower one.
  /// Example: frames 100, cpu 12 ms, gpu 16 ms, wait 2 ms gives effective CPU 12 − 1.6 = 10.4 and
  /// slower side 16. The balance is (16 − 10.4) / 16 = 0.35, which is returned.
  /// </summary>
  public static double ComputeBottleneck(long frames, double cpuFrametimeMs, double gpuFrametimeMs, double cpuWaitMs)
  {
    // Returns 0 for fewer than 10 frames or a CPU or GPU mean that is zero or negative. Derive
    // passes 0 for an absent mean and a zero frame count when no present metrics exist, so those
    // cases stop here. A NaN mean is not caught by this test and is left to the finiteness checks
    // below.
    if (frames < 10L || cpuFrametimeMs <= 0 || gpuFrametimeMs <= 0) return 0;
    // Only 80 percent of the wait is taken off the CPU mean, and Max turns a negative wait into 0
    // so it can never add CPU time. Example: cpu 10 ms with wait 5 ms gives 10 − 4 = 6 ms. A large
    // wait can make the result negative, and the Max on the slower side then picks the GPU mean.
    var effectiveCpuMs = cpuFrametimeMs - (System.Math.Max(0, cpuWaitMs) * 0.8);
    // Catches NaN or infinity from non-finite inputs. For example, a NaN CPU mean gets past the <=
    // 0 test above but is stopped here.
    if (!double.IsFinite(effectiveCpuMs)) return 0;
    // The slower side is the denominator, so the balance is a fraction of the slower side's time.
    // It stays within [-1, 1] unless the effective CPU time is negative.
    var slowerMs = System.Math.Max(effectiveCpuMs, gpuFrametimeMs);
    // If both sides are under 1 ms there is too little to compare. This guard also keeps the
    // division below away from zero and tiny divisors.
    if (slowerMs < 1) return 0;
    // A CPU-bound case: cpu 20, gpu 10, wait 0 gives (10 − 20) / 20 = −0.5. A GPU-bound case gives
    // a positive value in the same way.
    var balance = (gpuFrametimeMs - effectiveCpuMs) / slowerMs;
    // An infinite GPU mean makes both the numerator and the denominator infinite, which yields
    // NaN; this check turns that into 0.
    if (!double.IsFinite(balance)) return 0;
    // Dead zone: a magnitude under 0.1 counts as balanced. Example: cpu 10, gpu 10.5, wait 0 gives
    // 0.5 / 10.5 ≈ 0.048, so the result is 0.
    if (System.Math.Abs(balance) < 0.1) return 0;
    // Clamps to [-1, 1]. Only the upper bound can take effect, when a large wait makes the
    // effective CPU time negative. Example: cpu 2, gpu 5, wait 10 gives effective −6 and balance
    // (5 + 6) / 5 = 2.2, which is returned as 1. Because of the earlier guards, the result is
    // never NaN.
    return System.Math.Max(-1, System.Math.Min(1, balance));
  }

  /// <summary>
  /// Builds the reportable view of one accumulation. Time-weighted sums divided by coverageSeconds
  /// give "while running" figures, and divided by windowSeconds give "share of time" figures. Byte
  /// totals divided by windowSeconds give per-second rates, and frame sums divided by frame counts
  /// give means. Figures wrapped in ExcludeUncollected become None when their key is in
  /// integrals.uncollected. The three CPU percentages, threadsWhileRunning and runningPct are not
  /// filtered that way. The bottleneck is a plain double whose neutral value is 0.
  /// </summary>
  public static Derived Derive(Integrals integrals)
  {
    // Converted to double once so the capacity products below are double multiplications. A
    // processorCount of 0 makes both capacities 0, and SafeDivide then gives None for the per-core
    // and share-of-time CPU percentages.
    double processors = integrals.processorCount;
    // CPU capacity in core-seconds over the span in which CPU was measured. Example: 10 measured
    // seconds on 4 processors gives 40.
    var cpuCapacitySeconds = integrals.cpuMeasuredSeconds * processors;
    // Capacity over the whole window, used as the denominator for the share-of-time CPU
    // percentage. Example: a 20 s window on 4 processors gives 80.
    var windowCapacitySeconds = integrals.windowSeconds * processors;
    // Truncated toward zero for the frame threshold in ComputeBottleneck; for example, 9.9 frames
    // becomes 9, which is under the minimum of 10.
    var frames = (long)integrals.frameCount;
    // An absent mean becomes 0 through ?.Value ?? 0, and ComputeBottleneck treats 0 as no data.
    // These three means skip ExcludeUncollected and feed only the bottleneck score.
    var cpuFrametimeMeanMs = SafeDivide(integrals.cpuFrametimeSumMs, integrals.frameCount)?.Value ?? 0;
    // GPU mean per frame. When frameCount is 0 it becomes 0 here and sends ComputeBottleneck to
    // its neutral result.
    var gpuFrametimeMeanMs = SafeDivide(integrals.gpuFrametimeSumMs, integrals.frameCount)?.Value ?? 0;
    // Mean wait per frame. A negative value is later clamped to 0 inside ComputeBottleneck, so it
    // cannot raise the effective CPU time.
    var cpuWaitMeanMs = SafeDivide(integrals.cpuWaitSumMs, integrals.frameCount)?.Value ?? 0;
    // The raw CPU percentage is not divided by the processor count, so on several cores it can
    // exceed 100. Example: 20 core-seconds over 10 measured seconds gives 200.
    var cpuPctWhileRunningRaw = SafeDivide(integrals.cpuCoreSeconds * 100, integrals.cpuMeasuredSeconds);
    // Same numerator spread over every processor. With 4 processors the example above gives 20 ×
    // 100 / 40 = 50.
    var cpuPctWhileRunning = SafeDivide(integrals.cpuCoreSeconds * 100, cpuCapacitySeconds);
    // Share of the whole window rather than the measured span. The explicit capacity check makes
    // this None whenever the per-core figure has no capacity, even if the window product is
    // positive. Example: 20 core-seconds in a 20 s window on 4 processors gives 2000 / 80 = 25.
    var cpuPctShareOfTime = cpuCapacitySeconds > 0 ? SafeDivide(integrals.cpuCoreSeconds * 100, windowCapacitySeconds) : null;
    // Mean memory while running: byte-seconds divided by coverage. The three memory figures use
    // one shared lookup key, so listing that key drops all three together. Example: 4e9
    // byte-seconds over 2 s of coverage gives 2e9 bytes.
    var memoryBytesWhileRunning = ExcludeUncollected(integrals, ResourceDecoder.LookupString(-1293257429), SafeDivide(integrals.memoryByteSeconds, integrals.coverageSeconds));
    // The same byte-seconds spread over the whole window. With a 4 s window the example above
    // gives 1e9 bytes, half the while-running figure because coverage is half the window.
    var memoryBytesShareOfTime = ExcludeUncollected(integrals, ResourceDecoder.LookupString(-1293257429), SafeDivide(integrals.memoryByteSeconds, integrals.windowSeconds));
    // The peak is wrapped in Some unconditionally, so it is present even when it is 0 or NaN,
    // unless the memory key is uncollected.
    var memoryPeakBytes = ExcludeUncollected(integrals, ResourceDecoder.LookupString(-1293257429), Microsoft.FSharp.Core.FSharpOption<double>.Some(integrals.memoryPeakBytes));
    // GPU percent-seconds divided by coverage gives the mean GPU percentage while running. The
    // three GPU figures share one lookup key and are dropped together.
    var gpuPctWhileRunning = ExcludeUncollected(integrals, ResourceDecoder.LookupString(-1293263461), SafeDivide(integrals.gpuPercentSeconds, integrals.coverageSeconds));
    // The same GPU integral over the whole window. Example: 600 percent-seconds in a 60 s window
    // gives 10, whatever the coverage.
    var gpuPctShareOfTime = ExcludeUncollected(integrals, ResourceDecoder.LookupString(-1293263461), SafeDivide(integrals.gpuPercentSeconds, integrals.windowSeconds));
    // Mean GPU memory while running, from byte-seconds over coverage, filtered under the GPU key
    // like the two lines above.
    var gpuMemoryBytesWhileRunning = ExcludeUncollected(integrals, ResourceDecoder.LookupString(-1293263461), SafeDivide(integrals.gpuMemoryByteSeconds, integrals.coverageSeconds));
    // Handles have their own uncollected key. Threads on the next line are computed the same way
    // but are not filtered at all.
    var handlesWhileRunning = ExcludeUncollected(integrals, ResourceDecoder.LookupString(-1293352484), SafeDivide(integrals.handleSeconds, integrals.coverageSeconds));
    var threadsWhileRunning = SafeDivide(integrals.threadSeconds, integrals.coverageSeconds);
    // Percentage of the window during which the process was covered. Example: 15 s of coverage in
    // a 60 s window gives 25. It is None when windowSeconds is not positive.
    var runningPct = SafeDivide(integrals.coverageSeconds * 100, integrals.windowSeconds);
    // Foreground time as a percentage of the window, dropped when its key is uncollected.
    var foregroundPct = ExcludeUncollected(integrals, ResourceDecoder.LookupString(-1293352498), SafeDivide(integrals.foregroundDurationSeconds * 100, integrals.windowSeconds));
    // Disk rates divide whole-window byte totals by windowSeconds. Read and write share one key,
    // so they are filtered together.
    var diskReadBytesPerSecond = ExcludeUncollected(integrals, ResourceDecoder.LookupString(-1293352641), SafeDivide(integrals.diskReadBytes, integrals.windowSeconds));
    var diskWriteBytesPerSecond = ExcludeUncollected(integrals, ResourceDecoder.LookupString(-1293352641), SafeDivide(integrals.diskWriteBytes, integrals.windowSeconds));
    // Network totals are multiplied by 8 to give bits per second. Example: 1,000,000 bytes sent
    // over 10 s gives 800,000 bits per second. Sent and received share one key.
    var networkSentBitsPerSecond = ExcludeUncollected(integrals, ResourceDecoder.LookupString(-1293263910), SafeDivide(integrals.networkSentBytes * 8, integrals.windowSeconds));
    var networkReceivedBitsPerSecond = ExcludeUncollected(integrals, ResourceDecoder.LookupString(-1293263910), SafeDivide(integrals.networkReceivedBytes * 8, integrals.windowSeconds));
    // Mean total frame time per frame, filtered under the same lookup that framesMetric holds on
    // the next line.
    var frametimeMeanMs = ExcludeUncollected(integrals, ResourceDecoder.LookupString(-1293352662), SafeDivide(integrals.frametimeSumMs, integrals.frameCount));
    // Looked up once here and reused when the framerate is filtered inside the constructor call
    // below.
    var framesMetric = ResourceDecoder.LookupString(-1293352662);
    // An unfiltered mean used only to compute the framerate. The uncollected filter is applied to
    // the framerate afterwards.
    var meanFrametimeMs = SafeDivide(integrals.frametimeSumMs, integrals.frameCount);
    // Converts mean milliseconds per frame to frames per second, capped at 1000. Example: 16 ms
    // gives 62.5, while 0.5 ms would give 2000 and is capped to 1000. A missing or non-positive
    // mean leaves the framerate None.
    var framerate = meanFrametimeMs is not null && meanFrametimeMs.Value > 0
      ? Microsoft.FSharp.Core.FSharpOption<double>.Some(System.Math.Min(1000, 1000 / meanFrametimeMs.Value))
      : null;
    // The arguments must follow the Derived constructor's order exactly: all but the last share
    // one option type, so a swap would still compile. The input latency mean is computed inline as
    // latency sum over input frame count, under its own key, and the bottleneck score comes last.
    return new(cpuPctWhileRunningRaw, cpuPctWhileRunning, cpuPctShareOfTime, memoryBytesWhileRunning, memoryBytesShareOfTime, memoryPeakBytes, gpuPctWhileRunning, gpuPctShareOfTime, gpuMemoryBytesWhileRunning, handlesWhileRunning, threadsWhileRunning, runningPct, foregroundPct, diskReadBytesPerSecond, diskWriteBytesPerSecond, networkSentBitsPerSecond, networkReceivedBitsPerSecond, frametimeMeanMs, ExcludeUncollected(integrals, framesMetric, framerate), ExcludeUncollected(integrals, ResourceDecoder.LookupString(-1293352681), SafeDivide(integrals.inputLatencySumMs, integrals.inputFrameCount)), ComputeBottleneck(frames, cpuFrametimeMeanMs, gpuFrametimeMeanMs, cpuWaitMeanMs));
  }

  /// <summary>
  /// Copies a ProcessMetrics record into Integrals, taking processorCount from the caller and not
  /// from the record. The seven frame-related fields come through SelectPresentValue, so a record
  /// without present metrics gives 0 for all of them. Derive then reports absent frame means and a
  /// 0 bottleneck. The uncollected list becomes an F# set, which drops duplicates and allows the
  /// membership test in ExcludeUncollected.
  /// </summary>
  public static Integrals FromProcessMetrics(int processorCount, BraveBex.ProcessMetrics metrics)
  {
    // Positional construction with many double parameters in a row. The order must follow the
    // Integrals constructor, or values would land in the wrong fields without a compile error.
    return new(
      metrics.WindowSecondsValue,
      metrics.CoverageSecondsValue,
      metrics.CpuMeasuredSecondsValue,
      metrics.CpuCoreSecondsValue,
      processorCount,
      metrics.MemoryByteSecondsValue,
      metrics.MemoryPeakBytesValue,
      metrics.GpuPercentSecondsValue,
      metrics.GpuMemoryByteSecondsValue,
      metrics.HandleSecondsValue,
      metrics.ThreadSecondsValue,
      metrics.DiskReadBytesValue,
      metrics.DiskWriteBytesValue,
      metrics.NetworkSentBytesValue,
      metrics.NetworkReceivedBytesValue,
      metrics.ForegroundDurationSecondsValue,
      SelectPresentValue(metrics, FrameCountSelector.Instance),
      SelectPresentValue(metrics, FrametimeSumSelector.Instance),
      SelectPresentValue(metrics, CpuFrametimeSumSelector.Instance),
      SelectPresentValue(metrics, GpuFrametimeSumSelector.Instance),
      SelectPresentValue(metrics, CpuWaitSumSelector.Instance),
      SelectPresentValue(metrics, InputFrameCountSelector.Instance),
      SelectPresentValue(metrics, InputLatencySumSelector.Instance),
      new Microsoft.FSharp.Collections.FSharpSet<string>(metrics.UncollectedMetricsValue));
  }

  /// <summary>
  /// Last link of the default Integrals ordering. It compares inputFrameCount, then
  /// inputLatencySumMs, then the uncollected sets through F#'s generic comparer. Each call in this
  /// class passes null for the unit argument.
  /// </summary>
  internal static int CompareInputLatency(Integrals left, Integrals right, Microsoft.FSharp.Core.Unit unit)
  {
    System.Collections.IComparer comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
    var leftValue = left.inputFrameCount;
    var rightValue = right.inputFrameCount;
    // Each double comparison settles by <, > or ==. It reaches the generic comparer only when none
    // of those holds, which for doubles means at least one side is NaN; how NaN orders is left to
    // that comparer.
    int first;
    if (leftValue < rightValue) first = -1;
    else if (leftValue > rightValue) first = 1;
    else if (leftValue == rightValue) first = 0;
    else first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    // A non-zero result decides the order at once; only a tie moves on to the next field.
    if (first < 0) return first;
    else if (first > 0) return first;
    comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
    leftValue = left.inputLatencySumMs;
    rightValue = right.inputLatencySumMs;
    int second;
    if (leftValue < rightValue) second = -1;
    else if (leftValue > rightValue) second = 1;
    else if (leftValue == rightValue) second = 0;
    else second = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (second < 0) return second;
    else if (second > 0) return second;
    // The sets are compared structurally by the generic comparer. Two records with equal numbers
    // can still order either way when their uncollected sets differ.
    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.uncollected, right.uncollected);
  }

  /// <summary>
  /// Continues the default chain from CompareFrames, comparing gpuFrametimeSumMs and cpuWaitSumMs
  /// before CompareInputLatency. Its only caller has already returned on any non-zero result, so
  /// previous arrives as 0.
  /// </summary>
  internal static int CompareGpuFrametime(Integrals left, Integrals right, int previous, Microsoft.FSharp.Core.Unit unit)
  {
    // Returns a positive earlier result unchanged. A negative one never reaches here, because each
    // caller returns it first.
    if (previous > 0) return previous;
    System.Collections.IComparer comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
    var leftValue = left.gpuFrametimeSumMs;
    var rightValue = right.gpuFrametimeSumMs;
    int first;
    if (leftValue < rightValue) first = -1;
    else if (leftValue > rightValue) first = 1;
    else if (leftValue == rightValue) first = 0;
    else first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (first < 0) return first;
    else if (first > 0) return first;
    comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
    leftValue = left.cpuWaitSumMs;
    rightValue = right.cpuWaitSumMs;
    int second;
    if (leftValue < rightValue) second = -1;
    else if (leftValue > rightValue) second = 1;
    else if (leftValue == rightValue) second = 0;
    else second = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (second < 0) return second;
    else if (second > 0) return second;
    return CompareInputLatency(left, right, null);
  }

  /// <summary>
  /// Orders by frameCount, frametimeSumMs and cpuFrametimeSumMs, then passes a tie to
  /// CompareGpuFrametime. It is reached from CompareNetworkAndForeground once network and
  /// foreground totals tie.
  /// </summary>
  internal static int CompareFrames(Integrals left, Integrals right, Microsoft.FSharp.Core.Unit unit)
  {
    System.Collections.IComparer comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
    var leftValue = left.frameCount;
    var rightValue = right.frameCount;
    int first;
    if (leftValue < rightValue) first = -1;
    else if (leftValue > rightValue) first = 1;
    else if (leftValue == rightValue) first = 0;
    else first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (first < 0) return first;
    else if (first > 0) return first;
    comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
    leftValue = left.frametimeSumMs;
    rightValue = right.frametimeSumMs;
    int second;
    if (leftValue < rightValue) second = -1;
    else if (leftValue > rightValue) second = 1;
    else if (leftValue == rightValue) second = 0;
    else second = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (second < 0) return second;
    else if (second > 0) return second;
    comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
    leftValue = left.cpuFrametimeSumMs;
    rightValue = right.cpuFrametimeSumMs;
    int third;
    if (leftValue < rightValue) third = -1;
    else if (leftValue > rightValue) third = 1;
    else if (leftValue == rightValue) third = 0;
    else third = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (third < 0) return third;
    else if (third > 0) return third;
    // third is 0 by this point, so the previous guard in CompareGpuFrametime lets the comparison
    // continue.
    return CompareGpuFrametime(left, right, third, null);
  }

  /// <summary>
  /// Compares networkReceivedBytes and foregroundDurationSeconds, then hands over to CompareFrames.
  /// Its caller passes the networkSentBytes result, which is already known to be 0.
  /// </summary>
  internal static int CompareNetworkAndForeground(Integrals left, Integrals right, int previous, Microsoft.FSharp.Core.Unit unit)
  {
    // The guard matters only for callers that do not return on a positive result first; from
    // CompareDiskAndNetworkSent it does not fire.
    if (previous > 0) return previous;
    System.Collections.IComparer comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
    var leftValue = left.networkReceivedBytes;
    var rightValue = right.networkReceivedBytes;
    int first;
    if (leftValue < rightValue) first = -1;
    else if (leftValue > rightValue) first = 1;
    else if (leftValue == rightValue) first = 0;
    else first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (first < 0) return first;
    else if (first > 0) return first;
    comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
    leftValue = left.foregroundDurationSeconds;
    rightValue = right.foregroundDurationSeconds;
    int second;
    if (leftValue < rightValue) second = -1;
    else if (leftValue > rightValue) second = 1;
    else if (leftValue == rightValue) second = 0;
    else second = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (second < 0) return second;
    else if (second > 0) return second;
    return CompareFrames(left, right, null);
  }

  /// <summary>
  /// Orders by diskReadBytes, diskWriteBytes and networkSentBytes. The tie of the third field is
  /// passed on so the next helper can continue the chain.
  /// </summary>
  internal static int CompareDiskAndNetworkSent(Integrals left, Integrals right, Microsoft.FSharp.Core.Unit unit)
  {
    System.Collections.IComparer comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
    var leftValue = left.diskReadBytes;
    var rightValue = right.diskReadBytes;
    int first;
    if (leftValue < rightValue) first = -1;
    else if (leftValue > rightValue) first = 1;
    else if (leftValue == rightValue) first = 0;
    else first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (first < 0) return first;
    else if (first > 0) return first;
    comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
    leftValue = left.diskWriteBytes;
    rightValue = right.diskWriteBytes;
    int second;
    if (leftValue < rightValue) second = -1;
    else if (leftValue > rightValue) second = 1;
    else if (leftValue == rightValue) second = 0;
    else second = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (second < 0) return second;
    else if (second > 0) return second;
    comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
    leftValue = left.networkSentBytes;
    rightValue = right.networkSentBytes;
    int third;
    if (leftValue < rightValue) third = -1;
    else if (leftValue > rightValue) third = 1;
    else if (leftValue == rightValue) third = 0;
    else third = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (third < 0) return third;
    else if (third > 0) return third;
    // Hands the zero result to CompareNetworkAndForeground, keeping the declaration order of the
    // fields.
    return CompareNetworkAndForeground(left, right, third, null);
  }

  /// <summary>
  /// Compares handleSeconds and threadSeconds, then the disk and network fields. Its caller
  /// CompareMemoryAndGpu has returned on any non-zero result, so previous is 0 here.
  /// </summary>
  internal static int CompareHandlesAndThreads(Integrals left, Integrals right, int previous, Microsoft.FSharp.Core.Unit unit)
  {
    if (previous > 0) return previous;
    System.Collections.IComparer comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
    var leftValue = left.handleSeconds;
    var rightValue = right.handleSeconds;
    int first;
    if (leftValue < rightValue) first = -1;
    else if (leftValue > rightValue) first = 1;
    else if (leftValue == rightValue) first = 0;
    else first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (first < 0) return first;
    else if (first > 0) return first;
    comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
    leftValue = left.threadSeconds;
    rightValue = right.threadSeconds;
    int second;
    if (leftValue < rightValue) second = -1;
    else if (leftValue > rightValue) second = 1;
    else if (leftValue == rightValue) second = 0;
    else second = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (second < 0) return second;
    else if (second > 0) return second;
    // A tie on threads moves on to the disk totals, which follow threads in declaration order.
    return CompareDiskAndNetworkSent(left, right, null);
  }

  /// <summary>
  /// Orders by memoryPeakBytes, gpuPercentSeconds and gpuMemoryByteSeconds before the handle and
  /// thread fields.
  /// </summary>
  internal static int CompareMemoryAndGpu(Integrals left, Integrals right, Microsoft.FSharp.Core.Unit unit)
  {
    System.Collections.IComparer comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
    var leftValue = left.memoryPeakBytes;
    var rightValue = right.memoryPeakBytes;
    int first;
    if (leftValue < rightValue) first = -1;
    else if (leftValue > rightValue) first = 1;
    else if (leftValue == rightValue) first = 0;
    else first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (first < 0) return first;
    else if (first > 0) return first;
    comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
    leftValue = left.gpuPercentSeconds;
    rightValue = right.gpuPercentSeconds;
    int second;
    if (leftValue < rightValue) second = -1;
    else if (leftValue > rightValue) second = 1;
    else if (leftValue == rightValue) second = 0;
    else second = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (second < 0) return second;
    else if (second > 0) return second;
    comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
    leftValue = left.gpuMemoryByteSeconds;
    rightValue = right.gpuMemoryByteSeconds;
    int third;
    if (leftValue < rightValue) third = -1;
    else if (leftValue > rightValue) third = 1;
    else if (leftValue == rightValue) third = 0;
    else third = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (third < 0) return third;
    else if (third > 0) return third;
    return CompareHandlesAndThreads(left, right, third, null);
  }

  /// <summary>
  /// Compares cpuCoreSeconds, processorCount and memoryByteSeconds, then continues with
  /// CompareMemoryAndGpu.
  /// </summary>
  internal static int CompareCpuCoreAndProcessors(Integrals left, Integrals right, Microsoft.FSharp.Core.Unit unit)
  {
    System.Collections.IComparer comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
    var leftValue = left.cpuCoreSeconds;
    var rightValue = right.cpuCoreSeconds;
    int first;
    if (leftValue < rightValue) first = -1;
    else if (leftValue > rightValue) first = 1;
    else if (leftValue == rightValue) first = 0;
    else first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (first < 0) return first;
    else if (first > 0) return first;
    comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
    var leftCount = left.processorCount;
    var rightCount = right.processorCount;
    // The int comparison needs no NaN case: each test gives 1 or 0, and their difference is −1, 0
    // or 1. Example: 4 against 8 gives 0 − 1 = −1.
    var second = (leftCount > rightCount ? 1 : 0) - (leftCount < rightCount ? 1 : 0);
    if (second < 0) return second;
    else if (second > 0) return second;
    comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
    leftValue = left.memoryByteSeconds;
    rightValue = right.memoryByteSeconds;
    int third;
    if (leftValue < rightValue) third = -1;
    else if (leftValue > rightValue) third = 1;
    else if (leftValue == rightValue) third = 0;
    else third = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (third < 0) return third;
    else if (third > 0) return third;
    return CompareMemoryAndGpu(left, right, null);
  }

  /// <summary>
  /// Second step of the default Integrals ordering, after windowSeconds. Integrals.CompareTo passes
  /// a windowSeconds result that can be 0 or 1, and a 1 is returned here before any other field is
  /// compared.
  /// </summary>
  internal static int CompareCoverageAndCpuMeasured(Integrals left, Integrals right, int previous, Microsoft.FSharp.Core.Unit unit)
  {
    if (previous > 0) return previous;
    System.Collections.IComparer comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
    var leftValue = left.coverageSeconds;
    var rightValue = right.coverageSeconds;
    int first;
    if (leftValue < rightValue) first = -1;
    else if (leftValue > rightValue) first = 1;
    else if (leftValue == rightValue) first = 0;
    else first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (first < 0) return first;
    else if (first > 0) return first;
    comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
    leftValue = left.cpuMeasuredSeconds;
    rightValue = right.cpuMeasuredSeconds;
    int second;
    if (leftValue < rightValue) second = -1;
    else if (leftValue > rightValue) second = 1;
    else if (leftValue == rightValue) second = 0;
    else second = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (second < 0) return second;
    else if (second > 0) return second;
    // Coverage and measured CPU time have tied, so comparison continues at CPU core-seconds.
    return CompareCpuCoreAndProcessors(left, right, null);
  }

  /// <summary>
  /// The comparer-based twin of CompareInputLatency. The caller's comparer replaces F#'s generic
  /// comparer for the NaN fall-through and for the uncollected sets, so a structural comparison
  /// from outside decides those cases itself.
  /// </summary>
  internal static int CompareInputLatencyWith(System.Collections.IComparer comparer, Integrals left, Integrals right, Microsoft.FSharp.Core.Unit unit)
  {
    var leftValue = left.inputFrameCount;
    var rightValue = right.inputFrameCount;
    int first;
    if (leftValue < rightValue) first = -1;
    else if (leftValue > rightValue) first = 1;
    else if (leftValue == rightValue) first = 0;
    else first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (first < 0) return first;
    else if (first > 0) return first;
    leftValue = left.inputLatencySumMs;
    rightValue = right.inputLatencySumMs;
    int second;
    if (leftValue < rightValue) second = -1;
    else if (leftValue > rightValue) second = 1;
    else if (leftValue == rightValue) second = 0;
    else second = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (second < 0) return second;
    else if (second > 0) return second;
    // The uncollected sets are ordered by the supplied comparer, not by the default one.
    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.uncollected, right.uncollected);
  }

  /// <summary>
  /// The comparer-based twin of CompareGpuFrametime, called from CompareFramesWith with a previous
  /// value that is already 0.
  /// </summary>
  internal static int CompareGpuFrametimeWith(System.Collections.IComparer comparer, Integrals left, Integrals right, int previous, Microsoft.FSharp.Core.Unit unit)
  {
    if (previous > 0) return previous;
    var leftValue = left.gpuFrametimeSumMs;
    var rightValue = right.gpuFrametimeSumMs;
    int first;
    if (leftValue < rightValue) first = -1;
    else if (leftValue > rightValue) first = 1;
    else if (leftValue == rightValue) first = 0;
    else first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (first < 0) return first;
    else if (first > 0) return first;
    leftValue = left.cpuWaitSumMs;
    rightValue = right.cpuWaitSumMs;
    int second;
    if (leftValue < rightValue) second = -1;
    else if (leftValue > rightValue) second = 1;
    else if (leftValue == rightValue) second = 0;
    else second = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (second < 0) return second;
    else if (second > 0) return second;
    return CompareInputLatencyWith(comparer, left, right, null);
  }

  /// <summary>
  /// The comparer-based frame comparison. Only NaN cases and nothing else consult the comparer
  /// here.
  /// </summary>
  internal static int CompareFramesWith(System.Collections.IComparer comparer, Integrals left, Integrals right, Microsoft.FSharp.Core.Unit unit)
  {
    var leftValue = left.frameCount;
    var rightValue = right.frameCount;
    int first;
    if (leftValue < rightValue) first = -1;
    else if (leftValue > rightValue) first = 1;
    else if (leftValue == rightValue) first = 0;
    else first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (first < 0) return first;
    else if (first > 0) return first;
    leftValue = left.frametimeSumMs;
    rightValue = right.frametimeSumMs;
    int second;
    if (leftValue < rightValue) second = -1;
    else if (leftValue > rightValue) second = 1;
    else if (leftValue == rightValue) second = 0;
    else second = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (second < 0) return second;
    else if (second > 0) return second;
    leftValue = left.cpuFrametimeSumMs;
    rightValue = right.cpuFrametimeSumMs;
    int third;
    if (leftValue < rightValue) third = -1;
    else if (leftValue > rightValue) third = 1;
    else if (leftValue == rightValue) third = 0;
    else third = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (third < 0) return third;
    else if (third > 0) return third;
    return CompareGpuFrametimeWith(comparer, left, right, third, null);
  }

  /// <summary>
  /// The comparer-based twin of CompareNetworkAndForeground. previous comes from a tied
  /// networkSentBytes, so the guard does not fire from CompareDiskAndNetworkSentWith.
  /// </summary>
  internal static int CompareNetworkAndForegroundWith(System.Collections.IComparer comparer, Integrals left, Integrals right, int previous, Microsoft.FSharp.Core.Unit unit)
  {
    if (previous > 0) return previous;
    var leftValue = left.networkReceivedBytes;
    var rightValue = right.networkReceivedBytes;
    int first;
    if (leftValue < rightValue) first = -1;
    else if (leftValue > rightValue) first = 1;
    else if (leftValue == rightValue) first = 0;
    else first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (first < 0) return first;
    else if (first > 0) return first;
    leftValue = left.foregroundDurationSeconds;
    rightValue = right.foregroundDurationSeconds;
    int second;
    if (leftValue < rightValue) second = -1;
    else if (leftValue > rightValue) second = 1;
    else if (leftValue == rightValue) second = 0;
    else second = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (second < 0) return second;
    else if (second > 0) return second;
    return CompareFramesWith(comparer, left, right, null);
  }

  /// <summary>
  /// Compares diskReadBytes, diskWriteBytes and networkSentBytes, passing the comparer down so the
  /// whole chain uses one comparer consistently.
  /// </summary>
  internal static int CompareDiskAndNetworkSentWith(System.Collections.IComparer comparer, Integrals left, Integrals right, Microsoft.FSharp.Core.Unit unit)
  {
    var leftValue = left.diskReadBytes;
    var rightValue = right.diskReadBytes;
    int first;
    if (leftValue < rightValue) first = -1;
    else if (leftValue > rightValue) first = 1;
    else if (leftValue == rightValue) first = 0;
    else first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (first < 0) return first;
    else if (first > 0) return first;
    leftValue = left.diskWriteBytes;
    rightValue = right.diskWriteBytes;
    int second;
    if (leftValue < rightValue) second = -1;
    else if (leftValue > rightValue) second = 1;
    else if (leftValue == rightValue) second = 0;
    else second = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (second < 0) return second;
    else if (second > 0) return second;
    leftValue = left.networkSentBytes;
    rightValue = right.networkSentBytes;
    int third;
    if (leftValue < rightValue) third = -1;
    else if (leftValue > rightValue) third = 1;
    else if (leftValue == rightValue) third = 0;
    else third = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (third < 0) return third;
    else if (third > 0) return third;
    return CompareNetworkAndForegroundWith(comparer, left, right, third, null);
  }

  /// <summary>
  /// The comparer-based handle and thread comparison. Its caller returns on every non-zero result
  /// before calling, so previous is 0.
  /// </summary>
  internal static int CompareHandlesAndThreadsWith(System.Collections.IComparer comparer, Integrals left, Integrals right, int previous, Microsoft.FSharp.Core.Unit unit)
  {
    if (previous > 0) return previous;
    var leftValue = left.handleSeconds;
    var rightValue = right.handleSeconds;
    int first;
    if (leftValue < rightValue) first = -1;
    else if (leftValue > rightValue) first = 1;
    else if (leftValue == rightValue) first = 0;
    else first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (first < 0) return first;
    else if (first > 0) return first;
    leftValue = left.threadSeconds;
    rightValue = right.threadSeconds;
    int second;
    if (leftValue < rightValue) second = -1;
    else if (leftValue > rightValue) second = 1;
    else if (leftValue == rightValue) second = 0;
    else second = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (second < 0) return second;
    else if (second > 0) return second;
    return CompareDiskAndNetworkSentWith(comparer, left, right, null);
  }

  /// <summary>
  /// The comparer-based peak-memory and GPU comparison, continuing into
  /// CompareHandlesAndThreadsWith on a full tie.
  /// </summary>
  internal static int CompareMemoryAndGpuWith(System.Collections.IComparer comparer, Integrals left, Integrals right, Microsoft.FSharp.Core.Unit unit)
  {
    var leftValue = left.memoryPeakBytes;
    var rightValue = right.memoryPeakBytes;
    int first;
    if (leftValue < rightValue) first = -1;
    else if (leftValue > rightValue) first = 1;
    else if (leftValue == rightValue) first = 0;
    else first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (first < 0) return first;
    else if (first > 0) return first;
    leftValue = left.gpuPercentSeconds;
    rightValue = right.gpuPercentSeconds;
    int second;
    if (leftValue < rightValue) second = -1;
    else if (leftValue > rightValue) second = 1;
    else if (leftValue == rightValue) second = 0;
    else second = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (second < 0) return second;
    else if (second > 0) return second;
    leftValue = left.gpuMemoryByteSeconds;
    rightValue = right.gpuMemoryByteSeconds;
    int third;
    if (leftValue < rightValue) third = -1;
    else if (leftValue > rightValue) third = 1;
    else if (leftValue == rightValue) third = 0;
    else third = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (third < 0) return third;
    else if (third > 0) return third;
    return CompareHandlesAndThreadsWith(comparer, left, right, third, null);
  }

  /// <summary>
  /// The comparer-based twin of CompareCpuCoreAndProcessors. The processorCount step still uses the
  /// int difference and never calls the comparer.
  /// </summary>
  internal static int CompareCpuCoreAndProcessorsWith(System.Collections.IComparer comparer, Integrals left, Integrals right, Microsoft.FSharp.Core.Unit unit)
  {
    var leftValue = left.cpuCoreSeconds;
    var rightValue = right.cpuCoreSeconds;
    int first;
    if (leftValue < rightValue) first = -1;
    else if (leftValue > rightValue) first = 1;
    else if (leftValue == rightValue) first = 0;
    else first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (first < 0) return first;
    else if (first > 0) return first;
    var leftCount = left.processorCount;
    var rightCount = right.processorCount;
    var second = (leftCount > rightCount ? 1 : 0) - (leftCount < rightCount ? 1 : 0);
    if (second < 0) return second;
    else if (second > 0) return second;
    leftValue = left.memoryByteSeconds;
    rightValue = right.memoryByteSeconds;
    int third;
    if (leftValue < rightValue) third = -1;
    else if (leftValue > rightValue) third = 1;
    else if (leftValue == rightValue) third = 0;
    else third = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (third < 0) return third;
    else if (third > 0) return third;
    return CompareMemoryAndGpuWith(comparer, left, right, null);
  }

  /// <summary>
  /// Second step of the comparer-based Integrals ordering. CompareTo(object, IComparer) may pass a
  /// positive windowSeconds result, which is returned here unchanged.
  /// </summary>
  internal static int CompareCoverageAndCpuMeasuredWith(System.Collections.IComparer comparer, Integrals left, Integrals right, int previous, Microsoft.FSharp.Core.Unit unit)
  {
    if (previous > 0) return previous;
    var leftValue = left.coverageSeconds;
    var rightValue = right.coverageSeconds;
    int first;
    if (leftValue < rightValue) first = -1;
    else if (leftValue > rightValue) first = 1;
    else if (leftValue == rightValue) first = 0;
    else first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (first < 0) return first;
    else if (first > 0) return first;
    leftValue = left.cpuMeasuredSeconds;
    rightValue = right.cpuMeasuredSeconds;
    int second;
    if (leftValue < rightValue) second = -1;
    else if (leftValue > rightValue) second = 1;
    else if (leftValue == rightValue) second = 0;
    else second = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
    if (second < 0) return second;
    else if (second > 0) return second;
    return CompareCpuCoreAndProcessorsWith(comparer, left, right, null);
  }

  /// <summary>
  /// Folds all 24 fields into one int, from uncollected back to windowSeconds, in reverse
  /// declaration order. Each step adds the field's hash to the running hash shifted left by 6 and
  /// right by 2, plus a fixed constant. The int additions wrap on overflow in C#'s default
  /// unchecked context. It covers exactly the fields the Equals methods test.
  /// </summary>
  internal static int HashIntegrals(System.Collections.IEqualityComparer comparer, Integrals value, Microsoft.FSharp.Core.Unit unit)
  {
    // Starting from 0 makes the first step depend only on the uncollected set's hash and the
    // constant.
    var hash = 0;
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.uncollected) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.inputLatencySumMs) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.inputFrameCount) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.cpuWaitSumMs) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.gpuFrametimeSumMs) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.cpuFrametimeSumMs) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.frametimeSumMs) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.frameCount) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.foregroundDurationSeconds) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.networkReceivedBytes) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.networkSentBytes) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.diskWriteBytes) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.diskReadBytes) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.threadSeconds) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.handleSeconds) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.gpuMemoryByteSeconds) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.gpuPercentSeconds) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.memoryPeakBytes) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.memoryByteSeconds) + ((hash << 6) + (hash >> 2)));
    // processorCount enters as its own int value, not through the comparer; its value shifts every
    // hash computed after it.
    hash = -1640531527 + (value.processorCount + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.cpuCoreSeconds) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.cpuMeasuredSeconds) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.coverageSeconds) + ((hash << 6) + (hash >> 2)));
    // windowSeconds is folded last, so it has the least shifting applied to it before the hash is
    // returned.
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.windowSeconds) + ((hash << 6) + (hash >> 2)));
    return hash;
  }

  /// <summary>
  /// Tail of the comparer-based Integrals equality, reached from EqualsMemoryGroupWith once the
  /// earlier fields match. foregroundDurationSeconds through inputLatencySumMs are compared with
  /// ==, so a NaN in any of them makes the records unequal. Only the uncollected sets go through
  /// the supplied comparer.
  /// </summary>
  internal static bool EqualsInputLatencyWith(Integrals left, Integrals right, System.Collections.IEqualityComparer comparer, Microsoft.FSharp.Core.Unit unit)
  {
    if (left.foregroundDurationSeconds == right.foregroundDurationSeconds)
    {
      if (left.frameCount == right.frameCount)
      {
        if (left.frametimeSumMs == right.frametimeSumMs)
        {
          if (left.cpuFrametimeSumMs == right.cpuFrametimeSumMs)
          {
            if (left.gpuFrametimeSumMs == right.gpuFrametimeSumMs)
            {
              if (left.cpuWaitSumMs == right.cpuWaitSumMs)
              {
                if (left.inputFrameCount == right.inputFrameCount)
                {
                  if (left.inputLatencySumMs == right.inputLatencySumMs)
                  {
                    // Last test in the chain. The sets decide equality here once every number has
                    // matched.
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.uncollected, right.uncollected);
                  }
                  else return false;
                }
                else return false;
              }
              else return false;
            }
            else return false;
          }
          else return false;
        }
        else return false;
      }
      else return false;
    }
    else return false;
  }

  /// <summary>
  /// Middle part of the comparer-based Integrals equality, from memoryPeakBytes to
  /// networkReceivedBytes, again with plain ==, so NaN never matches NaN here.
  /// </summary>
  internal static bool EqualsMemoryGroupWith(Integrals left, Integrals right, System.Collections.IEqualityComparer comparer, Microsoft.FSharp.Core.Unit unit)
  {
    if (left.memoryPeakBytes == right.memoryPeakBytes)
    {
      if (left.gpuPercentSeconds == right.gpuPercentSeconds)
      {
        if (left.gpuMemoryByteSeconds == right.gpuMemoryByteSeconds)
        {
          if (left.handleSeconds == right.handleSeconds)
          {
            if (left.threadSeconds == right.threadSeconds)
            {
              if (left.diskReadBytes == right.diskReadBytes)
              {
                if (left.diskWriteBytes == right.diskWriteBytes)
                {
                  if (left.networkSentBytes == right.networkSentBytes)
                  {
                    if (left.networkReceivedBytes == right.networkReceivedBytes)
                    {
                      // Every field from memoryPeakBytes to networkReceivedBytes has matched; the
                      // frame, input and set fields remain.
                      return EqualsInputLatencyWith(left, right, comparer, null);
                    }
                    else return false;
                  }
                  else return false;
                }
                else return false;
              }
              else return false;
            }
            else return false;
          }
          else return false;
        }
        else return false;
      }
      else return false;
    }
    else return false;
  }

  /// <summary>
  /// Tail of the NaN-aware equality behind Equals(Integrals). It tests gpuFrametimeSumMs,
  /// cpuWaitSumMs, inputFrameCount and inputLatencySumMs, then compares the uncollected sets with
  /// F#'s ER equality.
  /// </summary>
  internal static bool EqualsGpuFrametimeGroup(Integrals left, Integrals right, Microsoft.FSharp.Core.Unit unit)
  {
    var leftValue = left.gpuFrametimeSumMs;
    var rightValue = right.gpuFrametimeSumMs;
    bool sameFirst;
    // The self-inequality test in the next branch is true only for NaN. Two NaNs therefore count
    // as the same, while NaN against 1.0 does not.
    if (leftValue == rightValue) sameFirst = true;
    else if (leftValue != leftValue) sameFirst = !(rightValue == rightValue);
    else sameFirst = false;
    if (sameFirst)
    {
      leftValue = left.cpuWaitSumMs;
      rightValue = right.cpuWaitSumMs;
      bool sameSecond;
      if (leftValue == rightValue) sameSecond = true;
      else if (leftValue != leftValue) sameSecond = !(rightValue == rightValue);
      else sameSecond = false;
      if (sameSecond)
      {
        leftValue = left.inputFrameCount;
        rightValue = right.inputFrameCount;
        bool sameThird;
        if (leftValue == rightValue) sameThird = true;
        else if (leftValue != leftValue) sameThird = !(rightValue == rightValue);
        else sameThird = false;
        if (sameThird)
        {
          leftValue = left.inputLatencySumMs;
          rightValue = right.inputLatencySumMs;
          bool sameFourth;
          if (leftValue == rightValue) sameFourth = true;
          else if (leftValue != leftValue) sameFourth = !(rightValue == rightValue);
          else sameFourth = false;
          if (sameFourth)
          {
            // All numeric fields of the record have matched by the time this set comparison runs.
            return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.uncollected, right.uncollected);
          }
          else return false;
        }
        else return false;
      }
      else return false;
    }
    else return false;
  }

  /// <summary>
  /// Part of the NaN-aware equality chain: foregroundDurationSeconds, frameCount, frametimeSumMs
  /// and cpuFrametimeSumMs, then EqualsGpuFrametimeGroup.
  /// </summary>
  internal static bool EqualsFramesGroup(Integrals left, Integrals right, Microsoft.FSharp.Core.Unit unit)
  {
    var leftValue = left.foregroundDurationSeconds;
    var rightValue = right.foregroundDurationSeconds;
    bool sameFirst;
    if (leftValue == rightValue) sameFirst = true;
    else if (leftValue != leftValue) sameFirst = !(rightValue == rightValue);
    else sameFirst = false;
    if (sameFirst)
    {
      leftValue = left.frameCount;
      rightValue = right.frameCount;
      bool sameSecond;
      if (leftValue == rightValue) sameSecond = true;
      else if (leftValue != leftValue) sameSecond = !(rightValue == rightValue);
      else sameSecond = false;
      if (sameSecond)
      {
        leftValue = left.frametimeSumMs;
        rightValue = right.frametimeSumMs;
        bool sameThird;
        if (leftValue == rightValue) sameThird = true;
        else if (leftValue != leftValue) sameThird = !(rightValue == rightValue);
        else sameThird = false;
        if (sameThird)
        {
          leftValue = left.cpuFrametimeSumMs;
          rightValue = right.cpuFrametimeSumMs;
          bool sameFourth;
          if (leftValue == rightValue) sameFourth = true;
          else if (leftValue != leftValue) sameFourth = !(rightValue == rightValue);
          else sameFourth = false;
          if (sameFourth)
          {
            // The first four frame-related fields match; the GPU, wait and input fields are
            // checked next.
            return EqualsGpuFrametimeGroup(left, right, null);
          }
          else return false;
        }
        else return false;
      }
      else return false;
    }
    else return false;
  }

  /// <summary>
  /// Part of the NaN-aware chain covering the four disk and network totals, in declaration order.
  /// </summary>
  internal static bool EqualsDiskGroup(Integrals left, Integrals right, Microsoft.FSharp.Core.Unit unit)
  {
    var leftValue = left.diskReadBytes;
    var rightValue = right.diskReadBytes;
    bool sameFirst;
    if (leftValue == rightValue) sameFirst = true;
    else if (leftValue != leftValue) sameFirst = !(rightValue == rightValue);
    else sameFirst = false;
    if (sameFirst)
    {
      leftValue = left.diskWriteBytes;
      rightValue = right.diskWriteBytes;
      bool sameSecond;
      if (leftValue == rightValue) sameSecond = true;
      else if (leftValue != leftValue) sameSecond = !(rightValue == rightValue);
      else sameSecond = false;
      if (sameSecond)
      {
        leftValue = left.networkSentBytes;
        rightValue = right.networkSentBytes;
        bool sameThird;
        if (leftValue == rightValue) sameThird = true;
        else if (leftValue != leftValue) sameThird = !(rightValue == rightValue);
        else sameThird = false;
        if (sameThird)
        {
          leftValue = left.networkReceivedBytes;
          rightValue = right.networkReceivedBytes;
          bool sameFourth;
          if (leftValue == rightValue) sameFourth = true;
          else if (leftValue != leftValue) sameFourth = !(rightValue == rightValue);
          else sameFourth = false;
          if (sameFourth)
          {
            // Disk and network totals match, so the foreground and frame fields come next.
            return EqualsFramesGroup(left, right, null);
          }
          else return false;
        }
        else return false;
      }
      else return false;
    }
    else return false;
  }

  /// <summary>
  /// Part of the NaN-aware chain: gpuPercentSeconds, gpuMemoryByteSeconds, handleSeconds and
  /// threadSeconds.
  /// </summary>
  internal static bool EqualsHandlesGroup(Integrals left, Integrals right, Microsoft.FSharp.Core.Unit unit)
  {
    var leftValue = left.gpuPercentSeconds;
    var rightValue = right.gpuPercentSeconds;
    bool sameFirst;
    if (leftValue == rightValue) sameFirst = true;
    else if (leftValue != leftValue) sameFirst = !(rightValue == rightValue);
    else sameFirst = false;
    if (sameFirst)
    {
      leftValue = left.gpuMemoryByteSeconds;
      rightValue = right.gpuMemoryByteSeconds;
      bool sameSecond;
      if (leftValue == rightValue) sameSecond = true;
      else if (leftValue != leftValue) sameSecond = !(rightValue == rightValue);
      else sameSecond = false;
      if (sameSecond)
      {
        leftValue = left.handleSeconds;
        rightValue = right.handleSeconds;
        bool sameThird;
        if (leftValue == rightValue) sameThird = true;
        else if (leftValue != leftValue) sameThird = !(rightValue == rightValue);
        else sameThird = false;
        if (sameThird)
        {
          leftValue = left.threadSeconds;
          rightValue = right.threadSeconds;
          bool sameFourth;
          if (leftValue == rightValue) sameFourth = true;
          else if (leftValue != leftValue) sameFourth = !(rightValue == rightValue);
          else sameFourth = false;
          if (sameFourth)
          {
            // The GPU, handle and thread fields match; equality now depends on the disk group and
            // what follows it.
            return EqualsDiskGroup(left, right, null);
          }
          else return false;
        }
        else return false;
      }
      else return false;
    }
    else return false;
  }

  /// <summary>
  /// First helper of the NaN-aware Integrals equality, called after windowSeconds and
  /// coverageSeconds match. It tests cpuMeasuredSeconds, cpuCoreSeconds, processorCount,
  /// memoryByteSeconds and memoryPeakBytes.
  /// </summary>
  internal static bool EqualsCoverageGroup(Integrals left, Integrals right, Microsoft.FSharp.Core.Unit unit)
  {
    var leftValue = left.cpuMeasuredSeconds;
    var rightValue = right.cpuMeasuredSeconds;
    bool sameFirst;
    if (leftValue == rightValue) sameFirst = true;
    else if (leftValue != leftValue) sameFirst = !(rightValue == rightValue);
    else sameFirst = false;
    if (sameFirst)
    {
      leftValue = left.cpuCoreSeconds;
      rightValue = right.cpuCoreSeconds;
      bool sameSecond;
      if (leftValue == rightValue) sameSecond = true;
      else if (leftValue != leftValue) sameSecond = !(rightValue == rightValue);
      else sameSecond = false;
      if (sameSecond)
      {
        // processorCount is an int, so plain == is enough and there is no NaN case.
        var sameProcessors = left.processorCount == right.processorCount;
        if (sameProcessors)
        {
          leftValue = left.memoryByteSeconds;
          rightValue = right.memoryByteSeconds;
          bool sameThird;
          if (leftValue == rightValue) sameThird = true;
          else if (leftValue != leftValue) sameThird = !(rightValue == rightValue);
          else sameThird = false;
          if (sameThird)
          {
            leftValue = left.memoryPeakBytes;
            rightValue = right.memoryPeakBytes;
            bool sameFourth;
            if (leftValue == rightValue) sameFourth = true;
            else if (leftValue != leftValue) sameFourth = !(rightValue == rightValue);
            else sameFourth = false;
            if (sameFourth)
            {
              // The CPU and memory fields match; the GPU, handle and thread group is tested next.
              return EqualsHandlesGroup(left, right, null);
            }
            else return false;
          }
          else return false;
        }
        else return false;
      }
      else return false;
    }
    else return false;
  }

  /// <summary>
  /// Final step of the default Derived ordering. frametimeMeanMs, framerate and inputLatencyMeanMs
  /// are compared as options by the generic comparer, then bottleneck as a double, with the same
  /// NaN fall-through used for Integrals.
  /// </summary>
  internal static int CompareDerivedBottleneck(Derived left, Derived right, Microsoft.FSharp.Core.Unit unit)
  {
    var first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.frametimeMeanMs, right.frametimeMeanMs);
    if (first < 0) return first;
    else if (first > 0) return first;
    var second = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.framerate, right.framerate);
    if (second < 0) return second;
    else if (second > 0) return second;
    var third = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.inputLatencyMeanMs, right.inputLatencyMeanMs);
    if (third < 0) return third;
    else if (third > 0) return third;
    System.Collections.IComparer comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
    var leftValue = left.bottleneck;
    var rightValue = right.bottleneck;
    // Bottleneck values from Derive are finite, so the last branch is reached only for a Derived
    // built directly with a NaN score.
    if (leftValue < rightValue) return -1;
    else if (leftValue > rightValue) return 1;
    else if (leftValue == rightValue) return 0;
    else return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
  }

  /// <summary>
  /// Compares the four throughput rates, then the frame and bottleneck fields. previous is the
  /// foregroundPct result from CompareDerivedHandlesAndRunning, which may be positive.
  /// </summary>
  internal static int CompareDerivedThroughput(Derived left, Derived right, int previous, Microsoft.FSharp.Core.Unit unit)
  {
    // A positive foregroundPct result ends the comparison here; only 0 goes on to the disk and
    // network rates.
    if (previous > 0) return previous;
    var first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.diskReadBytesPerSecond, right.diskReadBytesPerSecond);
    if (first < 0) return first;
    else if (first > 0) return first;
    var second = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.diskWriteBytesPerSecond, right.diskWriteBytesPerSecond);
    if (second < 0) return second;
    else if (second > 0) return second;
    var third = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.networkSentBitsPerSecond, right.networkSentBitsPerSecond);
    if (third < 0) return third;
    else if (third > 0) return third;
    var fourth = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.networkReceivedBitsPerSecond, right.networkReceivedBitsPerSecond);
    if (fourth < 0) return fourth;
    else if (fourth > 0) return fourth;
    return CompareDerivedBottleneck(left, right, null);
  }

  /// <summary>
  /// Compares gpuMemoryBytesWhileRunning, handlesWhileRunning, threadsWhileRunning, runningPct and
  /// foregroundPct, in that order.
  /// </summary>
  internal static int CompareDerivedHandlesAndRunning(Derived left, Derived right, Microsoft.FSharp.Core.Unit unit)
  {
    var first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.gpuMemoryBytesWhileRunning, right.gpuMemoryBytesWhileRunning);
    if (first < 0) return first;
    else if (first > 0) return first;
    var second = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.handlesWhileRunning, right.handlesWhileRunning);
    if (second < 0) return second;
    else if (second > 0) return second;
    var third = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.threadsWhileRunning, right.threadsWhileRunning);
    if (third < 0) return third;
    else if (third > 0) return third;
    var fourth = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.runningPct, right.runningPct);
    if (fourth < 0) return fourth;
    else if (fourth > 0) return fourth;
    var fifth = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.foregroundPct, right.foregroundPct);
    // Only a negative foregroundPct result returns here. A positive one is returned by the
    // previous guard at the start of CompareDerivedThroughput.
    if (fifth < 0) return fifth;
    return CompareDerivedThroughput(left, right, fifth, null);
  }

  /// <summary>
  /// Compares memoryBytesShareOfTime, memoryPeakBytes, gpuPctWhileRunning and gpuPctShareOfTime.
  /// Derived.CompareTo passes the memoryBytesWhileRunning result, which may be positive.
  /// </summary>
  internal static int CompareDerivedGpuAndDisk(Derived left, Derived right, int previous, Microsoft.FSharp.Core.Unit unit)
  {
    // A positive memoryBytesWhileRunning result stops here; a tie goes on to the memory-share
    // field.
    if (previous > 0) return previous;
    var first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.memoryBytesShareOfTime, right.memoryBytesShareOfTime);
    if (first < 0) return first;
    else if (first > 0) return first;
    var second = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.memoryPeakBytes, right.memoryPeakBytes);
    if (second < 0) return second;
    else if (second > 0) return second;
    var third = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.gpuPctWhileRunning, right.gpuPctWhileRunning);
    if (third < 0) return third;
    else if (third > 0) return third;
    var fourth = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.gpuPctShareOfTime, right.gpuPctShareOfTime);
    if (fourth < 0) return fourth;
    else if (fourth > 0) return fourth;
    return CompareDerivedHandlesAndRunning(left, right, null);
  }

  /// <summary>
  /// The comparer-based twin of CompareDerivedBottleneck. The caller's comparer orders the options
  /// and handles the NaN fall-through for bottleneck.
  /// </summary>
  internal static int CompareDerivedBottleneckWith(System.Collections.IComparer comparer, Derived left, Derived right, Microsoft.FSharp.Core.Unit unit)
  {
    var first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.frametimeMeanMs, right.frametimeMeanMs);
    if (first < 0) return first;
    else if (first > 0) return first;
    var second = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.framerate, right.framerate);
    if (second < 0) return second;
    else if (second > 0) return second;
    var third = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.inputLatencyMeanMs, right.inputLatencyMeanMs);
    if (third < 0) return third;
    else if (third > 0) return third;
    var leftValue = left.bottleneck;
    var rightValue = right.bottleneck;
    if (leftValue < rightValue) return -1;
    else if (leftValue > rightValue) return 1;
    else if (leftValue == rightValue) return 0;
    else return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
  }

  /// <summary>
  /// The comparer-based twin of CompareDerivedThroughput. A positive foregroundPct result passed in
  /// as previous is returned unchanged.
  /// </summary>
  internal static int CompareDerivedThroughputWith(System.Collections.IComparer comparer, Derived left, Derived right, int previous, Microsoft.FSharp.Core.Unit unit)
  {
    if (previous > 0) return previous;
    var first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.diskReadBytesPerSecond, right.diskReadBytesPerSecond);
    if (first < 0) return first;
    else if (first > 0) return first;
    var second = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.diskWriteBytesPerSecond, right.diskWriteBytesPerSecond);
    if (second < 0) return second;
    else if (second > 0) return second;
    var third = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.networkSentBitsPerSecond, right.networkSentBitsPerSecond);
    if (third < 0) return third;
    else if (third > 0) return third;
    var fourth = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.networkReceivedBitsPerSecond, right.networkReceivedBitsPerSecond);
    if (fourth < 0) return fourth;
    else if (fourth > 0) return fourth;
    return CompareDerivedBottleneckWith(comparer, left, right, null);
  }

  /// <summary>
  /// The comparer-based handles-and-running comparison. It passes a non-negative foregroundPct
  /// result on for the next guard to act on.
  /// </summary>
  internal static int CompareDerivedHandlesAndRunningWith(System.Collections.IComparer comparer, Derived left, Derived right, Microsoft.FSharp.Core.Unit unit)
  {
    var first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.gpuMemoryBytesWhileRunning, right.gpuMemoryBytesWhileRunning);
    if (first < 0) return first;
    else if (first > 0) return first;
    var second = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.handlesWhileRunning, right.handlesWhileRunning);
    if (second < 0) return second;
    else if (second > 0) return second;
    var third = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.threadsWhileRunning, right.threadsWhileRunning);
    if (third < 0) return third;
    else if (third > 0) return third;
    var fourth = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.runningPct, right.runningPct);
    if (fourth < 0) return fourth;
    else if (fourth > 0) return fourth;
    var fifth = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.foregroundPct, right.foregroundPct);
    if (fifth < 0) return fifth;
    return CompareDerivedThroughputWith(comparer, left, right, fifth, null);
  }

  /// <summary>
  /// The comparer-based twin of CompareDerivedGpuAndDisk, called from CompareTo(object, IComparer)
  /// with a memoryBytesWhileRunning result that may be positive.
  /// </summary>
  internal static int CompareDerivedGpuAndDiskWith(System.Collections.IComparer comparer, Derived left, Derived right, int previous, Microsoft.FSharp.Core.Unit unit)
  {
    if (previous > 0) return previous;
    var first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.memoryBytesShareOfTime, right.memoryBytesShareOfTime);
    if (first < 0) return first;
    else if (first > 0) return first;
    var second = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.memoryPeakBytes, right.memoryPeakBytes);
    if (second < 0) return second;
    else if (second > 0) return second;
    var third = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.gpuPctWhileRunning, right.gpuPctWhileRunning);
    if (third < 0) return third;
    else if (third > 0) return third;
    var fourth = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.gpuPctShareOfTime, right.gpuPctShareOfTime);
    if (fourth < 0) return fourth;
    else if (fourth > 0) return fourth;
    return CompareDerivedHandlesAndRunningWith(comparer, left, right, null);
  }

  /// <summary>
  /// Folds all 21 Derived fields into one int, from bottleneck back to cpuPctWhileRunningRaw. It
  /// uses the same shift-and-add step and constant as HashIntegrals, with every field, options and
  /// double alike, hashed through the supplied comparer.
  /// </summary>
  internal static int HashDerived(System.Collections.IEqualityComparer comparer, Derived value, Microsoft.FSharp.Core.Unit unit)
  {
    var hash = 0;
    // The bottleneck double goes through the comparer like the options, unlike processorCount in
    // HashIntegrals.
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.bottleneck) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.inputLatencyMeanMs) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.framerate) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.frametimeMeanMs) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.networkReceivedBitsPerSecond) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.networkSentBitsPerSecond) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.diskWriteBytesPerSecond) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.diskReadBytesPerSecond) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.foregroundPct) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.runningPct) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.threadsWhileRunning) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.handlesWhileRunning) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.gpuMemoryBytesWhileRunning) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.gpuPctShareOfTime) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.gpuPctWhileRunning) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.memoryPeakBytes) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.memoryBytesShareOfTime) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.memoryBytesWhileRunning) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.cpuPctShareOfTime) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.cpuPctWhileRunning) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.cpuPctWhileRunningRaw) + ((hash << 6) + (hash >> 2)));
    return hash;
  }

  /// <summary>
  /// Tail of the comparer-based Derived equality: options from foregroundPct through
  /// inputLatencyMeanMs via the comparer, then bottleneck with ==.
  /// </summary>
  internal static bool EqualsDerivedThroughputWith(Derived left, Derived right, System.Collections.IEqualityComparer comparer, Microsoft.FSharp.Core.Unit unit)
  {
    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.foregroundPct, right.foregroundPct))
    {
      if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.diskReadBytesPerSecond, right.diskReadBytesPerSecond))
      {
        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.diskWriteBytesPerSecond, right.diskWriteBytesPerSecond))
        {
          if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.networkSentBitsPerSecond, right.networkSentBitsPerSecond))
          {
            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.networkReceivedBitsPerSecond, right.networkReceivedBitsPerSecond))
            {
              if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.frametimeMeanMs, right.frametimeMeanMs))
              {
                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.framerate, right.framerate))
                {
                  if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.inputLatencyMeanMs, right.inputLatencyMeanMs))
                  {
                    // Plain == means a NaN bottleneck never equals another NaN on this path,
                    // unlike the default Equals.
                    return left.bottleneck == right.bottleneck;
                  }
                  else return false;
                }
                else return false;
              }
              else return false;
            }
            else return false;
          }
          else return false;
        }
        else return false;
      }
      else return false;
    }
    else return false;
  }

  /// <summary>
  /// Middle of the comparer-based Derived equality, from memoryBytesShareOfTime through runningPct.
  /// Here foregroundPct is left to the tail helper, while the default chain checks it in its middle
  /// helper.
  /// </summary>
  internal static bool EqualsDerivedGpuAndDiskWith(Derived left, Derived right, System.Collections.IEqualityComparer comparer, Microsoft.FSharp.Core.Unit unit)
  {
    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.memoryBytesShareOfTime, right.memoryBytesShareOfTime))
    {
      if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.memoryPeakBytes, right.memoryPeakBytes))
      {
        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.gpuPctWhileRunning, right.gpuPctWhileRunning))
        {
          if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.gpuPctShareOfTime, right.gpuPctShareOfTime))
          {
            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.gpuMemoryBytesWhileRunning, right.gpuMemoryBytesWhileRunning))
            {
              if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.handlesWhileRunning, right.handlesWhileRunning))
              {
                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.threadsWhileRunning, right.threadsWhileRunning))
                {
                  if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.runningPct, right.runningPct))
                  {
                    // Every field up to runningPct has matched; foregroundPct and everything after
                    // it are tested in the tail.
                    return EqualsDerivedThroughputWith(left, right, comparer, null);
                  }
                  else return false;
                }
                else return false;
              }
              else return false;
            }
            else return false;
          }
          else return false;
        }
        else return false;
      }
      else return false;
    }
    else return false;
  }

  /// <summary>
  /// Tail of the default Derived equality. The throughput, frame and latency options are compared
  /// with F#'s ER equality, then bottleneck with the NaN-aware test, so two NaN scores count as
  /// equal.
  /// </summary>
  internal static bool EqualsDerivedThroughput(Derived left, Derived right, Microsoft.FSharp.Core.Unit unit)
  {
    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.diskReadBytesPerSecond, right.diskReadBytesPerSecond))
    {
      if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.diskWriteBytesPerSecond, right.diskWriteBytesPerSecond))
      {
        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.networkSentBitsPerSecond, right.networkSentBitsPerSecond))
        {
          if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.networkReceivedBitsPerSecond, right.networkReceivedBitsPerSecond))
          {
            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.frametimeMeanMs, right.frametimeMeanMs))
            {
              if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.framerate, right.framerate))
              {
                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.inputLatencyMeanMs, right.inputLatencyMeanMs))
                {
                  var leftValue = left.bottleneck;
                  var rightValue = right.bottleneck;
                  bool same;
                  // Same self-inequality pattern as the Integrals helpers: equal when == holds or
                  // when both scores are NaN.
                  if (leftValue == rightValue) same = true;
                  else if (leftValue != leftValue) same = !(rightValue == rightValue);
                  else same = false;
                  if (same)
                  {
                    return true;
                  }
                  else return false;
                }
                else return false;
              }
              else return false;
            }
            else return false;
          }
          else return false;
        }
        else return false;
      }
      else return false;
    }
    else return false;
  }

  /// <summary>
  /// Middle of the default Derived equality, from memoryBytesShareOfTime through foregroundPct,
  /// before EqualsDerivedThroughput.
  /// </summary>
  internal static bool EqualsDerivedGpuAndDisk(Derived left, Derived right, Microsoft.FSharp.Core.Unit unit)
  {
    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.memoryBytesShareOfTime, right.memoryBytesShareOfTime))
    {
      if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.memoryPeakBytes, right.memoryPeakBytes))
      {
        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.gpuPctWhileRunning, right.gpuPctWhileRunning))
        {
          if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.gpuPctShareOfTime, right.gpuPctShareOfTime))
          {
            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.gpuMemoryBytesWhileRunning, right.gpuMemoryBytesWhileRunning))
            {
              if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.handlesWhileRunning, right.handlesWhileRunning))
              {
                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.threadsWhileRunning, right.threadsWhileRunning))
                {
                  if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.runningPct, right.runningPct))
                  {
                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.foregroundPct, right.foregroundPct))
                    {
                      // Every optional field up to foregroundPct matches; the rates, frame figures
                      // and bottleneck are left.
                      return EqualsDerivedThroughput(left, right, null);
                    }
                    else return false;
                  }
                  else return false;
                }
                else return false;
              }
              else return false;
            }
            else return false;
          }
          else return false;
        }
        else return false;
      }
      else return false;
    }
    else return false;
  }

  /// <summary>
  /// Turns a value into None when the metric key is in the uncollected set, whatever the value is.
  /// Otherwise it passes the value through unchanged, None included. Derive fetches keys with the
  /// same ResourceDecoder lookups for related figures, so figures that share a lookup are dropped
  /// together.
  /// </summary>
  internal static Microsoft.FSharp.Core.FSharpOption<double> ExcludeUncollected(Integrals integrals, string metric, Microsoft.FSharp.Core.FSharpOption<double> value)
  {
    // Set membership is an exact string match, so the key stored in uncollected must equal the
    // looked-up string exactly to take effect.
    if (integrals.uncollected.Contains(metric)) return null;
    else return value;
  }

  /// <summary>
  /// Reads one frame-related number from the optional present-metrics part of a ProcessMetrics
  /// record. A Tag of 0 returns 0 without calling the selector; any other tag passes Item to the
  /// selector.
  /// </summary>
  internal static double SelectPresentValue(BraveBex.ProcessMetrics metrics, Microsoft.FSharp.Core.FSharpFunc<BraveBex.PresentMetrics, double> selector)
  {
    var present = metrics.PresentMetricsValue;
    // This 0 is what later makes Derive's frame means None and its bottleneck 0 when a record has
    // no present metrics.
    if (present.Tag == 0) return 0;
    else return selector.Invoke(present.Item);
  }

  /// <summary>
  /// Immutable result of Derive: 20 optional figures and the bottleneck score. Equals(Derived)
  /// treats two NaN bottlenecks as equal, while the comparer-based Equals uses == for that field.
  /// Ordering is field by field in declaration order, and hashing goes through HashDerived.
  /// </summary>
  [System.Serializable]
  public sealed class Derived : System.IEquatable<Derived>, System.Collections.IStructuralEquatable, System.IComparable<Derived>, System.IComparable, System.Collections.IStructuralComparable
  {
    /// <summary>
    /// CPU percentage not scaled by processor count, so it can exceed 100 on several cores.
    /// </summary>
    internal Microsoft.FSharp.Core.FSharpOption<double> cpuPctWhileRunningRaw;

    /// <summary>
    /// CPU percentage of capacity across all processors during the measured span.
    /// </summary>
    internal Microsoft.FSharp.Core.FSharpOption<double> cpuPctWhileRunning;

    /// <summary>
    /// CPU percentage of capacity across the whole window. Derive leaves it None when measured
    /// capacity is 0.
    /// </summary>
    internal Microsoft.FSharp.Core.FSharpOption<double> cpuPctShareOfTime;

    /// <summary>
    /// Mean bytes while the process was covered. It is None when coverage is not positive or memory
    /// is uncollected.
    /// </summary>
    internal Microsoft.FSharp.Core.FSharpOption<double> memoryBytesWhileRunning;

    /// <summary>
    /// Byte-seconds spread over the whole window instead of over coverage.
    /// </summary>
    internal Microsoft.FSharp.Core.FSharpOption<double> memoryBytesShareOfTime;

    /// <summary>
    /// Peak bytes. Derive makes it Some even at 0, unless memory is uncollected.
    /// </summary>
    internal Microsoft.FSharp.Core.FSharpOption<double> memoryPeakBytes;

    internal Microsoft.FSharp.Core.FSharpOption<double> gpuPctWhileRunning;

    internal Microsoft.FSharp.Core.FSharpOption<double> gpuPctShareOfTime;

    internal Microsoft.FSharp.Core.FSharpOption<double> gpuMemoryBytesWhileRunning;

    internal Microsoft.FSharp.Core.FSharpOption<double> handlesWhileRunning;

    internal Microsoft.FSharp.Core.FSharpOption<double> threadsWhileRunning;

    /// <summary>
    /// Covered share of the window as a percentage. Derive does not filter it by the uncollected
    /// set.
    /// </summary>
    internal Microsoft.FSharp.Core.FSharpOption<double> runningPct;

    internal Microsoft.FSharp.Core.FSharpOption<double> foregroundPct;

    internal Microsoft.FSharp.Core.FSharpOption<double> diskReadBytesPerSecond;

    internal Microsoft.FSharp.Core.FSharpOption<double> diskWriteBytesPerSecond;

    /// <summary>
    /// Bits per second, from bytes multiplied by 8 in Derive.
    /// </summary>
    internal Microsoft.FSharp.Core.FSharpOption<double> networkSentBitsPerSecond;

    internal Microsoft.FSharp.Core.FSharpOption<double> networkReceivedBitsPerSecond;

    internal Microsoft.FSharp.Core.FSharpOption<double> frametimeMeanMs;

    /// <summary>
    /// Frames per second capped at 1000, None when the mean frame time is missing or not positive.
    /// </summary>
    internal Microsoft.FSharp.Core.FSharpOption<double> framerate;

    internal Microsoft.FSharp.Core.FSharpOption<double> inputLatencyMeanMs;

    /// <summary>
    /// The ComputeBottleneck score in [-1, 1] when filled by Derive. 0 means balanced or too little
    /// data; positive leans GPU, negative leans CPU.
    /// </summary>
    internal double bottleneck;

    /// <summary>
    /// Stores each argument as given without checks. The constructor accepts any double for
    /// bottleneck, including values outside the range Derive produces.
    /// </summary>
    public Derived(
      Microsoft.FSharp.Core.FSharpOption<double> cpuPctWhileRunningRaw,
      Microsoft.FSharp.Core.FSharpOption<double> cpuPctWhileRunning,
      Microsoft.FSharp.Core.FSharpOption<double> cpuPctShareOfTime,
      Microsoft.FSharp.Core.FSharpOption<double> memoryBytesWhileRunning,
      Microsoft.FSharp.Core.FSharpOption<double> memoryBytesShareOfTime,
      Microsoft.FSharp.Core.FSharpOption<double> memoryPeakBytes,
      Microsoft.FSharp.Core.FSharpOption<double> gpuPctWhileRunning,
      Microsoft.FSharp.Core.FSharpOption<double> gpuPctShareOfTime,
      Microsoft.FSharp.Core.FSharpOption<double> gpuMemoryBytesWhileRunning,
      Microsoft.FSharp.Core.FSharpOption<double> handlesWhileRunning,
      Microsoft.FSharp.Core.FSharpOption<double> threadsWhileRunning,
      Microsoft.FSharp.Core.FSharpOption<double> runningPct,
      Microsoft.FSharp.Core.FSharpOption<double> foregroundPct,
      Microsoft.FSharp.Core.FSharpOption<double> diskReadBytesPerSecond,
      Microsoft.FSharp.Core.FSharpOption<double> diskWriteBytesPerSecond,
      Microsoft.FSharp.Core.FSharpOption<double> networkSentBitsPerSecond,
      Microsoft.FSharp.Core.FSharpOption<double> networkReceivedBitsPerSecond,
      Microsoft.FSharp.Core.FSharpOption<double> frametimeMeanMs,
      Microsoft.FSharp.Core.FSharpOption<double> framerate,
      Microsoft.FSharp.Core.FSharpOption<double> inputLatencyMeanMs,
      double bottleneck) { this.cpuPctWhileRunningRaw = cpuPctWhileRunningRaw; this.cpuPctWhileRunning = cpuPctWhileRunning; this.cpuPctShareOfTime = cpuPctShareOfTime; this.memoryBytesWhileRunning = memoryBytesWhileRunning; this.memoryBytesShareOfTime = memoryBytesShareOfTime; this.memoryPeakBytes = memoryPeakBytes; this.gpuPctWhileRunning = gpuPctWhileRunning; this.gpuPctShareOfTime = gpuPctShareOfTime; this.gpuMemoryBytesWhileRunning = gpuMemoryBytesWhileRunning; this.handlesWhileRunning = handlesWhileRunning; this.threadsWhileRunning = threadsWhileRunning; this.runningPct = runningPct; this.foregroundPct = foregroundPct; this.diskReadBytesPerSecond = diskReadBytesPerSecond; this.diskWriteBytesPerSecond = diskWriteBytesPerSecond; this.networkSentBitsPerSecond = networkSentBitsPerSecond; this.networkReceivedBitsPerSecond = networkReceivedBitsPerSecond; this.frametimeMeanMs = frametimeMeanMs; this.framerate = framerate; this.inputLatencyMeanMs = inputLatencyMeanMs; this.bottleneck = bottleneck; }

    /// <summary>
    /// The read-only accessors below expose the internal fields, which only the constructor
    /// assigns.
    /// </summary>
    public Microsoft.FSharp.Core.FSharpOption<double> CpuPctWhileRunningRaw => cpuPctWhileRunningRaw;

    public Microsoft.FSharp.Core.FSharpOption<double> CpuPctWhileRunning => cpuPctWhileRunning;

    public Microsoft.FSharp.Core.FSharpOption<double> CpuPctShareOfTime => cpuPctShareOfTime;

    public Microsoft.FSharp.Core.FSharpOption<double> MemoryBytesWhileRunning => memoryBytesWhileRunning;

    public Microsoft.FSharp.Core.FSharpOption<double> MemoryBytesShareOfTime => memoryBytesShareOfTime;

    public Microsoft.FSharp.Core.FSharpOption<double> MemoryPeakBytes => memoryPeakBytes;

    public Microsoft.FSharp.Core.FSharpOption<double> GpuPctWhileRunning => gpuPctWhileRunning;

    public Microsoft.FSharp.Core.FSharpOption<double> GpuPctShareOfTime => gpuPctShareOfTime;

    public Microsoft.FSharp.Core.FSharpOption<double> GpuMemoryBytesWhileRunning => gpuMemoryBytesWhileRunning;

    public Microsoft.FSharp.Core.FSharpOption<double> HandlesWhileRunning => handlesWhileRunning;

    public Microsoft.FSharp.Core.FSharpOption<double> ThreadsWhileRunning => threadsWhileRunning;

    public Microsoft.FSharp.Core.FSharpOption<double> RunningPct => runningPct;

    public Microsoft.FSharp.Core.FSharpOption<double> ForegroundPct => foregroundPct;

    public Microsoft.FSharp.Core.FSharpOption<double> DiskReadBytesPerSecond => diskReadBytesPerSecond;

    public Microsoft.FSharp.Core.FSharpOption<double> DiskWriteBytesPerSecond => diskWriteBytesPerSecond;

    public Microsoft.FSharp.Core.FSharpOption<double> NetworkSentBitsPerSecond => networkSentBitsPerSecond;

    public Microsoft.FSharp.Core.FSharpOption<double> NetworkReceivedBitsPerSecond => networkReceivedBitsPerSecond;

    public Microsoft.FSharp.Core.FSharpOption<double> FrametimeMeanMs => frametimeMeanMs;

    public Microsoft.FSharp.Core.FSharpOption<double> Framerate => framerate;

    public Microsoft.FSharp.Core.FSharpOption<double> InputLatencyMeanMs => inputLatencyMeanMs;

    public double Bottleneck => bottleneck;

    /// <summary>
    /// Formats through F# printf with a format string from ResourceDecoder. Integrals.ToString uses
    /// the same lookup.
    /// </summary>
    public override string ToString() => Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<ProcessMetricsDerive.Derived, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<ProcessMetricsDerive.Derived, string>, Microsoft.FSharp.Core.Unit, string, string, ProcessMetricsDerive.Derived>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

    /// <summary>
    /// Reference-identical instances compare as 0, and any instance sorts after null. Otherwise
    /// fields are compared in declaration order with the default generic comparer: the first four
    /// here, the rest in the CompareDerived* chain.
    /// </summary>
    public int CompareTo(Derived obj)
    {
      // The == is reference equality, because Derived declares no operator of its own.
      if (this == obj) return 0;
      else if (obj == null) return 1;
      else
      {
        var first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, cpuPctWhileRunningRaw, obj.cpuPctWhileRunningRaw);
        if (first < 0) return first;
        else if (first > 0) return first;
        var second = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, cpuPctWhileRunning, obj.cpuPctWhileRunning);
        if (second < 0) return second;
        else if (second > 0) return second;
        var third = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, cpuPctShareOfTime, obj.cpuPctShareOfTime);
        if (third < 0) return third;
        else if (third > 0) return third;
        var fourth = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, memoryBytesWhileRunning, obj.memoryBytesWhileRunning);
        if (fourth < 0) return fourth;
        // A negative fourth result has already returned. A positive one is passed along and
        // CompareDerivedGpuAndDisk returns it; 0 continues.
        return ProcessMetricsDerive.CompareDerivedGpuAndDisk(this, obj, fourth, null);
      }
    }

    /// <summary>
    /// The cast throws InvalidCastException for a non-Derived object. A null becomes a null
    /// Derived, which compares as 1.
    /// </summary>
    public int CompareTo(object obj) => CompareTo((ProcessMetricsDerive.Derived)obj);

    /// <summary>
    /// Structural comparison with a caller-supplied comparer used for every option field and for
    /// the bottleneck NaN case.
    /// </summary>
    public int CompareTo(object obj, System.Collections.IComparer comp)
    {
      // The cast comes before the null check, so a wrong type throws while null still returns 1.
      var other = (ProcessMetricsDerive.Derived)obj;
      if (this == obj) return 0;
      else if (other == null) return 1;
      else
      {
        var first = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, cpuPctWhileRunningRaw, other.cpuPctWhileRunningRaw);
        if (first < 0) return first;
        else if (first > 0) return first;
        var second = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, cpuPctWhileRunning, other.cpuPctWhileRunning);
        if (second < 0) return second;
        else if (second > 0) return second;
        var third = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, cpuPctShareOfTime, other.cpuPctShareOfTime);
        if (third < 0) return third;
        else if (third > 0) return third;
        var fourth = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, memoryBytesWhileRunning, other.memoryBytesWhileRunning);
        if (fourth < 0) return fourth;
        // The caller's comparer is passed down, so the whole chain orders with it.
        return ProcessMetricsDerive.CompareDerivedGpuAndDiskWith(comp, this, other, fourth, null);
      }
    }

    /// <summary>
    /// Delegates to HashDerived with the given comparer, covering all 21 fields.
    /// </summary>
    public int GetHashCode(System.Collections.IEqualityComparer comp) => ProcessMetricsDerive.HashDerived(comp, this, null);

    /// <summary>
    /// The default hash uses F#'s GenericEqualityComparer for the option and double fields.
    /// </summary>
    public sealed override int GetHashCode() => GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);

    /// <summary>
    /// Comparer-based equality: reference identity returns true, null returns false, and then
    /// fields are compared in order through the comparer, ending with bottleneck tested by ==.
    /// </summary>
    public bool Equals(Derived obj, System.Collections.IEqualityComparer comp) =>
      this == obj || (obj != null &&
      Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, cpuPctWhileRunningRaw, obj.cpuPctWhileRunningRaw) &&
      Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, cpuPctWhileRunning, obj.cpuPctWhileRunning) &&
      Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, cpuPctShareOfTime, obj.cpuPctShareOfTime) &&
      Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, memoryBytesWhileRunning, obj.memoryBytesWhileRunning) &&
      ProcessMetricsDerive.EqualsDerivedGpuAndDiskWith(this, obj, comp, null));

    /// <summary>
    /// Anything that is not a Derived, null included, is unequal.
    /// </summary>
    public bool Equals(object obj, System.Collections.IEqualityComparer comp) => (obj is Derived other) && Equals(other, comp);

    /// <summary>
    /// Default equality: options are compared with F#'s ER equality, and the bottleneck test treats
    /// NaN as equal to NaN.
    /// </summary>
    public bool Equals(Derived obj) =>
      this == obj || (obj != null &&
      Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(cpuPctWhileRunningRaw, obj.cpuPctWhileRunningRaw) &&
      Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(cpuPctWhileRunning, obj.cpuPctWhileRunning) &&
      Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(cpuPctShareOfTime, obj.cpuPctShareOfTime) &&
      Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(memoryBytesWhileRunning, obj.memoryBytesWhileRunning) &&
      ProcessMetricsDerive.EqualsDerivedGpuAndDisk(this, obj, null));

    /// <summary>
    /// The pattern match rejects null and other types before the typed Equals runs.
    /// </summary>
    public sealed override bool Equals(object obj) => (obj is Derived other) && Equals(other);
  }

  /// <summary>
  /// Immutable bundle of totals for one measurement window plus the set of metric keys that were
  /// not collected. FromProcessMetrics and Combine build it and Derive reads it. Equals(Integrals)
  /// treats NaN as equal to NaN in every double, while the comparer-based Equals uses == for
  /// doubles. Ordering is field by field through the Compare* helpers.
  /// </summary>
  [System.Serializable]
  public sealed class Integrals : System.IEquatable<Integrals>, System.Collections.IStructuralEquatable, System.IComparable<Integrals>, System.IComparable, System.Collections.IStructuralComparable
  {
    /// <summary>
    /// Window length: the denominator for share-of-time percentages and per-second rates in Derive.
    /// </summary>
    internal double windowSeconds;

    /// <summary>
    /// Covered time: the denominator for while-running means and the numerator of runningPct.
    /// </summary>
    internal double coverageSeconds;

    /// <summary>
    /// The span in which CPU was measured. Multiplied by processorCount, it gives the CPU capacity.
    /// </summary>
    internal double cpuMeasuredSeconds;

    /// <summary>
    /// CPU time in core-seconds, the numerator of all three CPU percentages.
    /// </summary>
    internal double cpuCoreSeconds;

    /// <summary>
    /// Combine keeps the left count unless it is not positive. Derive uses it to scale both CPU
    /// capacities.
    /// </summary>
    internal int processorCount;

    /// <summary>
    /// Memory integrated over time; Derive divides it by coverage or by the window.
    /// </summary>
    internal double memoryByteSeconds;

    /// <summary>
    /// A peak, so Combine takes the maximum instead of a sum.
    /// </summary>
    internal double memoryPeakBytes;

    /// <summary>
    /// GPU percentage integrated over time; divided by coverage or the window, it gives a mean
    /// percentage.
    /// </summary>
    internal double gpuPercentSeconds;

    internal double gpuMemoryByteSeconds;

    internal double handleSeconds;

    internal double threadSeconds;

    /// <summary>
    /// Disk and network byte totals are summed by Combine and divided by windowSeconds in Derive.
    /// </summary>
    internal double diskReadBytes;

    internal double diskWriteBytes;

    internal double networkSentBytes;

    internal double networkReceivedBytes;

    internal double foregroundDurationSeconds;

    /// <summary>
    /// Stored as a double; Derive truncates it to long for the bottleneck threshold and divides by
    /// it for frame means.
    /// </summary>
    internal double frameCount;

    /// <summary>
    /// Sums of per-frame milliseconds; each is divided by frameCount to get a mean.
    /// </summary>
    internal double frametimeSumMs;

    internal double cpuFrametimeSumMs;

    internal double gpuFrametimeSumMs;

    internal double cpuWaitSumMs;

    /// <summary>
    /// The divisor for inputLatencySumMs, kept apart from frameCount so the latency mean uses only
    /// frames with input.
    /// </summary>
    internal double inputFrameCount;

    internal double inputLatencySumMs;

    /// <summary>
    /// Keys of metrics that were not collected; Derive gives None for any filtered figure whose key
    /// is present. Combine merges the sets of both sides.
    /// </summary>
    internal Microsoft.FSharp.Collections.FSharpSet<string> uncollected;

    /// <summary>
    /// Stores every argument as given, with no range or consistency checks between the fields.
    /// </summary>
    public Integrals(
      double windowSeconds,
      double coverageSeconds,
      double cpuMeasuredSeconds,
      double cpuCoreSeconds,
      int processorCount,
      double memoryByteSeconds,
      double memoryPeakBytes,
      double gpuPercentSeconds,
      double gpuMemoryByteSeconds,
      double handleSeconds,
      double threadSeconds,
      double diskReadBytes,
      double diskWriteBytes,
      double networkSentBytes,
      double networkReceivedBytes,
      double foregroundDurationSeconds,
      double frameCount,
      double frametimeSumMs,
      double cpuFrametimeSumMs,
      double gpuFrametimeSumMs,
      double cpuWaitSumMs,
      double inputFrameCount,
      double inputLatencySumMs,
      Microsoft.FSharp.Collections.FSharpSet<string> uncollected) { this.windowSeconds = windowSeconds; this.coverageSeconds = coverageSeconds; this.cpuMeasuredSeconds = cpuMeasuredSeconds; this.cpuCoreSeconds = cpuCoreSeconds; this.processorCount = processorCount; this.memoryByteSeconds = memoryByteSeconds; this.memoryPeakBytes = memoryPeakBytes; this.gpuPercentSeconds = gpuPercentSeconds; this.gpuMemoryByteSeconds = gpuMemoryByteSeconds; this.handleSeconds = handleSeconds; this.threadSeconds = threadSeconds; this.diskReadBytes = diskReadBytes; this.diskWriteBytes = diskWriteBytes; this.networkSentBytes = networkSentBytes; this.networkReceivedBytes = networkReceivedBytes; this.foregroundDurationSeconds = foregroundDurationSeconds; this.frameCount = frameCount; this.frametimeSumMs = frametimeSumMs; this.cpuFrametimeSumMs = cpuFrametimeSumMs; this.gpuFrametimeSumMs = gpuFrametimeSumMs; this.cpuWaitSumMs = cpuWaitSumMs; this.inputFrameCount = inputFrameCount; this.inputLatencySumMs = inputLatencySumMs; this.uncollected = uncollected; }

    /// <summary>
    /// The read-only accessors below expose the internal fields, which only the constructor
    /// assigns.
    /// </summary>
    public double WindowSeconds => windowSeconds;

    public double CoverageSeconds => coverageSeconds;

    public double CpuMeasuredSeconds => cpuMeasuredSeconds;

    public double CpuCoreSeconds => cpuCoreSeconds;

    public int ProcessorCount => processorCount;

    public double MemoryByteSeconds => memoryByteSeconds;

    public double MemoryPeakBytes => memoryPeakBytes;

    public double GpuPercentSeconds => gpuPercentSeconds;

    public double GpuMemoryByteSeconds => gpuMemoryByteSeconds;

    public double HandleSeconds => handleSeconds;

    public double ThreadSeconds => threadSeconds;

    public double DiskReadBytes => diskReadBytes;

    public double DiskWriteBytes => diskWriteBytes;

    public double NetworkSentBytes => networkSentBytes;

    public double NetworkReceivedBytes => networkReceivedBytes;

    public double ForegroundDurationSeconds => foregroundDurationSeconds;

    public double FrameCount => frameCount;

    public double FrametimeSumMs => frametimeSumMs;

    public double CpuFrametimeSumMs => cpuFrametimeSumMs;

    public double GpuFrametimeSumMs => gpuFrametimeSumMs;

    public double CpuWaitSumMs => cpuWaitSumMs;

    public double InputFrameCount => inputFrameCount;

    public double InputLatencySumMs => inputLatencySumMs;

    /// <summary>
    /// Exposes the set itself; F# sets are immutable, so callers cannot change it through this
    /// property.
    /// </summary>
    public Microsoft.FSharp.Collections.FSharpSet<string> Uncollected => uncollected;

    /// <summary>
    /// Formats through F# printf using the same ResourceDecoder lookup as Derived.ToString.
    /// </summary>
    public override string ToString() => Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<ProcessMetricsDerive.Integrals, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<ProcessMetricsDerive.Integrals, string>, Microsoft.FSharp.Core.Unit, string, string, ProcessMetricsDerive.Integrals>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

    /// <summary>
    /// Reference-identical records compare as 0, and any record sorts after null. windowSeconds is
    /// compared here and the rest in the chain starting at CompareCoverageAndCpuMeasured.
    /// </summary>
    public int CompareTo(Integrals obj)
    {
      if (this == obj) return 0;
      else if (obj == null) return 1;
      else
      {
        System.Collections.IComparer comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
        var mine = windowSeconds;
        var theirs = obj.windowSeconds;
        int order;
        if (mine < theirs) order = -1;
        else if (mine > theirs) order = 1;
        else if (mine == theirs) order = 0;
        else order = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, mine, theirs);
        // Only a negative result returns here. A positive one is passed on as previous and
        // returned by the next helper's guard.
        if (order < 0) return order;
        return ProcessMetricsDerive.CompareCoverageAndCpuMeasured(this, obj, order, null);
      }
    }

    /// <summary>
    /// The cast throws for a non-Integrals object; null becomes a null Integrals and compares as 1.
    /// </summary>
    public int CompareTo(object obj) => CompareTo((ProcessMetricsDerive.Integrals)obj);

    /// <summary>
    /// Structural comparison with a caller-supplied comparer, used for NaN cases and the
    /// uncollected sets along the whole chain.
    /// </summary>
    public int CompareTo(object obj, System.Collections.IComparer comp)
    {
      // The cast comes before the null check, so a wrong type throws while null still returns 1.
      var other = (ProcessMetricsDerive.Integrals)obj;
      if (this == obj) return 0;
      else if (other == null) return 1;
      else
      {
        var mine = windowSeconds;
        var theirs = other.windowSeconds;
        int order;
        if (mine < theirs) order = -1;
        else if (mine > theirs) order = 1;
        else if (mine == theirs) order = 0;
        else order = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, mine, theirs);
        if (order < 0) return order;
        return ProcessMetricsDerive.CompareCoverageAndCpuMeasuredWith(comp, this, other, order, null);
      }
    }

    /// <summary>
    /// Delegates to HashIntegrals with the given comparer, covering all 24 fields.
    /// </summary>
    public int GetHashCode(System.Collections.IEqualityComparer comp) => ProcessMetricsDerive.HashIntegrals(comp, this, null);

    /// <summary>
    /// The default hash runs HashIntegrals with F#'s GenericEqualityComparer.
    /// </summary>
    public sealed override int GetHashCode() => GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);

    /// <summary>
    /// Comparer-based equality. The first six fields use plain ==, so a NaN in any of them makes
    /// the records unequal, and EqualsMemoryGroupWith then takes over.
    /// </summary>
    public bool Equals(Integrals obj, System.Collections.IEqualityComparer comp) =>
      this == obj || (obj != null &&
      windowSeconds == obj.windowSeconds &&
      coverageSeconds == obj.coverageSeconds &&
      cpuMeasuredSeconds == obj.cpuMeasuredSeconds &&
      cpuCoreSeconds == obj.cpuCoreSeconds &&
      processorCount == obj.processorCount &&
      memoryByteSeconds == obj.memoryByteSeconds &&
      ProcessMetricsDerive.EqualsMemoryGroupWith(this, obj, comp, null));

    /// <summary>
    /// Anything that is not an Integrals, null included, is unequal.
    /// </summary>
    public bool Equals(object obj, System.Collections.IEqualityComparer comp) => (obj is Integrals other) && Equals(other, comp);

    /// <summary>
    /// Default equality: each double matches when == holds or when both sides are NaN. Two records
    /// that differ only in having NaN windowSeconds on both sides are equal here, but not under the
    /// comparer-based Equals.
    /// </summary>
    public bool Equals(Integrals obj) =>
      this == obj || (obj != null &&
      (windowSeconds == obj.windowSeconds || (windowSeconds != windowSeconds && obj.windowSeconds != obj.windowSeconds)) &&
      (coverageSeconds == obj.coverageSeconds || (coverageSeconds != coverageSeconds && obj.coverageSeconds != obj.coverageSeconds)) &&
      ProcessMetricsDerive.EqualsCoverageGroup(this, obj, null));

    /// <summary>
    /// The pattern match rejects null and other types before the typed Equals runs.
    /// </summary>
    public sealed override bool Equals(object obj) => (obj is Integrals other) && Equals(other);
  }

  /// <summary>
  /// Stateless F# function object that reads the frame count. The shared Instance is passed to
  /// SelectPresentValue, so no new object is made per call.
  /// </summary>
  [System.Serializable]
  internal sealed class FrameCountSelector : Microsoft.FSharp.Core.FSharpFunc<BraveBex.PresentMetrics, double>
  {
    internal FrameCountSelector() { }

    /// <summary>
    /// A single shared instance is enough, since the object holds no fields.
    /// </summary>
    internal static readonly ProcessMetricsDerive.FrameCountSelector Instance = new ProcessMetricsDerive.FrameCountSelector();

    /// <summary>
    /// Runs only when SelectPresentValue finds present metrics; otherwise the frame count is 0
    /// without this being called.
    /// </summary>
    public override double Invoke(BraveBex.PresentMetrics metrics) => metrics.FramecountValue;
  }

  /// <summary>
  /// Singleton selector for the total frame-time sum, which Derive divides by frameCount for the
  /// mean and the framerate.
  /// </summary>
  [System.Serializable]
  internal sealed class FrametimeSumSelector : Microsoft.FSharp.Core.FSharpFunc<BraveBex.PresentMetrics, double>
  {
    internal FrametimeSumSelector() { }

    internal static readonly ProcessMetricsDerive.FrametimeSumSelector Instance = new ProcessMetricsDerive.FrametimeSumSelector();

    public override double Invoke(BraveBex.PresentMetrics metrics) => metrics.FrametimeSumMsValue;
  }

  /// <summary>
  /// Singleton selector for the CPU frame-time sum, which feeds only the bottleneck score.
  /// </summary>
  [System.Serializable]
  internal sealed class CpuFrametimeSumSelector : Microsoft.FSharp.Core.FSharpFunc<BraveBex.PresentMetrics, double>
  {
    internal CpuFrametimeSumSelector() { }

    internal static readonly ProcessMetricsDerive.CpuFrametimeSumSelector Instance = new ProcessMetricsDerive.CpuFrametimeSumSelector();

    public override double Invoke(BraveBex.PresentMetrics metrics) => metrics.CpuFrametimeSumMsValue;
  }

  /// <summary>
  /// Singleton selector for the GPU frame-time sum, the other side of the bottleneck balance.
  /// </summary>
  [System.Serializable]
  internal sealed class GpuFrametimeSumSelector : Microsoft.FSharp.Core.FSharpFunc<BraveBex.PresentMetrics, double>
  {
    internal GpuFrametimeSumSelector() { }

    internal static readonly ProcessMetricsDerive.GpuFrametimeSumSelector Instance = new ProcessMetricsDerive.GpuFrametimeSumSelector();

    public override double Invoke(BraveBex.PresentMetrics metrics) => metrics.GpuFrametimeSumMsValue;
  }

  /// <summary>
  /// Singleton selector for the CPU wait sum, which Derive turns into a per-frame mean and
  /// ComputeBottleneck scales by 0.8.
  /// </summary>
  [System.Serializable]
  internal sealed class CpuWaitSumSelector : Microsoft.FSharp.Core.FSharpFunc<BraveBex.PresentMetrics, double>
  {
    internal CpuWaitSumSelector() { }

    internal static readonly ProcessMetricsDerive.CpuWaitSumSelector Instance = new ProcessMetricsDerive.CpuWaitSumSelector();

    public override double Invoke(BraveBex.PresentMetrics metrics) => metrics.CpuWaitSumMsValue;
  }

  /// <summary>
  /// Singleton selector for the input frame count, the divisor for the latency mean.
  /// </summary>
  [System.Serializable]
  internal sealed class InputFrameCountSelector : Microsoft.FSharp.Core.FSharpFunc<BraveBex.PresentMetrics, double>
  {
    internal InputFrameCountSelector() { }

    internal static readonly ProcessMetricsDerive.InputFrameCountSelector Instance = new ProcessMetricsDerive.InputFrameCountSelector();

    public override double Invoke(BraveBex.PresentMetrics metrics) => metrics.InputFrameCountValue;
  }

  /// <summary>
  /// Singleton selector for the input latency sum, the numerator of inputLatencyMeanMs.
  /// </summary>
  [System.Serializable]
  internal sealed class InputLatencySumSelector : Microsoft.FSharp.Core.FSharpFunc<BraveBex.PresentMetrics, double>
  {
    internal InputLatencySumSelector() { }

    internal static readonly ProcessMetricsDerive.InputLatencySumSelector Instance = new ProcessMetricsDerive.InputLatencySumSelector();

    public override double Invoke(BraveBex.PresentMetrics metrics) => metrics.InputLatencySumMsValue;
  }
}
