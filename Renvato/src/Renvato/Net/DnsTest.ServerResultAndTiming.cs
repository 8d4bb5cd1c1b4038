/*
 * Supplies value semantics and small helper functions for DNS test results. DnsServerResult and
 * DnsTimingStats get equality, ordering and hashing. DnsServerReverseDnsNative pairs an unsigned
 * index with a fixed 256-byte name buffer and decodes that buffer up to its first zero byte. The
 * remaining sealed FSharpFunc classes are stateless singletons or single-value closures that
 * collection functions can call: they filter native query results by Protocol, priority or index,
 * pull string fields from DnsServerInfo, test for a zero byte, and copy strings into unmanaged
 * UTF-8 memory. The types share no mutable state, so no call order is required.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
namespace Renvato.Net
{
  public static partial class DnsTest
  {
    public sealed partial class DnsServerResult : IEquatable<DnsServerResult>, IStructuralEquatable, IComparable<DnsServerResult>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// Casts and hands off to the typed CompareTo overload. An argument of another type throws
      /// InvalidCastException here instead of returning an ordering.
      /// </summary>
      public int CompareTo(object obj)
      {
        return CompareTo((DnsServerResult)obj);
      }

      /// <summary>
      /// Orders first by Name and then by the remaining fields using the supplied comparer. The
      /// cast throws InvalidCastException for a non-null argument of another type.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        DnsServerResult dnsServerResult = (DnsServerResult)obj;
        if (this != null)
        {
          if ((DnsServerResult)obj != null)
          {
            // Ordinal comparison uses raw UTF-16 code units and ignores culture. For example,
            // "Alpha" sorts before "beta" because 'A' is 65 and 'b' is 98, and "beta" sorts after
            // "Beta".
            int num = string.CompareOrdinal(Name, dnsServerResult.Name);
            if (num < 0)
            {
              return num;
            }
            if (num > 0)
            {
              return num;
            }
            // Equal names fall through to CompareServerResultsWith, which receives the caller's
            // comparer so that nested values follow the same ordering rules.
            return CompareServerResultsWith(comp, this, dnsServerResult, null);
          }
          // A null argument sorts before any instance, so a non-null result compares as greater.
          return 1;
        }
        if ((DnsServerResult)obj != null)
        {
          return -1;
        }
        return 0;
      }

      /// <summary>
      /// Hashes through HashServerResult with the supplied comparer, so instances that compare
      /// equal under that comparer are expected to hash alike.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          return HashServerResult(comp, this, null);
        }
        return 0;
      }

      /// <summary>
      /// Uses the F# generic equality comparer, which keeps this hash in step with the structural
      /// Equals overloads.
      /// </summary>
      public override sealed int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Compares the cheap scalar fields first (Name, Address, Location, Provider, IsReachable)
      /// and stops at the first mismatch. Only then does it compare ProtocolResults structurally
      /// with the caller's comparer.
      /// </summary>
      public bool Equals(DnsServerResult obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (string.Equals(Name, obj.Name))
            {
              if (string.Equals(Address, obj.Address))
              {
                if (string.Equals(Location, obj.Location))
                {
                  if (string.Equals(Provider, obj.Provider))
                  {
                    if (IsReachable == obj.IsReachable)
                    {
                      // ProtocolResults is compared element by element through comp rather than by
                      // reference, so two separately built collections with equal contents count
                      // as equal.
                      return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ProtocolResults, obj.ProtocolResults);
                    }
                    return false;
                  }
                  return false;
                }
                return false;
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return obj == null;
      }

      /// <summary>
      /// Arguments of any other type, and null, give false instead of throwing.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        if (obj is DnsServerResult dnsServerResult)
        {
          return Equals(dnsServerResult, comp);
        }
        return false;
      }

      /// <summary>
      /// Checks the same fields as the comparer overload, but ProtocolResults goes through F#
      /// generic equality with no caller-supplied comparer.
      /// </summary>
      public bool Equals(DnsServerResult obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (string.Equals(Name, obj.Name))
            {
              if (string.Equals(Address, obj.Address))
              {
                if (string.Equals(Location, obj.Location))
                {
                  if (string.Equals(Provider, obj.Provider))
                  {
                    if (IsReachable == obj.IsReachable)
                    {
                      return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(ProtocolResults, obj.ProtocolResults);
                    }
                    return false;
                  }
                  return false;
                }
                return false;
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return obj == null;
      }

      /// <summary>
      /// Routes object equality to the typed overload so that hash-based collections and F#
      /// structural equality agree.
      /// </summary>
      public override sealed bool Equals(object obj)
      {
        if (obj is DnsServerResult dnsServerResult)
        {
          return Equals(dnsServerResult);
        }
        return false;
      }
    }

    /// <summary>
    /// Record struct that carries a server index and its name as raw bytes. The MarshalAs attribute
    /// on NameBuffer makes the array marshal inline as exactly 256 bytes, so the struct can map
    /// onto a fixed-size native record.
    /// </summary>
    [Serializable]
    [Struct]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public struct DnsServerReverseDnsNative : IEquatable<DnsServerReverseDnsNative>, IStructuralEquatable, IComparable<DnsServerReverseDnsNative>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// Unsigned server index. ServerIndexMatcher compares it after casting to int.
      /// </summary>
      internal uint IndexValue;

      /// <summary>
      /// Holds the name as bytes that may be zero-terminated. A default struct leaves this array
      /// null, which DecodeName handles.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
      internal byte[] NameBuffer;

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public uint Index
      {
        [DebuggerNonUserCode]
        get
        {
          return IndexValue;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public byte[] NameBytes
      {
        [DebuggerNonUserCode]
        get
        {
          return NameBuffer;
        }
      }

      /// <summary>
      /// Orders by index first, then by name bytes. The expression (a &gt; b) - (a &lt; b) yields
      /// only -1, 0 or 1: for indexes 3 and 7 it gives 0 - 1 = -1, and for 7 and 3 it gives 1 - 0 =
      /// 1.
      /// </summary>
      public int CompareTo(DnsServerReverseDnsNative obj)
      {
        int num = 0;
        uint num2 = IndexValue;
        uint num3 = obj.IndexValue;
        num = ((num2 > num3) ? 1 : 0) - ((num2 < num3) ? 1 : 0);
        if (num < 0)
        {
          return num;
        }
        if (num > 0)
        {
          return num;
        }
        // Index ties are broken by F# generic comparison of the two byte arrays.
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, NameBuffer, obj.NameBuffer);
      }

      public int CompareTo(object obj)
      {
        return CompareTo((DnsServerReverseDnsNative)obj);
      }

      /// <summary>
      /// Same ordering as the typed overload, but the name bytes are compared with the supplied
      /// comparer. Unboxing a null argument throws NullReferenceException, and an argument of
      /// another type throws InvalidCastException.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        DnsServerReverseDnsNative dnsServerReverseDnsNative = (DnsServerReverseDnsNative)obj;
        int num = 0;
        uint num2 = IndexValue;
        uint num3 = dnsServerReverseDnsNative.IndexValue;
        num = ((num2 > num3) ? 1 : 0) - ((num2 < num3) ? 1 : 0);
        if (num < 0)
        {
          return num;
        }
        if (num > 0)
        {
          return num;
        }
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, NameBuffer, dnsServerReverseDnsNative.NameBuffer);
      }

      /// <summary>
      /// Mixes the two fields in a fixed order, name bytes first and then index. Starting from 0,
      /// the first step's shift terms are 0, so num becomes the constant plus the buffer hash. The
      /// second step adds IndexValue plus num shifted left by 6 and right by 2 to the same
      /// constant. The int arithmetic wraps on overflow instead of throwing.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        int num = 0;
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, NameBuffer) + ((num << 6) + (num >> 2)));
        num = -1640531527 + ((int)IndexValue + ((num << 6) + (num >> 2)));
        return num;
      }

      public override int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Compares the same two fields that GetHashCode mixes, which keeps equal values hashing
      /// equally.
      /// </summary>
      public bool EqualsUsing(DnsServerReverseDnsNative obj, IEqualityComparer comp)
      {
        if (IndexValue == obj.IndexValue)
        {
          return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, NameBuffer, obj.NameBuffer);
        }
        return false;
      }

      public bool Equals(object obj, IEqualityComparer comp)
      {
        if (obj is DnsServerReverseDnsNative)
        {
          DnsServerReverseDnsNative dnsServerReverseDnsNative = (DnsServerReverseDnsNative)obj;
          return EqualsUsing(dnsServerReverseDnsNative, comp);
        }
        return false;
      }

      /// <summary>
      /// Turns the zero-terminated byte buffer into text. A null buffer gives an empty string.
      /// </summary>
      public string DecodeName()
      {
        byte[] nameBuffer = NameBuffer;
        if (nameBuffer == null)
        {
          return string.Empty;
        }
        // Finds the first zero byte. If there is none, the whole buffer length is used instead.
        FSharpOption<int> terminatorIndex = ArrayModule.TryFindIndex<byte>(NullTerminatorTest.Instance, NameBuffer);
        int length = Operators.DefaultArg(terminatorIndex, NameBuffer.Length);
        // For example, bytes 97, 98, 0, 99 give length 2 and decode to "ab", so any bytes after
        // the first zero are ignored.
        return Encoding.UTF8.GetString(NameBuffer, 0, length);
      }

      /// <summary>
      /// Two values are equal only when the index matches and the byte arrays are structurally
      /// equal. Distinct arrays with the same contents count as equal.
      /// </summary>
      public bool Equals(DnsServerReverseDnsNative obj)
      {
        if (IndexValue == obj.IndexValue)
        {
          return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(NameBuffer, obj.NameBuffer);
        }
        return false;
      }

      public override bool Equals(object obj)
      {
        if (obj is DnsServerReverseDnsNative)
        {
          return Equals((DnsServerReverseDnsNative)obj);
        }
        return false;
      }
    }

    /// <summary>
    /// Immutable record of latency statistics in milliseconds, plus query outcome counts. Each
    /// value is stored exactly as passed and is read back through a property of the same name.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class DnsTimingStats : IEquatable<DnsTimingStats>, IStructuralEquatable, IComparable<DnsTimingStats>, IComparable, IStructuralComparable
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double minMsValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double maxMsValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double meanMsValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double medianMsValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double stddevMsValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double p95MsValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double p99MsValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int successCountValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int failureCountValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int timeoutCountValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int totalQueriesValue;

      /// <summary>
      /// Copies each argument into its backing field without validation, so the counts are not
      /// checked against totalQueries and the timings are not checked against each other. The
      /// DynamicDependency attribute keeps the fields and properties from being removed by
      /// trimming.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(DnsTimingStats))]
      public DnsTimingStats(double minMs, double maxMs, double meanMs, double medianMs, double stddevMs, double p95Ms, double p99Ms, int successCount, int failureCount, int timeoutCount, int totalQueries)
      {
        minMsValue = minMs;
        maxMsValue = maxMs;
        meanMsValue = meanMs;
        medianMsValue = medianMs;
        stddevMsValue = stddevMs;
        p95MsValue = p95Ms;
        p99MsValue = p99Ms;
        successCountValue = successCount;
        failureCountValue = failureCount;
        timeoutCountValue = timeoutCount;
        totalQueriesValue = totalQueries;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public double minMs
      {
        [DebuggerNonUserCode]
        get
        {
          return minMsValue;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public double maxMs
      {
        [DebuggerNonUserCode]
        get
        {
          return maxMsValue;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public double meanMs
      {
        [DebuggerNonUserCode]
        get
        {
          return meanMsValue;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public double medianMs
      {
        [DebuggerNonUserCode]
        get
        {
          return medianMsValue;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public double stddevMs
      {
        [DebuggerNonUserCode]
        get
        {
          return stddevMsValue;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 5)]
      public double p95Ms
      {
        [DebuggerNonUserCode]
        get
        {
          return p95MsValue;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 6)]
      public double p99Ms
      {
        [DebuggerNonUserCode]
        get
        {
          return p99MsValue;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 7)]
      public int successCount
      {
        [DebuggerNonUserCode]
        get
        {
          return successCountValue;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 8)]
      public int failureCount
      {
        [DebuggerNonUserCode]
        get
        {
          return failureCountValue;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 9)]
      public int timeoutCount
      {
        [DebuggerNonUserCode]
        get
        {
          return timeoutCountValue;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 10)]
      public int totalQueries
      {
        [DebuggerNonUserCode]
        get
        {
          return totalQueriesValue;
        }
      }

      /// <summary>
      /// Formats the record with an F# printf format string fetched through ResourceDecoder, then
      /// applies that format to this instance.
      /// </summary>
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<DnsTimingStats, string>>(new PrintfFormat<FSharpFunc<DnsTimingStats, string>, Unit, string, string, DnsTimingStats>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Delegates the field-by-field ordering to CompareLeadingDoubles. A null argument is passed
      /// along to it.
      /// </summary>
      public int CompareTo(DnsTimingStats obj)
      {
        if (this != null)
        {
          return CompareLeadingDoubles(this, obj, null);
        }
        if (obj != null)
        {
          return -1;
        }
        return 0;
      }

      public int CompareTo(object obj)
      {
        return CompareTo((DnsTimingStats)obj);
      }

      /// <summary>
      /// Passes both the raw argument and its cast form, together with the caller's comparer, to
      /// CompareLeadingWithComparer. A non-null argument of another type throws
      /// InvalidCastException at the cast.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        DnsTimingStats other = (DnsTimingStats)obj;
        if (this != null)
        {
          return CompareLeadingWithComparer(comp, this, obj, other, null);
        }
        if ((DnsTimingStats)obj != null)
        {
          return -1;
        }
        return 0;
      }

      /// <summary>
      /// Hashes through HashTimingStats with the caller's comparer.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          return HashTimingStats(comp, this, null);
        }
        return 0;
      }

      public override sealed int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Checks minMs and maxMs directly before the full comparison in TimingStatsEqualsAll.
      /// Because double != treats NaN as unequal to itself, a NaN in either field makes this return
      /// false even when both objects hold NaN.
      /// </summary>
      public bool Equals(DnsTimingStats obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (minMsValue != obj.minMsValue)
            {
              return false;
            }
            if (maxMsValue != obj.maxMsValue)
            {
              return false;
            }
            // Reached only when minMs and maxMs match. TimingStatsEqualsAll decides the final
            // result from the record's fields.
            return TimingStatsEqualsAll(this, obj, null);
          }
          return false;
        }
        return obj == null;
      }

      /// <summary>
      /// Returns false for null or any other type, and otherwise forwards to the typed overload
      /// with the same comparer.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        DnsTimingStats dnsTimingStats = this;
        if (!(obj is DnsTimingStats dnsTimingStats2))
        {
          return false;
        }
        return dnsTimingStats.Equals(dnsTimingStats2, comp);
      }

      /// <summary>
      /// Delegates all field checks to TimingStatsEqualsLeading. A null argument compared with an
      /// instance gives false.
      /// </summary>
      public bool Equals(DnsTimingStats obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            return TimingStatsEqualsLeading(this, obj, null);
          }
          return false;
        }
        return obj == null;
      }

      public override sealed bool Equals(object obj)
      {
        if (obj is DnsTimingStats dnsTimingStats)
        {
          return Equals(dnsTimingStats);
        }
        return false;
      }
    }

    /// <summary>
    /// Stateless selector that returns a server's ipAddress field. The shared Instance can be
    /// passed to F# collection functions without allocating.
    /// </summary>
    [Serializable]
    internal sealed class ServerNameSelector : FSharpFunc<DnsServerInfo, string>
    {
      [DebuggerNonUserCode]
      internal ServerNameSelector()
      {
      }

      internal static readonly ServerNameSelector Instance = new ServerNameSelector();

      public override string Invoke(DnsServerInfo dnsServerInfo)
      {
        return dnsServerInfo.ipAddress;
      }
    }

    /// <summary>
    /// Stateless selector that returns a server's serverName2 field.
    /// </summary>
    [Serializable]
    internal sealed class ServerAddressSelector : FSharpFunc<DnsServerInfo, string>
    {
      [DebuggerNonUserCode]
      internal ServerAddressSelector()
      {
      }

      internal static readonly ServerAddressSelector Instance = new ServerAddressSelector();

      public override string Invoke(DnsServerInfo dnsServerInfo)
      {
        return dnsServerInfo.serverName2;
      }
    }

    /// <summary>
    /// Stateless selector that returns a server's ownerName field.
    /// </summary>
    [Serializable]
    internal sealed class ServerLabelSelector : FSharpFunc<DnsServerInfo, string>
    {
      [DebuggerNonUserCode]
      internal ServerLabelSelector()
      {
      }

      internal static readonly ServerLabelSelector Instance = new ServerLabelSelector();

      public override string Invoke(DnsServerInfo dnsServerInfo)
      {
        return dnsServerInfo.ownerName;
      }
    }

    /// <summary>
    /// Predicate for native query results. The shared Instance avoids a new allocation on each use.
    /// </summary>
    [Serializable]
    internal sealed class LookupFilters : FSharpFunc<DnsQueryResultNative, bool>
    {
      [DebuggerNonUserCode]
      internal LookupFilters()
      {
      }

      internal static readonly LookupFilters Instance = new LookupFilters();

      public override bool Invoke(DnsQueryResultNative dnsQueryResultNative)
      {
        // Keeps only results whose RawPriority field is zero.
        return dnsQueryResultNative.RawPriority == 0;
      }
    }

    /// <summary>
    /// Maps a native query result to the string returned by its GetTagText method.
    /// </summary>
    [Serializable]
    internal sealed class ResultTextSelector : FSharpFunc<DnsQueryResultNative, string>
    {
      [DebuggerNonUserCode]
      internal ResultTextSelector()
      {
      }

      internal static readonly ResultTextSelector Instance = new ResultTextSelector();

      public override string Invoke(DnsQueryResultNative dnsQueryResultNative)
      {
        return dnsQueryResultNative.GetTagText();
      }
    }

    /// <summary>
    /// Maps isSystemServer to a byte: 1 when true, 0 when false. This gives a numeric flag that can
    /// be summed or stored compactly.
    /// </summary>
    [Serializable]
    internal sealed class EnabledFlagSelector : FSharpFunc<DnsServerInfo, byte>
    {
      [DebuggerNonUserCode]
      internal EnabledFlagSelector()
      {
      }

      internal static readonly EnabledFlagSelector Instance = new EnabledFlagSelector();

      public override byte Invoke(DnsServerInfo dnsServerInfo)
      {
        if (dnsServerInfo.isSystemServer)
        {
          return 1;
        }
        return 0;
      }
    }

    /// <summary>
    /// Predicate that is true only for a zero byte. DecodeName passes it to
    /// ArrayModule.TryFindIndex to find where the name text ends.
    /// </summary>
    [Serializable]
    internal sealed class NullTerminatorTest : FSharpFunc<byte, bool>
    {
      [DebuggerNonUserCode]
      internal NullTerminatorTest()
      {
      }

      internal static readonly NullTerminatorTest Instance = new NullTerminatorTest();

      public override bool Invoke(byte value)
      {
        return 0 == value;
      }
    }

    /// <summary>
    /// Same zero-byte test as NullTerminatorTest, as its own singleton.
    /// </summary>
    [Serializable]
    internal sealed class AddressTerminator : FSharpFunc<byte, bool>
    {
      [DebuggerNonUserCode]
      internal AddressTerminator()
      {
      }

      internal static readonly AddressTerminator Instance = new AddressTerminator();

      public override bool Invoke(byte value)
      {
        return 0 == value;
      }
    }

    /// <summary>
    /// Same zero-byte test, as a separate singleton.
    /// </summary>
    [Serializable]
    internal sealed class HostNameTerminator : FSharpFunc<byte, bool>
    {
      [DebuggerNonUserCode]
      internal HostNameTerminator()
      {
      }

      internal static readonly HostNameTerminator Instance = new HostNameTerminator();

      public override bool Invoke(byte value)
      {
        return 0 == value;
      }
    }

    /// <summary>
    /// Same zero-byte test, as a separate singleton.
    /// </summary>
    [Serializable]
    internal sealed class TagTerminator : FSharpFunc<byte, bool>
    {
      [DebuggerNonUserCode]
      internal TagTerminator()
      {
      }

      internal static readonly TagTerminator Instance = new TagTerminator();

      public override bool Invoke(byte value)
      {
        return 0 == value;
      }
    }

    /// <summary>
    /// Same zero-byte test, as a separate singleton.
    /// </summary>
    [Serializable]
    internal sealed class OwnerTerminator : FSharpFunc<byte, bool>
    {
      [DebuggerNonUserCode]
      internal OwnerTerminator()
      {
      }

      internal static readonly OwnerTerminator Instance = new OwnerTerminator();

      public override bool Invoke(byte value)
      {
        return 0 == value;
      }
    }

    /// <summary>
    /// Same zero-byte test, as a separate singleton.
    /// </summary>
    [Serializable]
    internal sealed class DescriptionTerminator : FSharpFunc<byte, bool>
    {
      [DebuggerNonUserCode]
      internal DescriptionTerminator()
      {
      }

      internal static readonly DescriptionTerminator Instance = new DescriptionTerminator();

      public override bool Invoke(byte value)
      {
        return 0 == value;
      }
    }

    /// <summary>
    /// Keeps results whose Protocol is exactly 1. Results with Protocol 0 go to
    /// InactiveStatusFilter, and any other value passes neither filter.
    /// </summary>
    [Serializable]
    internal sealed class ActiveStatusFilter : FSharpFunc<DnsQueryResultNative, bool>
    {
      [DebuggerNonUserCode]
      internal ActiveStatusFilter()
      {
      }

      internal static readonly ActiveStatusFilter Instance = new ActiveStatusFilter();

      public override bool Invoke(DnsQueryResultNative dnsQueryResultNative)
      {
        return dnsQueryResultNative.Protocol == 1;
      }
    }

    /// <summary>
    /// Closure that captures one string and keeps the query results whose GetAddressText equals it.
    /// </summary>
    [Serializable]
    internal sealed class ProtocolMatcher : FSharpFunc<DnsQueryResultNative, bool>
    {
      public string proto;

      [DebuggerNonUserCode]
      internal ProtocolMatcher(string proto)
      {
        this.proto = proto;
      }

      public override bool Invoke(DnsQueryResultNative dnsQueryResultNative)
      {
        // string.Equals here is ordinal and case-sensitive, and two null strings compare as equal.
        return string.Equals(dnsQueryResultNative.GetAddressText(), proto);
      }
    }

    /// <summary>
    /// Copies a string into newly allocated unmanaged memory as zero-terminated UTF-8.
    /// </summary>
    [Serializable]
    internal sealed class AddressParsers : FSharpFunc<string, IntPtr>
    {
      [DebuggerNonUserCode]
      internal AddressParsers()
      {
      }

      internal static readonly AddressParsers Instance = new AddressParsers();

      /// <summary>
      /// The caller owns the returned pointer and must release it with Marshal.FreeCoTaskMem. A
      /// null string yields IntPtr.Zero.
      /// </summary>
      public override IntPtr Invoke(string dnsServerInfoJson)
      {
        return Marshal.StringToCoTaskMemUTF8(dnsServerInfoJson);
      }
    }

    /// <summary>
    /// Closure that captures a server index and keeps the reverse-DNS entries whose IndexValue
    /// matches it.
    /// </summary>
    [Serializable]
    internal sealed class ServerIndexMatcher : FSharpFunc<DnsServerReverseDnsNative, bool>
    {
      public int serverIdx;

      [DebuggerNonUserCode]
      internal ServerIndexMatcher(int serverIdx)
      {
        this.serverIdx = serverIdx;
      }

      public override bool Invoke(DnsServerReverseDnsNative dnsServerReverseDnsNative)
      {
        // The uint-to-int cast wraps in an unchecked context. For example, an IndexValue of
        // 4294967295 becomes -1, so it only matches a serverIdx of -1.
        return (int)dnsServerReverseDnsNative.IndexValue == serverIdx;
      }
    }

    /// <summary>
    /// Closure that captures a server index and keeps the native query results whose RawQueryId
    /// matches it.
    /// </summary>
    [Serializable]
    internal sealed class QueryServerIndexMatcher : FSharpFunc<DnsQueryResultNative, bool>
    {
      public int serverIdx;

      [DebuggerNonUserCode]
      internal QueryServerIndexMatcher(int serverIdx)
      {
        this.serverIdx = serverIdx;
      }

      public override bool Invoke(DnsQueryResultNative dnsQueryResultNative)
      {
        // RawQueryId is cast to int before comparing with serverIdx.
        return (int)dnsQueryResultNative.RawQueryId == serverIdx;
      }
    }

    /// <summary>
    /// Turns a (value, flag, extra) tuple into an option. The value is kept only when the middle
    /// byte is 1, and the third byte is ignored.
    /// </summary>
    [Serializable]
    internal sealed class FlaggedValueSelector : FSharpFunc<Tuple<double, byte, byte>, FSharpOption<double>>
    {
      [DebuggerNonUserCode]
      internal FlaggedValueSelector()
      {
      }

      internal static readonly FlaggedValueSelector Instance = new FlaggedValueSelector();

      public override FSharpOption<double> Invoke(Tuple<double, byte, byte> tuple)
      {
        double item = tuple.Item1;
        byte item2 = tuple.Item2;
        // For example, (12.5, 1, 0) gives Some 12.5, while (12.5, 0, 1) and (12.5, 2, 1) give
        // null, which F# treats as None.
        if (item2 == 1)
        {
          return FSharpOption<double>.Some(item);
        }
        return null;
      }
    }

    /// <summary>
    /// Keeps results whose Protocol is exactly 0, the counterpart of ActiveStatusFilter.
    /// </summary>
    [Serializable]
    internal sealed class InactiveStatusFilter : FSharpFunc<DnsQueryResultNative, bool>
    {
      [DebuggerNonUserCode]
      internal InactiveStatusFilter()
      {
      }

      internal static readonly InactiveStatusFilter Instance = new InactiveStatusFilter();

      public override bool Invoke(DnsQueryResultNative dnsQueryResultNative)
      {
        return dnsQueryResultNative.Protocol == 0;
      }
    }
  }
}
