/*
 * Holds one collector's settings as a record type. The constructor sets seventeen values, and
 * matching getter-only properties read them back. Equals(CollectorConfigRecord) compares the first
 * seven fields itself and hands everything after them to RecordComparers. Hashing, ordering and
 * the comparer-taking equality overload delegate to RecordComparers as a whole. ToString prints
 * the record through an F# printf format fetched from StringTable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;

namespace Renvato {
  /// <summary>
  /// The RecordType mapping lets F# reflection and printing treat this class as a record, and
  /// SerializableAttribute permits binary-style serialization of all its fields.
  /// </summary>
  [SerializableAttribute, CompilationMappingAttribute(SourceConstructFlags.RecordType)]
  public sealed class CollectorConfigRecord : IEquatable<CollectorConfigRecord>, IComparable<CollectorConfigRecord>, IComparable, IStructuralComparable, IStructuralEquatable {
    /// <summary>
    /// Each backing field is hidden from the debugger so its value shows only once, through its
    /// property. The fields are internal and not readonly, so code in this assembly can still
    /// change them after construction.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal String label;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal String sourcePath;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal Boolean isEnabled;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal String outputPath;

    /// <summary>
    /// An absent FSharpOption value is held as null at runtime, so check for null before reading
    /// .Value.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> outputPrefix;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal String archivePath;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> archiveSuffix;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal Int32 retryCount;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal Int32 timeoutSeconds;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal Int32 batchSize;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal Int32 maxParallelism;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal String userName;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal String hostName;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal String region;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal Boolean isVerbose;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> logFilePath;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal DateTime createdAt;

    /// <summary>
    /// DynamicDependency keeps every field and property of the type when a trimmer keeps this
    /// constructor. The constructor stores each argument as given with no checks, so null strings
    /// and negative or zero counts pass through unchanged.
    /// </summary>
    [DynamicDependency((DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties), typeof(Renvato.CollectorConfigRecord))]
    public CollectorConfigRecord(String label, String sourcePath, Boolean isEnabled, String outputPath, FSharpOption<string> outputPrefix, String archivePath, FSharpOption<string> archiveSuffix, Int32 retryCount, Int32 timeoutSeconds, Int32 batchSize, Int32 maxParallelism, String userName, String hostName, String region, Boolean isVerbose, FSharpOption<string> logFilePath, DateTime createdAt) {
      this.label = label;
      this.sourcePath = sourcePath;
      this.isEnabled = isEnabled;
      this.outputPath = outputPath;
      this.outputPrefix = outputPrefix;
      this.archivePath = archivePath;
      this.archiveSuffix = archiveSuffix;
      this.retryCount = retryCount;
      this.timeoutSeconds = timeoutSeconds;
      this.batchSize = batchSize;
      this.maxParallelism = maxParallelism;
      this.userName = userName;
      this.hostName = hostName;
      this.region = region;
      this.isVerbose = isVerbose;
      this.logFilePath = logFilePath;
      this.createdAt = createdAt;
    }
    /// <summary>
    /// The Field index gives each property's position in the record, 0 through 16 in
    /// constructor-parameter order. F# reflection lists and rebuilds the record in that order, so
    /// keep the indexes in step with the constructor when fields are added or reordered.
    /// </summary>
    [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 0)]
    public String Label { get {
        return this.label;
      }
    }

    [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 1)]
    public String SourcePath { get {
        return this.sourcePath;
      }
    }

    [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 2)]
    public Boolean IsEnabled { get {
        return this.isEnabled;
      }
    }

    [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 3)]
    public String OutputPath { get {
        return this.outputPath;
      }
    }

    [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 4)]
    public FSharpOption<string> OutputPrefix { get {
        return this.outputPrefix;
      }
    }

    [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 5)]
    public String ArchivePath { get {
        return this.archivePath;
      }
    }

    [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 6)]
    public FSharpOption<string> ArchiveSuffix { get {
        return this.archiveSuffix;
      }
    }

    [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 7)]
    public Int32 RetryCount { get {
        return this.retryCount;
      }
    }

    [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 8)]
    public Int32 TimeoutSeconds { get {
        return this.timeoutSeconds;
      }
    }

    [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 9)]
    public Int32 BatchSize { get {
        return this.batchSize;
      }
    }

    [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 10)]
    public Int32 MaxParallelism { get {
        return this.maxParallelism;
      }
    }

    [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 11)]
    public String UserName { get {
        return this.userName;
      }
    }

    [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 12)]
    public String HostName { get {
        return this.hostName;
      }
    }

    [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 13)]
    public String Region { get {
        return this.region;
      }
    }

    [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 14)]
    public Boolean IsVerbose { get {
        return this.isVerbose;
      }
    }

    [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 15)]
    public FSharpOption<string> LogFilePath { get {
        return this.logFilePath;
      }
    }

    [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 16)]
    public DateTime CreatedAt { get {
        return this.createdAt;
      }
    }
    /// <summary>
    /// Builds a printf format from the string that StringTable returns for this key and applies it
    /// to this record, so the output layout depends wholly on that stored format.
    /// </summary>
    public override String ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Renvato.CollectorConfigRecord, string>>(new PrintfFormat<FSharpFunc<Renvato.CollectorConfigRecord, string>, Unit, String, String, CollectorConfigRecord>(StringTable.Lookup(-1293266506))).Invoke(this);

    /// <summary>
    /// The null branch returns 0 when both sides are null and -1 otherwise. All real ordering is
    /// left to RecordComparers.
    /// </summary>
    public Int32 CompareTo(CollectorConfigRecord that) => (this == null) ? (that == null == true ? 0 : -1) : RecordComparers.CompareCollectorConfigRecords(this, that, null);

    /// <summary>
    /// Casts directly, so an argument of any other type throws InvalidCastException instead of
    /// returning a result.
    /// </summary>
    public Int32 CompareTo(Object obj) => CompareTo((CollectorConfigRecord)obj);

    /// <summary>
    /// Passes both the raw object and its cast to RecordComparers along with the caller's comparer.
    /// As with the overload above, a non-record argument throws on the cast.
    /// </summary>
    public Int32 CompareTo(Object obj, IComparer comp) => (this == null) ? ((CollectorConfigRecord)obj == null == true ? 0 : -1) : RecordComparers.CompareCollectorConfigRecords(comp, this, obj, (CollectorConfigRecord)obj, null);

    /// <summary>
    /// The hash comes entirely from RecordComparers using the supplied comparer. It must stay
    /// consistent with Equals: any field that Equals compares has to feed the hash too.
    /// </summary>
    public Int32 GetHashCode(IEqualityComparer comp) => (this == null) ? 0 : RecordComparers.GetCollectorConfigRecordHash(comp, this, null);

    /// <summary>
    /// Uses GenericEqualityComparer, the comparer F# structural equality uses, so a plain hash
    /// agrees with the typed Equals path.
    /// </summary>
    public sealed override Int32 GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

    /// <summary>
    /// A null argument gives false for a non-null record. Otherwise the result comes from
    /// RecordComparers with the caller's comparer.
    /// </summary>
    public Boolean EqualsWithComparer(CollectorConfigRecord that, IEqualityComparer comp) => (this == null) ? that == null == true : that != null && RecordComparers.EqualsCollectorConfigWithComparer(this, that, comp, null);

    /// <summary>
    /// The type pattern fails on null and on any other type, so both of those return false without
    /// reaching the comparer.
    /// </summary>
    public Boolean Equals(Object obj, IEqualityComparer comp) => obj is CollectorConfigRecord that ? EqualsWithComparer(that, comp) : false;

    /// <summary>
    /// Routes to the typed Equals below, not to the comparer-taking path.
    /// </summary>
    public sealed override Boolean Equals(Object obj) {
      return obj != null && obj is CollectorConfigRecord that ? Equals(that) : false;
    }
    /// <summary>
    /// Fields are checked in declaration order and stop at the first mismatch; for example,
    /// differing labels return false before any option or RecordComparers call.
    /// GenericEqualityERIntrinsic compares the options by content, so two absent prefixes are equal
    /// and two present ones match on their strings. RecordComparers decides the fields from
    /// retryCount on.
    /// </summary>
    public Boolean Equals(CollectorConfigRecord that) => (this == null) ? that == null == true : that != null && (Object.Equals(label, that.label) && (Object.Equals(sourcePath, that.sourcePath) && (isEnabled == that.isEnabled && (Object.Equals(outputPath, that.outputPath) && (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(outputPrefix, that.outputPrefix) && (Object.Equals(archivePath, that.archivePath) && (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(archiveSuffix, that.archiveSuffix) && RecordComparers.EqualsCollectorConfigRecords(this, that, null))))))));
  }
}
