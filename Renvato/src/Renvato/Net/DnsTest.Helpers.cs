using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Net
{
// Module functions of DnsTest whose bodies did not survive; written from their callers.
public static partial class DnsTest
{
    internal static Stopwatch StartStopwatch()
    {
      return Stopwatch.StartNew();
    }

    /// <summary>
    /// Frees each native string, then the native array that held the pointers.
    /// </summary>
    internal static void FreeNativeStrings(nint[] ptrs, nint array)
    {
      foreach (nint ptr in ptrs)
      {
        if (ptr != IntPtr.Zero)
          Marshal.FreeCoTaskMem(ptr);
      }
      if (array != IntPtr.Zero)
        Marshal.FreeCoTaskMem(array);
    }

    /// <summary>
    /// Status byte 1 marks an answered query (see FlaggedValueSelector); a failed query whose
    /// category byte is set counts as a timeout.
    /// </summary>
    internal static DnsTimingStats ComputeTimingStats(double[] timings, byte[] errors, byte[] categories)
    {
      double[] ok = ArrayModule.Choose<Tuple<double, byte, byte>, double>(FlaggedValueSelector.Instance, ArrayModule.Zip3<double, byte, byte>(timings, errors, categories));
      Array.Sort(ok);
      int total = timings.Length;
      int timeouts = 0;
      for (int index = 0; index < total; ++index)
      {
        if (errors[index] != 1 && categories[index] != 0)
          ++timeouts;
      }
      int failures = total - ok.Length - timeouts;
      if (ok.Length == 0)
        return new DnsTimingStats(0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0, failures, timeouts, total);
      double mean = 0.0;
      foreach (double value in ok)
        mean += value;
      mean /= ok.Length;
      double variance = 0.0;
      foreach (double value in ok)
        variance += (value - mean) * (value - mean);
      double stddev = Math.Sqrt(variance / ok.Length);
      double median = ok.Length % 2 == 1 ? ok[ok.Length / 2] : (ok[ok.Length / 2 - 1] + ok[ok.Length / 2]) / 2.0;
      return new DnsTimingStats(ok[0], ok[ok.Length - 1], mean, median, stddev, GetPercentile(ok, ok.Length, 0.95), GetPercentile(ok, ok.Length, 0.99), ok.Length, failures, timeouts, total);
    }

    internal static DnsLookupDetail[] ToLookupDetails(DnsQueryResultNative[] results)
    {
      DnsLookupDetail[] details = new DnsLookupDetail[results.Length];
      for (int index = 0; index < results.Length; ++index)
      {
        DnsQueryResultNative result = results[index];
        string description = result.GetDescriptionText();
        string[] answers = description.Length == 0 ? Array.Empty<string>() : description.Split(',', StringSplitOptions.RemoveEmptyEntries);
        details[index] = new DnsLookupDetail(result.GetHostNameText(), result.GetTagText(), result.GetResponseSeconds(), result.GetOwnerText(), answers, Array.Empty<string>(), null);
      }
      return details;
    }

    // Structural comparison and hashing of the records, in field order, as the F# compiler emits.
    internal static int CompareLookupDetails(DnsLookupDetail first, DnsLookupDetail second, Unit unit)
    {
      return CompareLookupDetailsWith(LanguagePrimitives.GenericComparer, first, second, unit);
    }

    internal static int CompareLookupDetailsWith(IComparer comp, DnsLookupDetail first, DnsLookupDetail second, Unit unit)
    {
      int num = first.ElapsedMilliseconds.CompareTo(second.ElapsedMilliseconds);
      if (num != 0)
        return num;
      num = string.CompareOrdinal(first.ServerAddress, second.ServerAddress);
      if (num != 0)
        return num;
      num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(comp, first.Addresses, second.Addresses);
      if (num != 0)
        return num;
      num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(comp, first.Aliases, second.Aliases);
      if (num != 0)
        return num;
      return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, first.IsCached, second.IsCached);
    }

    internal static int HashLookupDetail(IEqualityComparer comp, DnsLookupDetail detail, Unit unit)
    {
      int num = 0;
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, detail.IsCached) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string[]>(comp, detail.Aliases) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string[]>(comp, detail.Addresses) + ((num << 6) + (num >> 2)));
      num = -1640531527 + ((detail.ServerAddress == null ? 0 : detail.ServerAddress.GetHashCode()) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (detail.ElapsedMilliseconds.GetHashCode() + ((num << 6) + (num >> 2)));
      num = -1640531527 + ((detail.QueryType == null ? 0 : detail.QueryType.GetHashCode()) + ((num << 6) + (num >> 2)));
      return -1640531527 + ((detail.HostName == null ? 0 : detail.HostName.GetHashCode()) + ((num << 6) + (num >> 2)));
    }

    private static double[] TimingFields(DnsTimingStats stats)
    {
      return new double[] { stats.minMsValue, stats.maxMsValue, stats.meanMsValue, stats.medianMsValue, stats.stddevMsValue, stats.p95MsValue, stats.p99MsValue,
        stats.successCountValue, stats.failureCountValue, stats.timeoutCountValue, stats.totalQueriesValue };
    }

    internal static int CompareLeadingDoubles(DnsTimingStats first, DnsTimingStats second, Unit unit)
    {
      if (second == null)
        return 1;
      return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double[]>(LanguagePrimitives.GenericComparer, TimingFields(first), TimingFields(second));
    }

    internal static int CompareLeadingWithComparer(IComparer comp, DnsTimingStats first, object obj, DnsTimingStats second, Unit unit)
    {
      if (second == null)
        return 1;
      return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double[]>(comp, TimingFields(first), TimingFields(second));
    }

    internal static int HashTimingStats(IEqualityComparer comp, DnsTimingStats stats, Unit unit)
    {
      int num = 0;
      double[] fields = TimingFields(stats);
      for (int index = fields.Length - 1; index >= 0; --index)
        num = -1640531527 + (fields[index].GetHashCode() + ((num << 6) + (num >> 2)));
      return num;
    }

    internal static bool TimingStatsEqualsAll(DnsTimingStats first, DnsTimingStats second, Unit unit)
    {
      double[] a = TimingFields(first);
      double[] b = TimingFields(second);
      for (int index = 2; index < a.Length; ++index)
      {
        if (a[index] != b[index])
          return false;
      }
      return true;
    }

    internal static bool TimingStatsEqualsLeading(DnsTimingStats first, DnsTimingStats second, Unit unit)
    {
      return first.minMsValue.Equals(second.minMsValue) && first.maxMsValue.Equals(second.maxMsValue) && TimingStatsEqualsAll(first, second, unit);
    }
}
}
