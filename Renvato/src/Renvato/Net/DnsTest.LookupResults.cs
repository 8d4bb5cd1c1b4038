/*
 * Gives DNS test result records structural equality, ordering and hashing, and declares a
 * fixed-layout struct for native query results. DnsProtocolResult holds a protocol name, a support
 * flag and optional uncached and popular statistics. Its comparisons and hashes pass into
 * DnsPopularResult, and from there into DnsTimingStats, the per-record-type map and the optional
 * DnsLookupDetail array. Each record has two equality paths: one driven by an IEqualityComparer,
 * used when the record is nested in a structural comparison, and an IEquatable one built on F#
 * equivalence-relation helpers. Every comparison checks fields in declaration order and returns at
 * the first nonzero or unequal result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.LanguagePrimitives;

namespace Renvato.Net;

public static partial class DnsTest
{
  public sealed partial class DnsLookupDetail : IEquatable<DnsLookupDetail>, IStructuralEquatable, IComparable<DnsLookupDetail>, IComparable, IStructuralComparable
  {
    /// <summary>
    /// Comparer-driven equality used when the record sits inside another structure; every field
    /// must match, checked in the order HostName, QueryType, ElapsedMilliseconds, ServerAddress,
    /// Addresses, Aliases, IsCached.
    /// </summary>
    public bool Equals(DnsLookupDetail obj, IEqualityComparer comp) {
      if (this != null) {
        if (obj != null) {
          if (string.Equals(HostName, obj.HostName)) {
            if (string.Equals(QueryType, obj.QueryType)) {
              // Plain == on the double, so two NaN timings count as unequal on this comparer path,
              // unlike Equals(DnsLookupDetail) below.
              if (ElapsedMilliseconds == obj.ElapsedMilliseconds) {
                if (string.Equals(ServerAddress, obj.ServerAddress)) {
                  // Addresses and Aliases go through the supplied comparer, so their elements are
                  // matched with the same equality rules as the outer call.
                  if (HashCompare.GenericEqualityWithComparerIntrinsic(comp, Addresses, obj.Addresses)) {
                    if (HashCompare.GenericEqualityWithComparerIntrinsic(comp, Aliases, obj.Aliases)) {
                      return HashCompare.GenericEqualityWithComparerIntrinsic(comp, IsCached, obj.IsCached);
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
        return false;
      }
      // Reached only when the receiver is null; two nulls count as equal and null versus an
      // instance does not.
      return !(obj != null);
    }

    /// <summary>
    /// A null or differently typed argument fails the as-cast and yields false instead of throwing.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp) {
      DnsLookupDetail dnsLookupDetail = obj as DnsLookupDetail;
      if (dnsLookupDetail != null) {
        return Equals(dnsLookupDetail, comp);
      }
      return false;
    }

    /// <summary>
    /// Same field order as the comparer overload, but with equivalence-relation rules, so NaN
    /// timings match each other here.
    /// </summary>
    public bool Equals(DnsLookupDetail obj) {
      if (this != null) {
        if (obj != null) {
          if (string.Equals(HostName, obj.HostName)) {
            if (string.Equals(QueryType, obj.QueryType)) {
              double num = ElapsedMilliseconds;
              double num2 = obj.ElapsedMilliseconds;
              bool num3;
              if (num == num2) {
                num3 = true;
              }
              else if (num != num) {
                num3 = (num2 != num2);
              }
              else {
                num3 = false;
              }
              if (num3) {
                if (string.Equals(ServerAddress, obj.ServerAddress)) {
                  // The equivalence-relation helpers compare the arrays element by element rather
                  // than by reference.
                  if (HashCompare.GenericEqualityERIntrinsic(Addresses, obj.Addresses)) {
                    if (HashCompare.GenericEqualityERIntrinsic(Aliases, obj.Aliases)) {
                      return HashCompare.GenericEqualityERIntrinsic(IsCached, obj.IsCached);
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
        return false;
      }
      return !(obj != null);
    }

    /// <summary>
    /// Delegates to the typed overload, so object-based equality also treats NaN timings as equal.
    /// </summary>
    public sealed override bool Equals(object obj) {
      DnsLookupDetail dnsLookupDetail = obj as DnsLookupDetail;
      if (dnsLookupDetail != null) {
        return Equals(dnsLookupDetail);
      }
      return false;
    }
  }

  /// <summary>
  /// Aggregate timing result: overall statistics, statistics per record-type key, and optionally
  /// the individual lookups that produced them.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class DnsPopularResult : IEquatable<DnsPopularResult>, IStructuralEquatable, IComparable<DnsPopularResult>, IComparable, IStructuralComparable
  {
    /// <summary>
    /// Backing fields are hidden from the debugger so the read-only properties below are shown
    /// instead.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal DnsTimingStats OverallStats;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpMap<string, DnsTimingStats> RecordTypeStats;

    /// <summary>
    /// None means no per-lookup detail was kept. Some holds the array itself, so its contents take
    /// part in equality, ordering and hashing.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<DnsLookupDetail[]> LookupDetails;

    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public DnsTimingStats overall {
      [DebuggerNonUserCode]
      get {
        return OverallStats;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public FSharpMap<string, DnsTimingStats> byRecordType {
      [DebuggerNonUserCode]
      get {
        return RecordTypeStats;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public FSharpOption<DnsLookupDetail[]> lookups {
      [DebuggerNonUserCode]
      get {
        return LookupDetails;
      }
    }

    /// <summary>
    /// The DynamicDependency attribute keeps all fields and properties of the type from being
    /// trimmed. The constructor stores the three references as given.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(DnsPopularResult))]
    public DnsPopularResult(DnsTimingStats overall, FSharpMap<string, DnsTimingStats> byRecordType, FSharpOption<DnsLookupDetail[]> lookups) {
      OverallStats = overall;
      RecordTypeStats = byRecordType;
      LookupDetails = lookups;
    }

    public override string ToString() {
      // Builds a printf-style formatter from a string fetched by key from ResourceDecoder and
      // applies it to this record.
      return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<DnsPopularResult, string>, Unit, string, string, DnsPopularResult>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// Orders by OverallStats, then by the RecordTypeStats map, then by LookupDetails, each
    /// compared with the generic comparer.
    /// </summary>
    public int CompareTo(DnsPopularResult obj) {
      if (this != null) {
        if (obj != null) {
          int num;
          IComparer genericComparer = GenericComparer;
          DnsTimingStats dnsTimingStats = OverallStats;
          DnsTimingStats that = obj.OverallStats;
          // DnsTimingStats supplies its own comparer-aware CompareTo, so the overall statistics
          // are compared field by field.
          num = dnsTimingStats.CompareTo(that, genericComparer);
          if (num < 0) {
            return num;
          }
          if (num > 0) {
            return num;
          }
          int num2 = HashCompare.GenericComparisonWithComparerIntrinsic(GenericComparer, RecordTypeStats, obj.RecordTypeStats);
          if (num2 < 0) {
            return num2;
          }
          if (num2 > 0) {
            return num2;
          }
          return HashCompare.GenericComparisonWithComparerIntrinsic(GenericComparer, LookupDetails, obj.LookupDetails);
        }
        // Any instance sorts after null. For example, comparing a result with null returns 1, and
        // null with a result returns -1.
        return 1;
      }
      if (obj != null) {
        return -1;
      }
      return 0;
    }

    public int CompareTo(object obj) {
      // Hard cast: an argument of another type throws InvalidCastException, while null passes
      // through and compares as smaller.
      return CompareTo((DnsPopularResult)obj);
    }

    /// <summary>
    /// Same ordering as the typed overload, but every nested comparison uses the caller's comparer
    /// instead of the generic one.
    /// </summary>
    public int CompareTo(object obj, IComparer comp) {
      int num;
      DnsPopularResult dnsPopularResult = (DnsPopularResult)obj;
      if (this != null) {
        if ((DnsPopularResult)obj != null) {
          DnsTimingStats dnsTimingStats = OverallStats;
          DnsTimingStats that = dnsPopularResult.OverallStats;
          num = dnsTimingStats.CompareTo(that, comp);
          if (num < 0) {
            return num;
          }
          if (num > 0) {
            return num;
          }
          int num2 = HashCompare.GenericComparisonWithComparerIntrinsic(comp, RecordTypeStats, dnsPopularResult.RecordTypeStats);
          if (num2 < 0) {
            return num2;
          }
          if (num2 > 0) {
            return num2;
          }
          return HashCompare.GenericComparisonWithComparerIntrinsic(comp, LookupDetails, dnsPopularResult.LookupDetails);
        }
        return 1;
      }
      if ((DnsPopularResult)obj != null) {
        return -1;
      }
      return 0;
    }

    public int GetHashCode(IEqualityComparer comp) {
      if (this != null) {
        int num = 0;
        // Fields are mixed in reverse order, starting from 0. Each step adds the fixed constant to
        // the field hash plus the running value shifted left 6 and right 2. On the first step num
        // is 0, so num becomes the constant plus the LookupDetails hash.
        num = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(comp, LookupDetails) + (num << 6) + (num >> 2));
        num = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(comp, RecordTypeStats) + (num << 6) + (num >> 2));
        num = -1640531527 + (OverallStats.GetHashCode(comp) + (num << 6) + (num >> 2));
        return num;
      }
      return 0;
    }

    /// <summary>
    /// Uses the F# generic equality comparer, so the hash follows structural contents and stays
    /// consistent with Equals.
    /// </summary>
    public sealed override int GetHashCode() {
      return GetHashCode(GenericEqualityComparer);
    }

    /// <summary>
    /// Checks OverallStats through its comparer-aware Equals before the map and the optional array,
    /// stopping at the first mismatch.
    /// </summary>
    public bool Equals(DnsPopularResult obj, IEqualityComparer comp) {
      if (this != null) {
        if (obj != null) {
          DnsTimingStats dnsTimingStats = OverallStats;
          DnsTimingStats that = obj.OverallStats;
          if (dnsTimingStats.Equals(that, comp)) {
            if (HashCompare.GenericEqualityWithComparerIntrinsic(comp, RecordTypeStats, obj.RecordTypeStats)) {
              return HashCompare.GenericEqualityWithComparerIntrinsic(comp, LookupDetails, obj.LookupDetails);
            }
            return false;
          }
          return false;
        }
        return false;
      }
      return !(obj != null);
    }

    public bool Equals(object obj, IEqualityComparer comp) {
      DnsPopularResult dnsPopularResult = obj as DnsPopularResult;
      if (dnsPopularResult != null) {
        return Equals(dnsPopularResult, comp);
      }
      return false;
    }

    /// <summary>
    /// Equivalence-relation path: the map and the option-wrapped array are compared structurally,
    /// and NaN values inside them match.
    /// </summary>
    public bool Equals(DnsPopularResult obj) {
      if (this != null) {
        if (obj != null) {
          if (OverallStats.Equals(obj.OverallStats)) {
            if (HashCompare.GenericEqualityERIntrinsic(RecordTypeStats, obj.RecordTypeStats)) {
              return HashCompare.GenericEqualityERIntrinsic(LookupDetails, obj.LookupDetails);
            }
            return false;
          }
          return false;
        }
        return false;
      }
      return !(obj != null);
    }

    /// <summary>
    /// Any argument that is not a DnsPopularResult, including null, is unequal.
    /// </summary>
    public sealed override bool Equals(object obj) {
      DnsPopularResult dnsPopularResult = obj as DnsPopularResult;
      if (dnsPopularResult != null) {
        return Equals(dnsPopularResult);
      }
      return false;
    }
  }

  /// <summary>
  /// Per-protocol outcome: the protocol name, whether it is supported, and optional uncached and
  /// popular statistics, which may be None.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class DnsProtocolResult : IEquatable<DnsProtocolResult>, IStructuralEquatable, IComparable<DnsProtocolResult>, IComparable, IStructuralComparable
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string ProtocolName;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool IsSupported;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<DnsTimingStats> UncachedStats;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<DnsPopularResult> PopularStats;

    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public string protocol {
      [DebuggerNonUserCode]
      get {
        return ProtocolName;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public bool supported {
      [DebuggerNonUserCode]
      get {
        return IsSupported;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public FSharpOption<DnsTimingStats> uncached {
      [DebuggerNonUserCode]
      get {
        return UncachedStats;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public FSharpOption<DnsPopularResult> popular {
      [DebuggerNonUserCode]
      get {
        return PopularStats;
      }
    }

    /// <summary>
    /// The constructor stores the four values without validation, so a null name or None statistics
    /// are kept as given.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(DnsProtocolResult))]
    public DnsProtocolResult(string protocol, bool supported, FSharpOption<DnsTimingStats> uncached, FSharpOption<DnsPopularResult> popular) {
      ProtocolName = protocol;
      IsSupported = supported;
      UncachedStats = uncached;
      PopularStats = popular;
    }

    public override string ToString() {
      // Uses the same ResourceDecoder lookup key as DnsPopularResult.ToString.
      return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<DnsProtocolResult, string>, Unit, string, string, DnsProtocolResult>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    public int CompareTo(DnsProtocolResult obj) {
      if (this != null) {
        if (obj != null) {
          _ = GenericComparer;
          // The ordinal comparison is case-sensitive and based on UTF-16 code units. For example,
          // "B" (66) sorts before "a" (97).
          int num = string.CompareOrdinal(ProtocolName, obj.ProtocolName);
          if (num < 0) {
            return num;
          }
          if (num > 0) {
            return num;
          }
          _ = GenericComparer;
          bool flag = IsSupported;
          bool flag2 = obj.IsSupported;
          // Booleans become 1 or 0 and are subtracted. Supported true against false gives 1, so
          // supported results sort after unsupported ones with the same name.
          int num2 = (flag ? 1 : 0) - (flag2 ? 1 : 0);
          if (num2 < 0) {
            return num2;
          }
          if (num2 > 0) {
            return num2;
          }
          // Option values are compared generically, with None ordering before Some.
          int num3 = HashCompare.GenericComparisonWithComparerIntrinsic(GenericComparer, UncachedStats, obj.UncachedStats);
          if (num3 < 0) {
            return num3;
          }
          if (num3 > 0) {
            return num3;
          }
          return HashCompare.GenericComparisonWithComparerIntrinsic(GenericComparer, PopularStats, obj.PopularStats);
        }
        return 1;
      }
      if (obj != null) {
        return -1;
      }
      return 0;
    }

    public int CompareTo(object obj) {
      return CompareTo((DnsProtocolResult)obj);
    }

    /// <summary>
    /// Mirrors CompareTo(DnsProtocolResult), but passes the caller's comparer into both optional
    /// statistics.
    /// </summary>
    public int CompareTo(object obj, IComparer comp) {
      DnsProtocolResult dnsProtocolResult = (DnsProtocolResult)obj;
      if (this != null) {
        if ((DnsProtocolResult)obj != null) {
          int num = string.CompareOrdinal(ProtocolName, dnsProtocolResult.ProtocolName);
          if (num < 0) {
            return num;
          }
          if (num > 0) {
            return num;
          }
          bool flag = IsSupported;
          bool flag2 = dnsProtocolResult.IsSupported;
          int num2 = (flag ? 1 : 0) - (flag2 ? 1 : 0);
          if (num2 < 0) {
            return num2;
          }
          if (num2 > 0) {
            return num2;
          }
          int num3 = HashCompare.GenericComparisonWithComparerIntrinsic(comp, UncachedStats, dnsProtocolResult.UncachedStats);
          if (num3 < 0) {
            return num3;
          }
          if (num3 > 0) {
            return num3;
          }
          return HashCompare.GenericComparisonWithComparerIntrinsic(comp, PopularStats, dnsProtocolResult.PopularStats);
        }
        return 1;
      }
      if ((DnsProtocolResult)obj != null) {
        return -1;
      }
      return 0;
    }

    public int GetHashCode(IEqualityComparer comp) {
      if (this != null) {
        int num = 0;
        // Hashing runs from the last field back to the first: PopularStats, UncachedStats,
        // IsSupported, then ProtocolName.
        num = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(comp, PopularStats) + (num << 6) + (num >> 2));
        num = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(comp, UncachedStats) + (num << 6) + (num >> 2));
        // The flag adds 1 or 0, so two results differing only in support get different inputs at
        // this step.
        num = -1640531527 + ((IsSupported ? 1 : 0) + (num << 6) + (num >> 2));
        int num2 = -1640531527;
        string text = ProtocolName;
        int textHash;
        // A null name adds 0 instead of calling GetHashCode on null.
        if (text == null) {
          textHash = 0;
        }
        else {
          // string.GetHashCode is randomized per process on modern .NET, so these hashes should
          // not be persisted or compared across runs.
          textHash = text.GetHashCode();
        }
        num = num2 + (textHash + (num << 6) + (num >> 2));
        return num;
      }
      return 0;
    }

    public sealed override int GetHashCode() {
      return GetHashCode(GenericEqualityComparer);
    }

    /// <summary>
    /// The name is matched with ordinal string.Equals and the flag with ==. The supplied comparer
    /// applies only to the two optional statistics.
    /// </summary>
    public bool Equals(DnsProtocolResult obj, IEqualityComparer comp) {
      if (this != null) {
        if (obj != null) {
          if (string.Equals(ProtocolName, obj.ProtocolName)) {
            if (IsSupported == obj.IsSupported) {
              if (HashCompare.GenericEqualityWithComparerIntrinsic(comp, UncachedStats, obj.UncachedStats)) {
                return HashCompare.GenericEqualityWithComparerIntrinsic(comp, PopularStats, obj.PopularStats);
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return false;
      }
      return !(obj != null);
    }

    public bool Equals(object obj, IEqualityComparer comp) {
      DnsProtocolResult dnsProtocolResult = obj as DnsProtocolResult;
      if (dnsProtocolResult != null) {
        return Equals(dnsProtocolResult, comp);
      }
      return false;
    }

    /// <summary>
    /// Same order as the comparer overload, using equivalence-relation equality for the optional
    /// statistics.
    /// </summary>
    public bool Equals(DnsProtocolResult obj) {
      if (this != null) {
        if (obj != null) {
          if (string.Equals(ProtocolName, obj.ProtocolName)) {
            if (IsSupported == obj.IsSupported) {
              if (HashCompare.GenericEqualityERIntrinsic(UncachedStats, obj.UncachedStats)) {
                return HashCompare.GenericEqualityERIntrinsic(PopularStats, obj.PopularStats);
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return false;
      }
      return !(obj != null);
    }

    public sealed override bool Equals(object obj) {
      DnsProtocolResult dnsProtocolResult = obj as DnsProtocolResult;
      if (dnsProtocolResult != null) {
        return Equals(dnsProtocolResult);
      }
      return false;
    }
  }

  [Serializable]
  [Struct]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public partial struct DnsQueryResultNative : IEquatable<DnsQueryResultNative>, IStructuralEquatable, IComparable<DnsQueryResultNative>, IComparable, IStructuralComparable
  {
    /// <summary>
    /// The struct's fields are kept in declared order. With the ByValArray attributes, the arrays
    /// are marshalled inline at fixed lengths of 8, 256, 8, 16 and 1024 bytes.
    /// </summary>
    internal uint RawQueryId;

    /// <summary>
    /// Marshalled as exactly 8 inline bytes.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    internal byte[] AddressBytes;

    internal byte Protocol;

    /// <summary>
    /// A 256-byte inline buffer. Nothing here trims or decodes it into a string.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
    internal byte[] HostNameBytes;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    internal byte[] RawReserved;

    internal ulong RawTimestamp;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
    internal byte[] OwnerBytes;

    internal byte RawPriority;

    internal byte Category;

    internal sbyte Rank;

    /// <summary>
    /// At 1024 bytes, the largest inline buffer, which dominates the marshalled size of the struct.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
    internal byte[] DescriptionBytes;

    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public readonly uint QueryId {
      [DebuggerNonUserCode]
      get {
        return RawQueryId;
      }
    }

    /// <summary>
    /// Returns the backing array reference itself, so a caller that writes into it changes this
    /// value's data.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public readonly byte[] Address {
      [DebuggerNonUserCode]
      get {
        return AddressBytes;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public readonly byte Family {
      [DebuggerNonUserCode]
      get {
        return Protocol;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public readonly byte[] HostName {
      [DebuggerNonUserCode]
      get {
        return HostNameBytes;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 4)]
    public readonly byte[] Reserved {
      [DebuggerNonUserCode]
      get {
        return RawReserved;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 5)]
    public readonly ulong Timestamp {
      [DebuggerNonUserCode]
      get {
        return RawTimestamp;
      }
    }

    /// <summary>
    /// Exposes the 16-byte OwnerBytes buffer.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 6)]
    public readonly byte[] Payload {
      [DebuggerNonUserCode]
      get {
        return OwnerBytes;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 7)]
    public readonly byte Priority {
      [DebuggerNonUserCode]
      get {
        return RawPriority;
      }
    }

    /// <summary>
    /// Returns the Category byte.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 8)]
    public readonly byte Flag {
      [DebuggerNonUserCode]
      get {
        return Category;
      }
    }

    /// <summary>
    /// Returns the signed Rank byte, so it can read as negative.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 9)]
    public readonly sbyte Offset {
      [DebuggerNonUserCode]
      get {
        return Rank;
      }
    }

    /// <summary>
    /// Returns the 1024-byte DescriptionBytes array by reference.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 10)]
    public readonly byte[] Buffer {
      [DebuggerNonUserCode]
      get {
        return DescriptionBytes;
      }
    }
  }
}
