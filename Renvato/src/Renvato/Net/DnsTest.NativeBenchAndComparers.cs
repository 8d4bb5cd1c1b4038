/*
 * Turns the output of a native DNS benchmark library into managed result records, and supplies
 * ordering and hashing helpers for the record types involved. NativeBench declares the native
 * entry points. ReadQueryResults and CollectQueryResults drain result pointers from a runner's
 * handle into a list, freeing each one after it is copied. ServerResultMapper takes one server
 * index, picks that server's reverse-DNS entry and raw query results, and hands the results to
 * ProtocolResultMapper, which builds timing statistics for each entry of runner.config.Domains.
 * The Compare functions walk record fields in a fixed order and return at the first difference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Net
{
public static partial class DnsTest
{
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed partial class DnsBenchConfig : IEquatable<DnsTest.DnsBenchConfig>, IStructuralEquatable, IComparable<DnsTest.DnsBenchConfig>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<DnsServerInfo> RawServers;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<string> Domains;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int RawAttempts;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int QueryCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool RawRecursive;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int RawTimeout;

        /// <summary>
        /// An F# None is null at runtime, so code reading this field has to test for null before
        /// touching Value, as ServerResultMapper does with its option.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<FSharpList<string>> RawCustomDomains;
    }

    /// <summary>
    /// Native handle lifecycle: CreateBenchmark takes the config by reference and returns a handle.
    /// NextResult hands out one result pointer per call, and each pointer is released with
    /// FreeResult. DestroyBenchmark releases the handle. The bool returns use the default P/Invoke
    /// marshalling as a 4-byte BOOL.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    internal static class NativeBench
    {
      [DllImport("nb.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "n1")]
      internal static extern IntPtr CreateBenchmark(
        ref DnsTest.DnsConfigNative config);

      [DllImport("nb.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "n2")]
      internal static extern IntPtr NextResult(IntPtr handle);

      [DllImport("nb.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "n3")]
      internal static extern UIntPtr ReadBuffer(
        IntPtr handle,
        IntPtr buffer,
        UIntPtr length);

      /// <summary>
      /// The counters are passed by reference so the native side can write the completed and total
      /// counts into the caller's variables.
      /// </summary>
      [DllImport("nb.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "n4")]
      internal static extern bool GetProgress(
        IntPtr handle,
        ref uint completed,
        ref uint total);

      [DllImport("nb.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "n5")]
      internal static extern bool dns_bench_runner_is_running(IntPtr handle);

      [DllImport("nb.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "n6")]
      internal static extern void DestroyBenchmark(IntPtr handle);

      [DllImport("nb.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "n7")]
      internal static extern void FreeResult(IntPtr result);
    }

    /// <summary>
    /// Orders two server results lexicographically by Address, Location, Provider, IsReachable and
    /// then ProtocolResults, returning at the first non-zero step. Name takes no part in the
    /// ordering.
    /// </summary>
    internal static int CompareServerResults(
      DnsTest.DnsServerResult first,
      DnsTest.DnsServerResult second,
      Unit unit)
    {
      // Ordinal comparison goes by UTF-16 code units, so the result does not depend on culture.
      // For example, "B" sorts before "a" because 0x42 is less than 0x61.
      int num1 = string.CompareOrdinal(first.Address, second.Address);
      if (num1 < 0)
        return num1;
      if (num1 > 0)
        return num1;
      int num2 = string.CompareOrdinal(first.Location, second.Location);
      if (num2 < 0)
        return num2;
      if (num2 > 0)
        return num2;
      int num3 = string.CompareOrdinal(first.Provider, second.Provider);
      if (num3 < 0)
        return num3;
      if (num3 > 0)
        return num3;
      // Booleans map to 0 and 1, so false sorts before true. An unreachable server compared with a
      // reachable one yields -1.
      int num4 = (first.IsReachable ? 1 : 0) - (second.IsReachable ? 1 : 0);
      if (num4 < 0)
        return num4;
      if (num4 > 0)
        return num4;
      // The protocol-result arrays are compared with F#'s generic structural comparer, which goes
      // element by element.
      return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<DnsTest.DnsProtocolResult[]>(LanguagePrimitives.GenericComparer, first.ProtocolResults, second.ProtocolResults);
    }

    /// <summary>
    /// Same field order as CompareServerResults, except that the caller-supplied comparer is passed
    /// down for the protocol-result arrays.
    /// </summary>
    internal static int CompareServerResultsWith(
      IComparer comparer,
      DnsTest.DnsServerResult first,
      DnsTest.DnsServerResult second,
      Unit unit)
    {
      int num1 = string.CompareOrdinal(first.Address, second.Address);
      if (num1 < 0)
        return num1;
      if (num1 > 0)
        return num1;
      int num2 = string.CompareOrdinal(first.Location, second.Location);
      if (num2 < 0)
        return num2;
      if (num2 > 0)
        return num2;
      int num3 = string.CompareOrdinal(first.Provider, second.Provider);
      if (num3 < 0)
        return num3;
      if (num3 > 0)
        return num3;
      int num4 = (first.IsReachable ? 1 : 0) - (second.IsReachable ? 1 : 0);
      if (num4 < 0)
        return num4;
      if (num4 > 0)
        return num4;
      return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<DnsTest.DnsProtocolResult[]>(comparer, first.ProtocolResults, second.ProtocolResults);
    }

    /// <summary>
    /// Folds each field into a running hash, starting with ProtocolResults and ending with Name.
    /// Each step computes hash = constant + fieldHash + (hash &lt;&lt; 6) + (hash &gt;&gt; 2), so
    /// both the field order and the earlier fields affect every later value. Null strings
    /// contribute 0 instead of throwing.
    /// </summary>
    internal static int HashServerResult(
      IEqualityComparer comparer,
      DnsTest.DnsServerResult result,
      Unit unit)
    {
      int hash = 0;
      // The array's hash goes through the supplied comparer, so how its elements are hashed
      // depends on the caller.
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DnsTest.DnsProtocolResult[]>(comparer, result.ProtocolResults) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + ((result.IsReachable ? 1 : 0) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + ((result.Provider == null ? 0 : result.Provider.GetHashCode()) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + ((result.Location == null ? 0 : result.Location.GetHashCode()) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + ((result.Address == null ? 0 : result.Address.GetHashCode()) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + ((result.Name == null ? 0 : result.Name.GetHashCode()) + ((hash << 6) + (hash >> 2)));
      return hash;
    }

    /// <summary>
    /// Orders by _queriesPerPass, _interQueryDelayMs, server addresses, RawDnssecEnabled, and then domains.
    /// </summary>
    internal static int CompareBenchmarkConfigs(
      DnsTest.DnsBenchmarkConfig first,
      DnsTest.DnsBenchmarkConfig second,
      Unit unit)
    {
      // The actual comparison order is _queriesPerPass, _interQueryDelayMs, _protocols,
      // RawDnssecEnabled, then _recordTypes. Each integer step uses (a > b) - (a < b), which gives
      // -1, 0 or 1 and cannot overflow the way a - b could. For example, comparing int.MinValue
      // with 1 gives -1.
      int num1 = (first._queriesPerPass > second._queriesPerPass ? 1 : 0) - (first._queriesPerPass < second._queriesPerPass ? 1 : 0);
      if (num1 < 0)
        return num1;
      if (num1 > 0)
        return num1;
      int num2 = (first._interQueryDelayMs > second._interQueryDelayMs ? 1 : 0) - (first._interQueryDelayMs < second._interQueryDelayMs ? 1 : 0);
      if (num2 < 0)
        return num2;
      if (num2 > 0)
        return num2;
      int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(LanguagePrimitives.GenericComparer, first._protocols, second._protocols);
      if (num3 < 0)
        return num3;
      if (num3 > 0)
        return num3;
      int num4 = (first.RawDnssecEnabled ? 1 : 0) - (second.RawDnssecEnabled ? 1 : 0);
      if (num4 < 0)
        return num4;
      if (num4 > 0)
        return num4;
      return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(LanguagePrimitives.GenericComparer, first._recordTypes, second._recordTypes);
    }

    /// <summary>
    /// Same order as CompareBenchmarkConfigs, except that both string arrays are compared with the
    /// supplied comparer.
    /// </summary>
    internal static int CompareBenchmarkConfigsWith(
      IComparer comparer,
      DnsTest.DnsBenchmarkConfig first,
      DnsTest.DnsBenchmarkConfig second,
      Unit unit)
    {
      int num1 = (first._queriesPerPass > second._queriesPerPass ? 1 : 0) - (first._queriesPerPass < second._queriesPerPass ? 1 : 0);
      if (num1 < 0)
        return num1;
      if (num1 > 0)
        return num1;
      int num2 = (first._interQueryDelayMs > second._interQueryDelayMs ? 1 : 0) - (first._interQueryDelayMs < second._interQueryDelayMs ? 1 : 0);
      if (num2 < 0)
        return num2;
      if (num2 > 0)
        return num2;
      int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(comparer, first._protocols, second._protocols);
      if (num3 < 0)
        return num3;
      if (num3 > 0)
        return num3;
      int num4 = (first.RawDnssecEnabled ? 1 : 0) - (second.RawDnssecEnabled ? 1 : 0);
      if (num4 < 0)
        return num4;
      if (num4 > 0)
        return num4;
      return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(comparer, first._recordTypes, second._recordTypes);
    }

    /// <summary>
    /// A positive previous result is returned unchanged. Zero or a negative value lets the
    /// comparison go on to QueryCount, RawRecursive, RawTimeout and RawCustomDomains.
    /// </summary>
    internal static int CompareBenchConfigs(
      DnsTest.DnsBenchConfig first,
      DnsTest.DnsBenchConfig second,
      int previous,
      Unit unit)
    {
      if (previous > 0)
        return previous;
      int num1 = (first.QueryCount > second.QueryCount ? 1 : 0) - (first.QueryCount < second.QueryCount ? 1 : 0);
      if (num1 < 0)
        return num1;
      if (num1 > 0)
        return num1;
      int num2 = (first.RawRecursive ? 1 : 0) - (second.RawRecursive ? 1 : 0);
      if (num2 < 0)
        return num2;
      if (num2 > 0)
        return num2;
      int num3 = (first.RawTimeout > second.RawTimeout ? 1 : 0) - (first.RawTimeout < second.RawTimeout ? 1 : 0);
      if (num3 < 0)
        return num3;
      if (num3 > 0)
        return num3;
      // Under F# generic comparison of the options, None (null) sorts before any Some, and two
      // Some values compare their lists element by element.
      return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<string>>>(LanguagePrimitives.GenericComparer, first.RawCustomDomains, second.RawCustomDomains);
    }

    /// <summary>
    /// Compares RawAttempts first, then QueryCount, RawRecursive and RawTimeout, and finally
    /// RawCustomDomains using the supplied comparer.
    /// </summary>
    internal static int CompareBenchConfigsWith(
      IComparer comparer,
      DnsTest.DnsBenchConfig first,
      DnsTest.DnsBenchConfig second,
      Unit unit)
    {
      int num1 = (first.RawAttempts > second.RawAttempts ? 1 : 0) - (first.RawAttempts < second.RawAttempts ? 1 : 0);
      if (num1 < 0)
        return num1;
      if (num1 > 0)
        return num1;
      int num2 = (first.QueryCount > second.QueryCount ? 1 : 0) - (first.QueryCount < second.QueryCount ? 1 : 0);
      if (num2 < 0)
        return num2;
      if (num2 > 0)
        return num2;
      int num3 = (first.RawRecursive ? 1 : 0) - (second.RawRecursive ? 1 : 0);
      if (num3 < 0)
        return num3;
      if (num3 > 0)
        return num3;
      int num4 = (first.RawTimeout > second.RawTimeout ? 1 : 0) - (first.RawTimeout < second.RawTimeout ? 1 : 0);
      if (num4 < 0)
        return num4;
      if (num4 > 0)
        return num4;
      return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<string>>>(comparer, first.RawCustomDomains, second.RawCustomDomains);
    }

    [CompilationMapping(SourceConstructFlags.Module)]
    public static class DefaultConfigSource
    {
      [CompilationMapping(SourceConstructFlags.Value)]
      public static DnsTest.DnsBenchConfig DefaultConfig
      {
        get
        {
          // Reads DnsBenchDefaults.DefaultDnsBench each time the property is accessed.
          return DnsBenchDefaults.DefaultDnsBench;
        }
      }
    }

    /// <summary>
    /// A two-argument closure that builds one server's result from its index and info, using the
    /// native result arrays captured at construction.
    /// </summary>
    [Serializable]
    internal sealed class ServerResultMapper : OptimizedClosures.FSharpFunc<int, DnsServerInfo, DnsServerResult>
    {
      public DnsBenchmarkRunner runner;
      public DnsQueryResultNative[] rawResults;
      public DnsServerReverseDnsNative[] reverseDnsResults;

      [DebuggerNonUserCode]
      internal ServerResultMapper(DnsBenchmarkRunner runner, DnsQueryResultNative[] rawResults, DnsServerReverseDnsNative[] reverseDnsResults)
      {
        this.runner = runner;
        this.rawResults = rawResults;
        this.reverseDnsResults = reverseDnsResults;
      }

      public override DnsServerResult Invoke(int index, DnsServerInfo server)
      {
        // TryFind returns the first reverse-DNS entry whose server index matches, or None (null)
        // if there is none. In that case the reverse name is left as an empty string.
        FSharpOption<DnsServerReverseDnsNative> reverseDns = ArrayModule.TryFind<DnsServerReverseDnsNative>(new DnsTest.ServerIndexMatcher(index), this.reverseDnsResults);

        string reverseName;
        if (reverseDns != null)
          reverseName = reverseDns.Value.DecodeName();
        else
          reverseName = string.Empty;

        // Keeps only this server's query results, so ProtocolResultMapper never sees another
        // server's rows.
        DnsQueryResultNative[] dnsQueryResultNativeArray = ArrayModule.Filter<DnsQueryResultNative>(new DnsTest.QueryServerIndexMatcher(index), this.rawResults);

        // The protocol-result array follows the order of runner.config.Domains, with one entry per
        // element of that list.
        return new DnsServerResult(server.ipAddress, server.serverName2, server.ownerName, reverseName, server.isSystemServer, ListModule.ToArray<DnsProtocolResult>(ListModule.Map<string, DnsProtocolResult>(new DnsTest.ProtocolResultMapper(dnsQueryResultNativeArray), this.runner.config.Domains)));
      }
    }

    [Serializable]
    internal sealed class ProtocolResultMapper : FSharpFunc<string, DnsProtocolResult>
    {
      public DnsQueryResultNative[] serverResults;

      [DebuggerNonUserCode]
      internal ProtocolResultMapper(DnsQueryResultNative[] serverResults) => this.serverResults = serverResults;

      /// <summary>
      /// Builds the result for one protocol string from this server's rows. With no matching rows,
      /// or exactly one row whose owner text equals the looked-up resource string, it returns a
      /// result with success false and no statistics. Otherwise it returns success true, with
      /// separate statistics for the inactive-status and active-status subsets. Either subset's
      /// option is None when that subset is empty.
      /// </summary>
      public override DnsProtocolResult Invoke(string protocol)
      {
        DnsQueryResultNative[] array1 = ArrayModule.Filter<DnsQueryResultNative>(new DnsTest.ProtocolMatcher(protocol), this.serverResults);
        if (array1.Length == 0)
          return new DnsProtocolResult(protocol, false, null, null);
        bool flag = false;
        // Stops scanning as soon as one row's owner text matches. The flag only matters when there
        // is a single row; with two or more rows, processing continues whatever the flag is.
        for (int index = 0; index < array1.Length && !flag; ++index)
          flag = string.Equals(array1[index].GetOwnerText(), ResourceDecoder.LookupString(-1293372388));
        if (flag && array1.Length == 1)
          return new DnsProtocolResult(protocol, false, null, null);
        DnsQueryResultNative[] source = ArrayModule.Filter<DnsQueryResultNative>(DnsTest.InactiveStatusFilter.Instance, array1);
        DnsQueryResultNative[] source1 = ArrayModule.Filter<DnsQueryResultNative>(DnsTest.ActiveStatusFilter.Instance, array1);

        FSharpOption<DnsTimingStats> dns;
        if (source.Length > 0)
          dns = FSharpOption<DnsTimingStats>.Some(StatsOf(source));
        else
          dns = null;

        FSharpOption<DnsPopularResult> popularResult;
        if (source1.Length > 0)
        {
          DnsTimingStats overallStats = StatsOf(source1);
          // Groups the active rows by their result text. For example, rows with texts A, A and B
          // form two groups, each getting its own statistics. The group keys are distinct, so the
          // map built below loses no group.
          Tuple<string, DnsQueryResultNative[]>[] groups = ArrayModule.GroupBy<DnsQueryResultNative, string>(DnsTest.ResultTextSelector.Instance, source1);
          Tuple<string, DnsTimingStats>[] groupStats = new Tuple<string, DnsTimingStats>[groups.Length];
          for (int index = 0; index < groupStats.Length; ++index)
            groupStats[index] = new Tuple<string, DnsTimingStats>(groups[index].Item1, StatsOf(groups[index].Item2));
          FSharpMap<string, DnsTimingStats> popularServerStats = MapModule.OfArray<string, DnsTimingStats>(groupStats);
          DnsLookupDetail[] details = DnsTest.ToLookupDetails(source1);
          popularResult = FSharpOption<DnsPopularResult>.Some(new DnsPopularResult(overallStats, popularServerStats, FSharpOption<DnsLookupDetail[]>.Some(details)));
        }
        else
          popularResult = null;

        return new DnsProtocolResult(protocol, true, dns, popularResult);
      }

      /// <summary>
      /// Fills three index-aligned arrays (timing divided by 1000, RawPriority, Category) from the
      /// same row, then passes them together to ComputeTimingStats.
      /// </summary>
      private static DnsTimingStats StatsOf(DnsQueryResultNative[] results)
      {
        double[] timings = new double[results.Length];
        byte[] errors = new byte[results.Length];
        byte[] categories = new byte[results.Length];
        for (int index = 0; index < results.Length; ++index)
        {
          timings[index] = results[index].RawTimestamp / 1000d;
          errors[index] = results[index].RawPriority;
          categories[index] = results[index].Category;
        }
        return DnsTest.ComputeTimingStats(timings, errors, categories);
      }
    }

    /// <summary>
    /// Expects an ascending array. Picks index floor((count - 1) * fraction), clamped to count - 1.
    /// For example, count 10 with fraction 0.9 gives (int)8.1 = 8, and fraction 1.5 gives 13,
    /// clamped to 9. count must be at least 1: with 0 the index becomes -1 and the array access
    /// throws.
    /// </summary>
    internal static double GetPercentile(double[] sorted, int count, double fraction)
    {
      int num1 = (int) ((count - 1) *
      fraction);
      double[] numArray = sorted;
      int index = count - 1;
      int index1;
      if (num1 < index)
        index1 = num1;
      else
        index1 = index;
      return numArray[index1];
    }

    /// <summary>
    /// Pulls results until NextResult returns a null pointer, which ends the loop. Each row is
    /// appended to results in the order the native side hands it out.
    /// </summary>
    internal static void ReadQueryResults(
      DnsTest.DnsBenchmarkRunner runner,
      List<DnsTest.DnsQueryResultNative> results,
      Unit unit)
    {
      while (true)
      {
        IntPtr num = DnsTest.NativeBench.NextResult(runner.handle);
        if (num == IntPtr.Zero)
          break;
        try
        {
          // The native struct is copied into managed memory before the pointer is freed, so the
          // list entry stays valid after FreeResult.
          results.Add(Marshal.PtrToStructure<DnsTest.DnsQueryResultNative>(num));
        }
        finally
        {
          // Freeing in finally releases the native result even if marshalling throws.
          DnsTest.NativeBench.FreeResult(num);
        }
      }
    }

    /// <summary>
    /// Runs the same drain loop as ReadQueryResults, appending each copied row to results and
    /// freeing each pointer in finally.
    /// </summary>
    internal static void CollectQueryResults(
      DnsTest.DnsBenchmarkRunner runner,
      List<DnsTest.DnsQueryResultNative> results,
      Unit unit)
    {
      while (true)
      {
        IntPtr num = DnsTest.NativeBench.NextResult(runner.handle);
        if (num == IntPtr.Zero)
          break;
        try
        {
          results.Add(Marshal.PtrToStructure<DnsTest.DnsQueryResultNative>(num));
        }
        finally
        {
          DnsTest.NativeBench.FreeResult(num);
        }
      }
    }
}
}
