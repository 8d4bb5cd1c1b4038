/*
 * Defines the records that carry the external speed-test phase: a Cloudflare result with latency
 * and throughput summaries plus optional UDP latency, packet loss and metadata; a config holding
 * an optional region; and a combined result holding an optional Cloudflare result and optional
 * per-region test results. The three records with constructors are filled once with every field
 * and expose them through read-only properties. Equality, hashing and ordering use the FSharp.Core
 * generic comparers. Ordering compares fields in declaration order and stops at the first
 * difference. The Cloudflare result hands part of its ordering, its hashing and its comparer-based
 * equality to helpers on NetTest. A last type holds a phase name and a set of optional numeric
 * readings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using HashCompare = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare;

namespace Renvato
{
  public static partial class NetTest
  {
    /// <summary>
    /// Cloudflare speed-test result carrying its own idle/download/upload latency summaries.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class SpeedExternalCloudflareResult : IEquatable<SpeedExternalCloudflareResult>, IStructuralEquatable, IComparable<SpeedExternalCloudflareResult>, IComparable, IStructuralComparable {
      /// <summary>
      /// Stores each argument as given, with no validation. The three optional fields take None
      /// when that measurement was not produced.
      /// </summary>
      public SpeedExternalCloudflareResult(
        Renvato.Net.SpeedCFTest.LatencySummary idleLatency,
        Renvato.Net.SpeedCFTest.ThroughputSummary download,
        Renvato.Net.SpeedCFTest.LatencySummary downloadLatency,
        Renvato.Net.SpeedCFTest.ThroughputSummary upload,
        Renvato.Net.SpeedCFTest.LatencySummary uploadLatency,
        FSharpOption<Renvato.Net.SpeedCFTest.LatencySummary> udpLatency,
        FSharpOption<Renvato.Net.SpeedCFTest.PacketLossResult> packetLoss,
        FSharpOption<Renvato.Net.SpeedCFTest.CfMeta> meta) {
        idleLatencyBacking = idleLatency;
        downloadBacking = download;
        downloadLatencyBacking = downloadLatency;
        uploadBacking = upload;
        uploadLatencyBacking = uploadLatency;
        udpLatencyBacking = udpLatency;
        packetLossBacking = packetLoss;
        metaBacking = meta;
      }
      /// <summary>
      /// The backing fields are internal, so other code in the assembly can read and assign them
      /// directly. The public properties only read them.
      /// </summary>
      internal Renvato.Net.SpeedCFTest.LatencySummary idleLatencyBacking;
      /// <summary>
      /// The Field index records this field's position (0 to 7) in the record, which F# reflection
      /// and printing use to order the fields.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public Renvato.Net.SpeedCFTest.LatencySummary idleLatency {
        get { return idleLatencyBacking; }
      }
      internal Renvato.Net.SpeedCFTest.ThroughputSummary downloadBacking;
      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public Renvato.Net.SpeedCFTest.ThroughputSummary download {
        get { return downloadBacking; }
      }
      internal Renvato.Net.SpeedCFTest.LatencySummary downloadLatencyBacking;
      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public Renvato.Net.SpeedCFTest.LatencySummary downloadLatency {
        get { return downloadLatencyBacking; }
      }
      internal Renvato.Net.SpeedCFTest.ThroughputSummary uploadBacking;
      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public Renvato.Net.SpeedCFTest.ThroughputSummary upload {
        get { return uploadBacking; }
      }
      internal Renvato.Net.SpeedCFTest.LatencySummary uploadLatencyBacking;
      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public Renvato.Net.SpeedCFTest.LatencySummary uploadLatency {
        get { return uploadLatencyBacking; }
      }
      internal FSharpOption<Renvato.Net.SpeedCFTest.LatencySummary> udpLatencyBacking;
      [CompilationMapping(SourceConstructFlags.Field, 5)]
      public FSharpOption<Renvato.Net.SpeedCFTest.LatencySummary> udpLatency {
        get { return udpLatencyBacking; }
      }
      internal FSharpOption<Renvato.Net.SpeedCFTest.PacketLossResult> packetLossBacking;
      [CompilationMapping(SourceConstructFlags.Field, 6)]
      public FSharpOption<Renvato.Net.SpeedCFTest.PacketLossResult> packetLoss {
        get { return packetLossBacking; }
      }
      internal FSharpOption<Renvato.Net.SpeedCFTest.CfMeta> metaBacking;
      [CompilationMapping(SourceConstructFlags.Field, 7)]
      public FSharpOption<Renvato.Net.SpeedCFTest.CfMeta> meta {
        get { return metaBacking; }
      }
      public override string ToString() {
        // Builds a printf-style format from a string looked up by a fixed key and applies it to
        // this record. The other two records' ToString methods use the same key.
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SpeedExternalCloudflareResult, string>>(new PrintfFormat<FSharpFunc<SpeedExternalCloudflareResult, string>, Unit, string, string, SpeedExternalCloudflareResult> (ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
      /// <summary>
      /// Lexicographic ordering: idle latency, then download, then download latency, each through
      /// the default generic comparer. The first nonzero result decides the order.
      /// </summary>
      public int CompareTo(SpeedExternalCloudflareResult obj) {
        if (this == null)
          return obj == null ? 0 : -1;
        if (obj == null)
          return 1;
        int i;
        // If the idle latency summaries compare as -1, the result is -1 whatever the download
        // figures are.
        i = this.idleLatencyBacking.CompareTo(obj.idleLatencyBacking, LanguagePrimitives.GenericComparer);
        // Together with the next check, this returns any nonzero result at once. Only a tie (0)
        // moves on to the next field.
        if (i < 0) {
          return i;
        }
        if (0 < i) {
          return i;
        }
        i = this.downloadBacking.CompareTo(obj.downloadBacking, LanguagePrimitives.GenericComparer);
        if (i < 0) {
          return i;
        }
        if (0 < i) {
          return i;
        }
        i = this.downloadLatencyBacking.CompareTo(obj.downloadLatencyBacking, LanguagePrimitives.GenericComparer);
        if (i < 0) {
          return i;
        }
        if (0 < i) {
          return i;
        }
        // Once the first three fields tie, the rest of the ordering comes from
        // NetTest.CompareCloudflareResults, with null as its last argument.
        return NetTest.CompareCloudflareResults(this, obj, null);
      }
      public int CompareTo(object obj) {
        // A hard cast: an argument of another type throws InvalidCastException, while null casts
        // to null and compares as greater (1).
        return CompareTo((SpeedExternalCloudflareResult) obj);
      }
      public int CompareTo(object obj, IComparer comp) {
        // The cast happens before the null check, so a wrong type throws here instead of returning
        // a value.
        SpeedExternalCloudflareResult cloudflareResult = (SpeedExternalCloudflareResult) obj;
        if (this == null)
          return obj == null ? 0 : -1;
        if (obj == null)
          return 1;
        int i;
        // Unlike the typed overload, this passes the caller's comparer into each nested
        // comparison, so that comparer governs the whole ordering.
        i = this.idleLatencyBacking.CompareTo(cloudflareResult.idleLatencyBacking, comp);
        if (i < 0) {
          return i;
        }
        if (0 < i) {
          return i;
        }
        i = this.downloadBacking.CompareTo(cloudflareResult.downloadBacking, comp);
        if (i < 0) {
          return i;
        }
        if (0 < i) {
          return i;
        }
        i = this.downloadLatencyBacking.CompareTo(cloudflareResult.downloadLatencyBacking, comp);
        if (i < 0) {
          return i;
        }
        if (0 < i) {
          return i;
        }
        // For ties on the first three fields, the remaining comparison goes to
        // NetTest.CompareCloudflareResultsWith with the same comparer.
        return NetTest.CompareCloudflareResultsWith(comp, this, cloudflareResult, null);
      }
      public int GetHashCode(IEqualityComparer comp) {
        if (this == null)
          return 0;
        // Hashing is computed entirely by NetTest.HashCloudflareResult using the supplied
        // comparer.
        return NetTest.HashCloudflareResult(comp, this, null);
      }
      public sealed override int GetHashCode() {
        // The parameterless hash uses the F# generic equality comparer, so Dictionary and HashSet
        // keys follow the same structural hashing as the comparer-based overload.
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      /// <summary>
      /// A null argument gives false. Otherwise the field-by-field comparison is done by
      /// NetTest.EqualCloudflareResults with the given comparer.
      /// </summary>
      public bool Equals(SpeedExternalCloudflareResult obj, IEqualityComparer comp) {
        if (this == null)
          return obj == null;
        if (obj == null)
          return false;
        else
          return NetTest.EqualCloudflareResults(this, obj, comp, null);
      }
      public bool Equals(object obj, IEqualityComparer comp) {
        // The 'as' cast turns a wrong type or null into null, so this returns false instead of
        // throwing, unlike the object CompareTo overloads.
        SpeedExternalCloudflareResult cloudflareResult = obj as SpeedExternalCloudflareResult;
        return cloudflareResult == null ? false : this.Equals(cloudflareResult, comp);
      }
      public bool Equals(SpeedExternalCloudflareResult obj) {
        // Checks run in field order and return false at the first mismatch. The five required
        // summaries use their own Equals; later fields are reached only if those match.
        if (this != null) {
          if (obj == null)
            return false;
          else if (!this.idleLatencyBacking.Equals(obj.idleLatencyBacking)) {
            return false;
          }
          else if (!this.downloadBacking.Equals(obj.downloadBacking)) {
            return false;
          }
          else if (!this.downloadLatencyBacking.Equals(obj.downloadLatencyBacking)) {
            return false;
          }
          else if (!this.uploadBacking.Equals(obj.uploadBacking)) {
            return false;
          }
          else if (!this.uploadLatencyBacking.Equals(obj.uploadLatencyBacking)) {
            return false;
          }
          else if (!HashCompare.GenericEqualityERIntrinsic<FSharpOption<Renvato.Net.SpeedCFTest.LatencySummary>>(this.udpLatencyBacking, obj.udpLatencyBacking)) {
            return false;
          }
          else if (!HashCompare.GenericEqualityERIntrinsic<FSharpOption<Renvato.Net.SpeedCFTest.PacketLossResult>>(this.packetLossBacking, obj.packetLossBacking)) {
            return false;
          }
          else
            return HashCompare.GenericEqualityERIntrinsic<FSharpOption<Renvato.Net.SpeedCFTest.CfMeta>>(this.metaBacking, obj.metaBacking);
        }
        else
          return obj == null;
      }
      public sealed override bool Equals(object obj) {
        SpeedExternalCloudflareResult cloudflareResult = obj as SpeedExternalCloudflareResult;
        return cloudflareResult == null ? false : this.Equals(cloudflareResult);
      }
    }

    /// <summary>
    /// Input parameters for the Renvato speed test (only needs speedtest regions).
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class SpeedExternalConfig : IEquatable<SpeedExternalConfig>, IStructuralEquatable, IComparable<SpeedExternalConfig>, IComparable, IStructuralComparable {
      /// <summary>
      /// Holds only the region choice. None means no region was given.
      /// </summary>
      public SpeedExternalConfig(FSharpOption<string> speedRegion) {
        speedRegionBacking = speedRegion;
      }
      internal FSharpOption<string> speedRegionBacking;
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public FSharpOption<string> speedRegion {
        get { return speedRegionBacking; }
      }
      public override string ToString() {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SpeedExternalConfig, string>>(new PrintfFormat<FSharpFunc<SpeedExternalConfig, string>, Unit, string, string, SpeedExternalConfig> (ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
      public int CompareTo(SpeedExternalConfig obj) {
        if (this == null)
          return obj == null ? 0 : -1;
        // Option ordering puts None before any Some, and two Some strings compare ordinally. For
        // example, Some "eu" against Some "us" is negative, and None against Some "eu" is negative
        // too.
        if (obj != null)
          return HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.speedRegionBacking, obj.speedRegionBacking);
        else
          return 1;
      }
      public int CompareTo(object obj) {
        return CompareTo((SpeedExternalConfig) obj);
      }
      public int CompareTo(object obj, IComparer comp) {
        SpeedExternalConfig config = (SpeedExternalConfig) obj;
        // Same ordering as the typed overload, but the supplied comparer is used and a wrong-typed
        // obj throws at the cast above.
        if (this != null)
          return config != null ? HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.speedRegionBacking, config.speedRegionBacking) : 1;
        else
          return config == null ? 0 : -1;
      }
      public int GetHashCode(IEqualityComparer comp) {
        if (this == null)
          return 0;
        int x = 0;
        // x starts at 0, so the shift-mix term is 0 and the result is the fixed constant plus the
        // region's hash, wrapping on overflow. A hash h gives -1640531527 + h.
        x = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.speedRegionBacking) + ((x << 6) + (x >> 2)));
        return x;
      }
      public sealed override int GetHashCode() {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      public bool Equals(SpeedExternalConfig obj, IEqualityComparer comp) {
        if (this == null)
          return obj == null;
        // Equality with the supplied comparer. Null on the other side gives false, and None
        // against None gives true.
        if (obj != null)
          return HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.speedRegionBacking, obj.speedRegionBacking);
        else
          return false;
      }
      public bool Equals(object obj, IEqualityComparer comp) {
        SpeedExternalConfig config = obj as SpeedExternalConfig;
        return config == null ? false : this.Equals(config, comp);
      }
      public bool Equals(SpeedExternalConfig obj) {
        // Uses ER-mode equality on the option, so two configs with no region are equal.
        if (this != null) {
          if (obj != null)
            return HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.speedRegionBacking, obj.speedRegionBacking);
          else
            return false;
        }
        else
          return obj == null;
      }
      public sealed override bool Equals(object obj) {
        SpeedExternalConfig config = obj as SpeedExternalConfig;
        return config == null ? false : this.Equals(config);
      }
    }

    /// <summary>
    /// Combined result of the external speed-test phase.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class SpeedExternalResult : IEquatable<SpeedExternalResult>, IStructuralEquatable, IComparable<SpeedExternalResult>, IComparable, IStructuralComparable {
      /// <summary>
      /// Either part may be None, so a phase that ran only the Cloudflare test or only the regional
      /// tests can still be represented.
      /// </summary>
      public SpeedExternalResult(FSharpOption<SpeedExternalCloudflareResult> cloudflare, FSharpOption<Renvato.Net.SpeedTest.TestResult[]> regions) {
        cloudflareBacking = cloudflare;
        regionsBacking = regions;
      }
      internal FSharpOption<SpeedExternalCloudflareResult> cloudflareBacking;
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public FSharpOption<SpeedExternalCloudflareResult> cloudflare {
        get { return cloudflareBacking; }
      }
      internal FSharpOption<Renvato.Net.SpeedTest.TestResult[]> regionsBacking;
      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public FSharpOption<Renvato.Net.SpeedTest.TestResult[]> regions {
        get { return regionsBacking; }
      }
      public override string ToString() {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SpeedExternalResult, string>>(new PrintfFormat<FSharpFunc<SpeedExternalResult, string>, Unit, string, string, SpeedExternalResult> (ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
      public int CompareTo(SpeedExternalResult obj) {
        if (this == null)
          return obj == null ? 0 : -1;
        if (obj != null) {
          int i;
          // The Cloudflare part is compared first. None sorts before Some, and two Some values are
          // ordered by SpeedExternalCloudflareResult's own comparison.
          i = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<SpeedExternalCloudflareResult>>(LanguagePrimitives.GenericComparer, this.cloudflareBacking, obj.cloudflareBacking);
          if (i < 0) return i;
          if (0 < i) return i;
          // Reached only when the Cloudflare parts tie. The optional region arrays are compared
          // structurally by their elements, not by reference.
          return HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Renvato.Net.SpeedTest.TestResult[]>>(LanguagePrimitives.GenericComparer, this.regionsBacking, obj.regionsBacking);
        }
        else
          return 1;
      }
      public int CompareTo(object obj) {
        return CompareTo((SpeedExternalResult) obj);
      }
      public int CompareTo(object obj, IComparer comp) {
        SpeedExternalResult speedExternalResult = (SpeedExternalResult) obj;
        if (this == null)
          return obj == null ? 0 : -1;
        if (obj != null) {
          int i;
          i = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<SpeedExternalCloudflareResult>>(comp, this.cloudflareBacking, speedExternalResult.cloudflareBacking);
          if (i < 0) return i;
          if (0 < i) return i;
          return HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Renvato.Net.SpeedTest.TestResult[]>>(comp, this.regionsBacking, speedExternalResult.regionsBacking);
        }
        else
          return 1;
      }
      public int GetHashCode(IEqualityComparer comp) {
        if (this == null)
          return 0;
        int x = 0;
        // Hashes regions first and then folds in the Cloudflare part through the shift mix, so the
        // order of these two lines changes the resulting value. With region hash r and Cloudflare
        // hash c: x1 = C + r, then x2 = C + c + (x1 << 6) + (x1 >> 2), where C is the fixed
        // constant.
        x = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<Renvato.Net.SpeedTest.TestResult[]>>(comp, this.regionsBacking) + ((x << 6) + (x >> 2)));
        x = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<SpeedExternalCloudflareResult>>(comp, this.cloudflareBacking) + ((x << 6) + (x >> 2)));
        return x;
      }
      public sealed override int GetHashCode() {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      public bool Equals(SpeedExternalResult obj, IEqualityComparer comp) {
        if (this == null)
          return obj == null;
        if (obj != null) {
          // Returns false as soon as the Cloudflare parts differ under the supplied comparer. The
          // regions are only checked afterwards.
          if (!HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<SpeedExternalCloudflareResult>>(comp, this.cloudflareBacking, obj.cloudflareBacking)) return false;
          return HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<Renvato.Net.SpeedTest.TestResult[]>>(comp, this.regionsBacking, obj.regionsBacking);
        }
        else
          return false;
      }
      public bool Equals(object obj, IEqualityComparer comp) {
        SpeedExternalResult speedExternalResult = obj as SpeedExternalResult;
        return speedExternalResult == null ? false : this.Equals(speedExternalResult, comp);
      }
      public bool Equals(SpeedExternalResult obj) {
        if (this != null) {
          if (obj != null) {
            if (!HashCompare.GenericEqualityERIntrinsic<FSharpOption<SpeedExternalCloudflareResult>>(this.cloudflareBacking, obj.cloudflareBacking)) return false;
            // F# generic equality compares arrays element by element, so two results holding
            // separate but equal TestResult arrays are equal.
            return HashCompare.GenericEqualityERIntrinsic<FSharpOption<Renvato.Net.SpeedTest.TestResult[]>>(this.regionsBacking, obj.regionsBacking);
          }
          else
            return false;
        }
        else
          return obj == null;
      }
      public sealed override bool Equals(object obj) {
        SpeedExternalResult speedExternalResult = obj as SpeedExternalResult;
        return speedExternalResult == null ? false : this.Equals(speedExternalResult);
      }
    }

    /// <summary>
    /// Intermediate output of a speed-test phase.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed partial class SpeedPhaseIntermediate : IEquatable<SpeedPhaseIntermediate>, IStructuralEquatable, IComparable<SpeedPhaseIntermediate>, IComparable, IStructuralComparable {
      /// <summary>
      /// The phase name plus a set of readings. Each reading is an option, so a missing value is
      /// None rather than 0.0.
      /// </summary>
      internal string phaseName;
      internal FSharpOption<double> downloadMbpsValue;
      internal FSharpOption<double> maxValue;
      internal FSharpOption<double> latencyMsValue;
      internal FSharpOption<double> additionalValue1;
      internal FSharpOption<double> additionalValue2;
      internal FSharpOption<double> additionalValue3;
      internal FSharpOption<double> additionalValue4;
    }
  }
}
