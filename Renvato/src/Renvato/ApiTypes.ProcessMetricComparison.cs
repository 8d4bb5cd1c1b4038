/*
 * Orders, hashes and tests equality of ApiTypes.ProcessMetric records through chains of static
 * helpers, each covering a run of fields and then handing off to the next. Ordering enters at
 * CompareUjzToUkdStrings and moves from identity strings through process, parent and GPU details
 * to numeric counters, returning the first nonzero result. Strings compare ordinally and doubles
 * go through CompareMetricDouble. Hashing folds fields into one accumulator with
 * CombineMetricHash, finishing with Id, while equality enters at EqualsUkkToUks and short-circuits
 * down to EqualsUluToUmc. The Unit parameters carry no data, and the calls shown pass null.
 */
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Renvato {
  public static partial class ApiTypes {
    /// <summary>
    /// Returns -1, 1 or 0 from the plain operators, giving for example -1 for 2.0 against 3.5.
    /// </summary>
    private static int CompareMetricDouble(IComparer comp, double x, double y) {
      if (x < y) return -1;
      if (x > y) return 1;
      if (x == y) return 0;
      // All three tests above fail only when at least one side is NaN, so only NaN reaches the F#
      // generic comparison, which then orders it through comp.
      return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, x, y);
    }

    /// <summary>
    /// Mixes the running value with acc &lt;&lt; 6 and the sign-preserving acc &gt;&gt; 2, then
    /// adds the field hash and a fixed constant. For example, acc 0 and hash 5 give -1640531527 + 5
    /// = -1640531522. Because the shifts depend on acc, the order in which GetMetricHashCode feeds
    /// fields changes the final hash.
    /// </summary>
    private static int CombineMetricHash(int acc, int hash) {
      return -1640531527 + (hash + ((acc << 6) + (acc >> 2)));
    }

    /// <summary>
    /// A null string hashes to 0, because calling GetHashCode on null would throw.
    /// </summary>
    private static int MetricStringHash(string value) {
      return value == null ? 0 : value.GetHashCode();
    }

    /// <summary>
    /// Routes doubles through the F# generic hash so that comp takes part in hashing.
    /// </summary>
    private static int MetricDoubleHash(IEqualityComparer comp, double value) {
      return LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, value);
    }

    /// <summary>
    /// n is the NetworkReceivedBytes result from CompareUkzUlaUlb, which is never negative here. A
    /// positive n is returned unchanged, and zero continues the comparison with HangCount and
    /// CrashCount.
    /// </summary>
    internal static int CompareUlcAndUld(IComparer comp, ApiTypes.ProcessMetric @this, ApiTypes.ProcessMetric objTemp, int n, Unit unitVar) {
      if (n > 0) return n;
      int result = CompareMetricDouble(comp, @this.HangCount, objTemp.HangCount);
      if (result != 0) return result;
      result = CompareMetricDouble(comp, @this.CrashCount, objTemp.CrashCount);
      if (result != 0) return result;
      // The fields after CrashCount are compared by CompareWithComparerSegmentOne.
      return CompareWithComparerSegmentOne(comp, @this, objTemp, null);
    }

    internal static int CompareUkzUlaUlb(IComparer comp, ApiTypes.ProcessMetric @this, ApiTypes.ProcessMetric objTemp, Unit unitVar) {
      int result = CompareMetricDouble(comp, @this.DiskWriteBytes, objTemp.DiskWriteBytes);
      if (result != 0) return result;
      result = CompareMetricDouble(comp, @this.NetworkSentBytes, objTemp.NetworkSentBytes);
      if (result != 0) return result;
      result = CompareMetricDouble(comp, @this.NetworkReceivedBytes, objTemp.NetworkReceivedBytes);
      // A negative result returns here, while zero or positive travels on as n. CompareUlcAndUld
      // returns a positive n at once, so the two steps together act as a plain nonzero check split
      // across methods.
      if (result < 0) return result;
      return CompareUlcAndUld(comp, @this, objTemp, result, null);
    }

    /// <summary>
    /// Continues only when HandleSeconds compared equal (n is 0), then checks ThreadSeconds and
    /// DiskReadBytes.
    /// </summary>
    internal static int CompareUkxAndUky(IComparer comp, ApiTypes.ProcessMetric @this, ApiTypes.ProcessMetric objTemp, int n, Unit unitVar) {
      if (n > 0) return n;
      int result = CompareMetricDouble(comp, @this.ThreadSeconds, objTemp.ThreadSeconds);
      if (result != 0) return result;
      result = CompareMetricDouble(comp, @this.DiskReadBytes, objTemp.DiskReadBytes);
      if (result != 0) return result;
      return CompareUkzUlaUlb(comp, @this, objTemp, null);
    }

    internal static int CompareUkuUkvUkw(IComparer comp, ApiTypes.ProcessMetric @this, ApiTypes.ProcessMetric objTemp, Unit unitVar) {
      int result = CompareMetricDouble(comp, @this.GpuPercentSeconds, objTemp.GpuPercentSeconds);
      if (result != 0) return result;
      result = CompareMetricDouble(comp, @this.GpuMemoryByteSeconds, objTemp.GpuMemoryByteSeconds);
      if (result != 0) return result;
      result = CompareMetricDouble(comp, @this.HandleSeconds, objTemp.HandleSeconds);
      // As in the other split steps, negative stops here, and a positive HandleSeconds result
      // comes back out of CompareUkxAndUky unchanged.
      if (result < 0) return result;
      return CompareUkxAndUky(comp, @this, objTemp, result, null);
    }

    /// <summary>
    /// n carries the CpuCoreSeconds result. Positive returns, and zero moves on to
    /// MemoryByteSeconds and MemoryPeakBytes.
    /// </summary>
    internal static int CompareUksAndUkt(IComparer comp, ApiTypes.ProcessMetric @this, ApiTypes.ProcessMetric objTemp, int n, Unit unitVar) {
      if (n > 0) return n;
      int result = CompareMetricDouble(comp, @this.MemoryByteSeconds, objTemp.MemoryByteSeconds);
      if (result != 0) return result;
      result = CompareMetricDouble(comp, @this.MemoryPeakBytes, objTemp.MemoryPeakBytes);
      if (result != 0) return result;
      return CompareUkuUkvUkw(comp, @this, objTemp, null);
    }

    /// <summary>
    /// Compares the coverage and CPU time fields in order, handing the CpuCoreSeconds result to
    /// CompareUksAndUkt when it is not negative.
    /// </summary>
    internal static int CompareUkpUkqUkr(IComparer comp, ApiTypes.ProcessMetric @this, ApiTypes.ProcessMetric objTemp, Unit unitVar) {
      int result = CompareMetricDouble(comp, @this.CoverageSeconds, objTemp.CoverageSeconds);
      if (result != 0) return result;
      result = CompareMetricDouble(comp, @this.CpuMeasuredSeconds, objTemp.CpuMeasuredSeconds);
      if (result != 0) return result;
      result = CompareMetricDouble(comp, @this.CpuCoreSeconds, objTemp.CpuCoreSeconds);
      if (result < 0) return result;
      return CompareUksAndUkt(comp, @this, objTemp, result, null);
    }

    /// <summary>
    /// n carries the HostedService ordinal result. Positive returns, and zero continues with
    /// ProcessorCount and WindowSeconds.
    /// </summary>
    internal static int CompareUknAndUko(IComparer comp, ApiTypes.ProcessMetric @this, ApiTypes.ProcessMetric objTemp, int n, Unit unitVar) {
      if (n > 0) return n;
      int result = CompareMetricDouble(comp, @this.ProcessorCount, objTemp.ProcessorCount);
      if (result != 0) return result;
      result = CompareMetricDouble(comp, @this.WindowSeconds, objTemp.WindowSeconds);
      if (result != 0) return result;
      return CompareUkpUkqUkr(comp, @this, objTemp, null);
    }

    internal static int CompareUkiAndStringsUkjToUkm(IComparer comp, ApiTypes.ProcessMetric @this, ApiTypes.ProcessMetric objTemp, Unit unitVar) {
      int left = @this.ParentProcessId;
      int right = objTemp.ParentProcessId;
      // Yields -1, 0 or 1 without subtracting the ids, so the difference can never overflow. For
      // example, 3 against 7 gives 0 - 1 = -1.
      int result = (left > right ? 1 : 0) - (left < right ? 1 : 0);
      if (result != 0) return result;
      // Ordinal comparison sorts by character code, and a null name sorts before any non-null one.
      result = string.CompareOrdinal(@this.ParentProcessName, objTemp.ParentProcessName);
      if (result != 0) return result;
      result = string.CompareOrdinal(@this.GpuAdapter, objTemp.GpuAdapter);
      if (result != 0) return result;
      result = string.CompareOrdinal(@this.GpuAdapterKind, objTemp.GpuAdapterKind);
      if (result != 0) return result;
      result = string.CompareOrdinal(@this.HostedService, objTemp.HostedService);
      // Negative returns now, and anything else is passed on as n to CompareUknAndUko.
      if (result < 0) return result;
      return CompareUknAndUko(comp, @this, objTemp, result, null);
    }

    /// <summary>
    /// Reached with the ProcessPath result in n. Positive returns, and zero continues through the
    /// publisher, version, icon and architecture strings.
    /// </summary>
    internal static int CompareUkeToUkhStrings(IComparer comp, ApiTypes.ProcessMetric @this, ApiTypes.ProcessMetric objTemp, int n, Unit unitVar) {
      if (n > 0) return n;
      int result = string.CompareOrdinal(@this.ProcessPublisher, objTemp.ProcessPublisher);
      if (result != 0) return result;
      result = string.CompareOrdinal(@this.ProcessVersion, objTemp.ProcessVersion);
      if (result != 0) return result;
      result = string.CompareOrdinal(@this.ProcessIcon, objTemp.ProcessIcon);
      if (result != 0) return result;
      result = string.CompareOrdinal(@this.ProcessArchitecture, objTemp.ProcessArchitecture);
      if (result != 0) return result;
      return CompareUkiAndStringsUkjToUkm(comp, @this, objTemp, null);
    }

    /// <summary>
    /// Entry point of the ordering chain. Id decides first, then Timestamp, then the process id
    /// array, name and path.
    /// </summary>
    internal static int CompareUjzToUkdStrings(IComparer comp, ApiTypes.ProcessMetric @this, ApiTypes.ProcessMetric objTemp, Unit unitVar) {
      int result = string.CompareOrdinal(@this.Id, objTemp.Id);
      if (result != 0) return result;
      result = string.CompareOrdinal(@this.Timestamp, objTemp.Timestamp);
      if (result != 0) return result;
      // The id arrays are compared structurally by the F# generic comparison, using comp for the
      // elements.
      result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<int[]>(comp, @this.ProcessIds, objTemp.ProcessIds);
      if (result != 0) return result;
      result = string.CompareOrdinal(@this.ProcessName, objTemp.ProcessName);
      if (result != 0) return result;
      result = string.CompareOrdinal(@this.ProcessPath, objTemp.ProcessPath);
      // A negative ProcessPath result ends the comparison, and otherwise it is handed on for
      // CompareUkeToUkhStrings to return or continue.
      if (result < 0) return result;
      return CompareUkeToUkhStrings(comp, @this, objTemp, result, null);
    }

    /// <summary>
    /// Folds the fields into hash starting from 0, from InputLatencyMaxMs up to Id. Since mixing
    /// depends on order, reordering these lines changes every hash value.
    /// </summary>
    internal static int GetMetricHashCode(IEqualityComparer comp, ApiTypes.ProcessMetric @this, Unit unitVar) {
      int hash = 0;
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.InputLatencyMaxMs));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.InputFrameCount));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.Hitch100Count));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.Hitch50Count));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.FrametimeMaxMs));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.IdleGapCount));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.DeviceUserInputDelayMs));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.UserInputDelayMs));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.FrameCount));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.InputLatencySumMs));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.AnimationErrorSumMs));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.DisplayLatencySumMs));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.GpuLatencySumMs));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.GpuBusySumMs));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.GpuWaitSumMs));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.CpuWaitSumMs));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.GpuFrametimeSumMs));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.CpuFrametimeSumMs));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.FrametimeSumMs));
      // The UncollectedMetrics array is hashed by the F# generic hash with comp, so its contents
      // count rather than its reference.
      hash = CombineMetricHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string[]>(comp, @this.UncollectedMetrics));
      hash = CombineMetricHash(hash, MetricStringHash(@this.CpuSampleQuality));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.ForegroundDurationSeconds));
      // The flag contributes 1 for true and 0 for false.
      hash = CombineMetricHash(hash, @this.IsForeground ? 1 : 0);
      hash = CombineMetricHash(hash, MetricStringHash(@this.StartTime));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.LimitCount));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.CrashCount));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.HangCount));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.NetworkReceivedBytes));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.NetworkSentBytes));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.DiskWriteBytes));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.DiskReadBytes));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.ThreadSeconds));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.HandleSeconds));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.GpuMemoryByteSeconds));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.GpuPercentSeconds));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.MemoryPeakBytes));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.MemoryByteSeconds));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.CpuCoreSeconds));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.CpuMeasuredSeconds));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.CoverageSeconds));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.WindowSeconds));
      hash = CombineMetricHash(hash, MetricDoubleHash(comp, @this.ProcessorCount));
      hash = CombineMetricHash(hash, MetricStringHash(@this.HostedService));
      hash = CombineMetricHash(hash, MetricStringHash(@this.GpuAdapterKind));
      hash = CombineMetricHash(hash, MetricStringHash(@this.GpuAdapter));
      hash = CombineMetricHash(hash, MetricStringHash(@this.ParentProcessName));
      // The parent id is an int and is combined directly as its own hash.
      hash = CombineMetricHash(hash, @this.ParentProcessId);
      hash = CombineMetricHash(hash, MetricStringHash(@this.ProcessArchitecture));
      hash = CombineMetricHash(hash, MetricStringHash(@this.ProcessIcon));
      hash = CombineMetricHash(hash, MetricStringHash(@this.ProcessVersion));
      hash = CombineMetricHash(hash, MetricStringHash(@this.ProcessPublisher));
      hash = CombineMetricHash(hash, MetricStringHash(@this.ProcessPath));
      hash = CombineMetricHash(hash, MetricStringHash(@this.ProcessName));
      // The process id array is hashed by content through the F# generic hash, matching its
      // structural comparison in the ordering.
      hash = CombineMetricHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<int[]>(comp, @this.ProcessIds));
      hash = CombineMetricHash(hash, MetricStringHash(@this.Timestamp));
      hash = CombineMetricHash(hash, MetricStringHash(@this.Id));
      return hash;
    }

    /// <summary>
    /// Last link of the equality chain, covering frame counts, input delays, hitch counts and input
    /// latency maximum with plain ==.
    /// </summary>
    internal static bool EqualsUluToUmc(ApiTypes.ProcessMetric @this, ApiTypes.ProcessMetric obj, Unit unitVar) {
      return @this.FrameCount == obj.FrameCount
        && @this.UserInputDelayMs == obj.UserInputDelayMs
        && @this.DeviceUserInputDelayMs == obj.DeviceUserInputDelayMs
        && @this.IdleGapCount == obj.IdleGapCount
        && @this.FrametimeMaxMs == obj.FrametimeMaxMs
        && @this.Hitch50Count == obj.Hitch50Count
        && @this.Hitch100Count == obj.Hitch100Count
        && @this.InputFrameCount == obj.InputFrameCount
        && @this.InputLatencyMaxMs == obj.InputLatencyMaxMs;
    }

    /// <summary>
    /// Compares the frametime, wait, busy and latency sums, and reaches EqualsUluToUmc only when
    /// all of these match.
    /// </summary>
    internal static bool EqualsUllToUlt(ApiTypes.ProcessMetric @this, ApiTypes.ProcessMetric obj, Unit unitVar) {
      return @this.CpuFrametimeSumMs == obj.CpuFrametimeSumMs
        && @this.GpuFrametimeSumMs == obj.GpuFrametimeSumMs
        && @this.CpuWaitSumMs == obj.CpuWaitSumMs
        && @this.GpuWaitSumMs == obj.GpuWaitSumMs
        && @this.GpuBusySumMs == obj.GpuBusySumMs
        && @this.GpuLatencySumMs == obj.GpuLatencySumMs
        && @this.DisplayLatencySumMs == obj.DisplayLatencySumMs
        && @this.AnimationErrorSumMs == obj.AnimationErrorSumMs
        && @this.InputLatencySumMs == obj.InputLatencySumMs
        && EqualsUluToUmc(@this, obj, null);
    }

    /// <summary>
    /// Mixes numeric ==, string equality and array equality through comp. The &amp;&amp; chain
    /// stops at the first mismatch, so later helpers run only for records that match so far.
    /// </summary>
    internal static bool EqualsUlcToUlk(ApiTypes.ProcessMetric @this, ApiTypes.ProcessMetric obj, IEqualityComparer comp, Unit unitVar) {
      return @this.HangCount == obj.HangCount
        && @this.CrashCount == obj.CrashCount
        && @this.LimitCount == obj.LimitCount
        && string.Equals(@this.StartTime, obj.StartTime)
        && @this.IsForeground == obj.IsForeground
        && @this.ForegroundDurationSeconds == obj.ForegroundDurationSeconds
        && string.Equals(@this.CpuSampleQuality, obj.CpuSampleQuality)
        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string[]>(comp, @this.UncollectedMetrics, obj.UncollectedMetrics)
        && @this.FrametimeSumMs == obj.FrametimeSumMs
        && EqualsUllToUlt(@this, obj, null);
    }

    /// <summary>
    /// Checks memory peak, GPU, handle, thread, disk and network fields, then passes comp on to
    /// EqualsUlcToUlk.
    /// </summary>
    internal static bool EqualsUktToUlb(ApiTypes.ProcessMetric @this, ApiTypes.ProcessMetric obj, IEqualityComparer comp, Unit unitVar) {
      return @this.MemoryPeakBytes == obj.MemoryPeakBytes
        && @this.GpuPercentSeconds == obj.GpuPercentSeconds
        && @this.GpuMemoryByteSeconds == obj.GpuMemoryByteSeconds
        && @this.HandleSeconds == obj.HandleSeconds
        && @this.ThreadSeconds == obj.ThreadSeconds
        && @this.DiskReadBytes == obj.DiskReadBytes
        && @this.DiskWriteBytes == obj.DiskWriteBytes
        && @this.NetworkSentBytes == obj.NetworkSentBytes
        && @this.NetworkReceivedBytes == obj.NetworkReceivedBytes
        && EqualsUlcToUlk(@this, obj, comp, null);
    }

    /// <summary>
    /// Entry point of the equality chain. It tests the GPU adapter strings, HostedService and the
    /// window and CPU fields, then defers to EqualsUktToUlb.
    /// </summary>
    internal static bool EqualsUkkToUks(ApiTypes.ProcessMetric @this, ApiTypes.ProcessMetric obj, IEqualityComparer comp, Unit unitVar) {
      return string.Equals(@this.GpuAdapter, obj.GpuAdapter)
        && string.Equals(@this.GpuAdapterKind, obj.GpuAdapterKind)
        && string.Equals(@this.HostedService, obj.HostedService)
        && @this.ProcessorCount == obj.ProcessorCount
        && @this.WindowSeconds == obj.WindowSeconds
        && @this.CoverageSeconds == obj.CoverageSeconds
        && @this.CpuMeasuredSeconds == obj.CpuMeasuredSeconds
        && @this.CpuCoreSeconds == obj.CpuCoreSeconds
        && @this.MemoryByteSeconds == obj.MemoryByteSeconds
        && EqualsUktToUlb(@this, obj, comp, null);
    }
  }
}
