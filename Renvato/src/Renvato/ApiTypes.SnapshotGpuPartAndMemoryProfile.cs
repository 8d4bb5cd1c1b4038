/*
 * Holds three immutable records whose equality, ordering and hashing are written out field by
 * field. Each public Equals, CompareTo or GetHashCode first checks the argument's type and null,
 * then compares a leading group of fields inline and hands the remaining work to a static helper
 * on ApiTypes, passing both records. Every operation has two paths: one uses F#'s default generic
 * comparers, and one uses an IComparer or IEqualityComparer supplied through IStructuralComparable
 * or IStructuralEquatable. Values are set once in a constructor and only read afterwards, so a
 * record's hash stays fixed for its lifetime.
 */
namespace Renvato;
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;
public static partial class ApiTypes
{
    public sealed partial class SnapshotDiagnostics : IEquatable<ApiTypes.SnapshotDiagnostics>, IComparable<ApiTypes.SnapshotDiagnostics>, IComparable, System.Collections.IStructuralEquatable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Entry point for IStructuralComparable, where the caller's comparer decides how the
        /// option fields compare. The hard cast throws InvalidCastException when obj is another
        /// type. A null obj survives the cast and then reaches the return 1 branch.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            var obj2 = (ApiTypes.SnapshotDiagnostics)obj;
            if (this is ApiTypes.SnapshotDiagnostics)
            {
                if (obj is ApiTypes.SnapshotDiagnostics)
                {
                    // Under F# generic comparison, None sorts before any Some. A record with no
                    // PerformancePlanValue therefore orders before one that has a value, and any
                    // nonzero result ends the comparison here.
                    int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.PerformancePlanValue, obj2.PerformancePlanValue);
                    if (num < 0)
                    {
                        return num;
                    }
                    if (num > 0)
                    {
                        return num;
                    }
                    // NpuDriverValue is the second sort key and is consulted only when the
                    // performance plans compare equal.
                    int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.NpuDriverValue, obj2.NpuDriverValue);
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    // Only a negative num2 returns early at this point. A zero or positive num2 is
                    // passed, with both records and the comparer, to
                    // CompareSecondGroupWithComparer, whose return value is the final result.
                    return ApiTypes.CompareSecondGroupWithComparer(comp, this, obj2, num2, null);
                }
                else
                {
                    // A non-null record always orders after null.
                    return 1;
                }
            }
            else
            {
                if (obj is ApiTypes.SnapshotDiagnostics)
                {
                    return -1;
                }
                return 0;
            }
        }
        /// <summary>
        /// Hashing is left entirely to GetDiagnosticsHashCode with the caller's comparer. It must
        /// stay consistent with Equals(obj, comp) under that same comparer, or hashed collections
        /// built with it will misbehave.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this is ApiTypes.SnapshotDiagnostics)
            {
                return ApiTypes.GetDiagnosticsHashCode(comp, this, null);
            }
            return 0;
        }
        /// <summary>
        /// Routes through F#'s GenericEqualityComparer, so the parameterless hash equals the
        /// structural hash taken with that comparer. Dictionary and HashSet rely on this hash.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// Checks PerformancePlanValue, NpuDriverValue, FileSystemValue and BiosValue in that
        /// order, and the first mismatch returns false. EqualsDiagnosticsPartOne settles equality
        /// only when all four match.
        /// </summary>
        public bool Equals(ApiTypes.SnapshotDiagnostics obj, IEqualityComparer comp)
        {
            if (this is ApiTypes.SnapshotDiagnostics)
            {
                if (obj is ApiTypes.SnapshotDiagnostics)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.PerformancePlanValue, obj.PerformancePlanValue))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.NpuDriverValue, obj.NpuDriverValue))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.FileSystemValue, obj.FileSystemValue))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.BiosValue, obj.BiosValue))
                                {
                                    return ApiTypes.EqualsDiagnosticsPartOne(this, obj, comp, null);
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
            return !(obj is ApiTypes.SnapshotDiagnostics);
        }
        /// <summary>
        /// The as-cast yields null for both null and foreign types, so those cases return false
        /// instead of throwing, unlike CompareTo(object, IComparer).
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            var obj2 = obj as ApiTypes.SnapshotDiagnostics;
            if (obj2 is not null)
            {
                return this.Equals(obj2, comp);
            }
            return false;
        }
        /// <summary>
        /// Default equality path, used by IEquatable and by Equals(object).
        /// </summary>
        public bool Equals(ApiTypes.SnapshotDiagnostics obj)
        {
            if (this is ApiTypes.SnapshotDiagnostics)
            {
                if (obj is ApiTypes.SnapshotDiagnostics)
                {
                    // The ER form of generic equality compares the options without a caller
                    // comparer. Only this first field is checked inline; EqualsDiagnosticsHead
                    // decides the rest.
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.PerformancePlanValue, obj.PerformancePlanValue))
                    {
                        return ApiTypes.EqualsDiagnosticsHead(this, obj, null);
                    }
                    return false;
                }
                return false;
            }
            return !(obj is ApiTypes.SnapshotDiagnostics);
        }
        /// <summary>
        /// Sealed override: any object that is not a SnapshotDiagnostics, including null, is
        /// unequal.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            var obj2 = obj as ApiTypes.SnapshotDiagnostics;
            if (obj2 is not null)
            {
                return this.Equals(obj2);
            }
            return false;
        }
    }
    /// <summary>
    /// Describes one graphics adapter with thirteen values: a name, four ints and eight
    /// FSharpOption values, where None means no value is present.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class SnapshotGpuPart : IEquatable<ApiTypes.SnapshotGpuPart>, IComparable<ApiTypes.SnapshotGpuPart>, IComparable, System.Collections.IStructuralEquatable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Backing fields are internal and hidden from debugger views. Equality code reads them
        /// straight off the other record rather than through its properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string partName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int partMemorySize;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int partCount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int partDeviceId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int partVendorId;
        /// <summary>
        /// The optional values are F# options. Comparison and equality treat None as a value in its
        /// own right, and None orders before any Some.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> partDriver;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> partPciBusId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> partPcieGen;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> partPcieLanes;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<bool> partIsIntegrated;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<bool> partIsUnifiedMemory;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> partMetalFamily;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> partMetalVersion;
        /// <summary>
        /// DynamicDependency keeps this type's fields and properties from being trimmed away,
        /// because reflection-based code may still reach them.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ApiTypes.SnapshotGpuPart))]
        public SnapshotGpuPart(string @name, int @memorySize, int @count, int @deviceId, int @vendorId, FSharpOption<string> @driver, FSharpOption<string> @pciBusId, FSharpOption<int> @pcieGen, FSharpOption<int> @pcieLanes, FSharpOption<bool> @isIntegrated, FSharpOption<bool> @isUnifiedMemory, FSharpOption<string> @metalFamily, FSharpOption<string> @metalVersion)
        {
            // Arguments are stored exactly as passed, with no checks. A null name or None options
            // are accepted and carried into equality, hashing and ordering.
            this.partName = @name;
            this.partMemorySize = @memorySize;
            this.partCount = @count;
            this.partDeviceId = @deviceId;
            this.partVendorId = @vendorId;
            this.partDriver = @driver;
            this.partPciBusId = @pciBusId;
            this.partPcieGen = @pcieGen;
            this.partPcieLanes = @pcieLanes;
            this.partIsIntegrated = @isIntegrated;
            this.partIsUnifiedMemory = @isUnifiedMemory;
            this.partMetalFamily = @metalFamily;
            this.partMetalVersion = @metalVersion;
        }
        /// <summary>
        /// The CompilationMapping index gives each property's position in the record, from 0 to 12,
        /// in the same order as the constructor parameters.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string name
        {
            get
            {
                return this.partName;
            }
        }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public int memorySize
        {
            get
            {
                return this.partMemorySize;
            }
        }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public int count
        {
            get
            {
                return this.partCount;
            }
        }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public int deviceId
        {
            get
            {
                return this.partDeviceId;
            }
        }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public int vendorId
        {
            get
            {
                return this.partVendorId;
            }
        }
        /// <summary>
        /// driver, pciBusId, metalFamily and metalVersion are optional strings, and they keep None
        /// distinct from an empty string.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public FSharpOption<string> driver
        {
            get
            {
                return this.partDriver;
            }
        }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public FSharpOption<string> pciBusId
        {
            get
            {
                return this.partPciBusId;
            }
        }
        /// <summary>
        /// pcieGen and pcieLanes are optional ints, so a missing value never collapses to zero.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public FSharpOption<int> pcieGen
        {
            get
            {
                return this.partPcieGen;
            }
        }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public FSharpOption<int> pcieLanes
        {
            get
            {
                return this.partPcieLanes;
            }
        }
        /// <summary>
        /// isIntegrated and isUnifiedMemory are optional bools, which gives three states: None,
        /// Some true and Some false.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 9)]
        public FSharpOption<bool> isIntegrated
        {
            get
            {
                return this.partIsIntegrated;
            }
        }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 10)]
        public FSharpOption<bool> isUnifiedMemory
        {
            get
            {
                return this.partIsUnifiedMemory;
            }
        }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 11)]
        public FSharpOption<string> metalFamily
        {
            get
            {
                return this.partMetalFamily;
            }
        }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 12)]
        public FSharpOption<string> metalVersion
        {
            get
            {
                return this.partMetalVersion;
            }
        }
        /// <summary>
        /// Builds an F# printf format from the text held in StringTable under this key, applies it
        /// to this record and returns the result. SnapshotMemoryProfile.ToString uses the same key.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ApiTypes.SnapshotGpuPart, string>>(new PrintfFormat<FSharpFunc<ApiTypes.SnapshotGpuPart, string>, Unit, string, string, ApiTypes.SnapshotGpuPart>(StringTable.LookupString(-1293266506))).Invoke(this);
        }
        /// <summary>
        /// Default ordering: once both sides are known to be records, every field comparison
        /// happens inside CompareGpuPart2. A null argument returns 1, so null sorts first.
        /// </summary>
        public int CompareTo(ApiTypes.SnapshotGpuPart obj)
        {
            if (this is ApiTypes.SnapshotGpuPart)
            {
                if (obj is ApiTypes.SnapshotGpuPart)
                {
                    return ApiTypes.CompareGpuPart2(this, obj, null);
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                return obj is not ApiTypes.SnapshotGpuPart ? 0 : -1;
            }
        }
        /// <summary>
        /// The hard cast throws InvalidCastException for other types, while null passes through to
        /// the typed overload.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.CompareTo((ApiTypes.SnapshotGpuPart)obj);
        }
        /// <summary>
        /// Comparer-driven ordering for IStructuralComparable. It has the same null and type
        /// handling as the typed overload, and CompareGpuPartWithComparer receives the caller's
        /// comparer.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            var obj2 = (ApiTypes.SnapshotGpuPart)obj;
            if (this is ApiTypes.SnapshotGpuPart)
            {
                if (obj is ApiTypes.SnapshotGpuPart)
                {
                    return ApiTypes.CompareGpuPartWithComparer(comp, this, obj2, null);
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if (obj is ApiTypes.SnapshotGpuPart)
                {
                    return -1;
                }
                return 0;
            }
        }
        /// <summary>
        /// The hash comes wholly from GetGpuPartHashCode with the given comparer.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this is ApiTypes.SnapshotGpuPart)
            {
                return ApiTypes.GetGpuPartHashCode(comp, this, null);
            }
            return 0;
        }
        /// <summary>
        /// Matches the structural hash taken with GenericEqualityComparer, so both hashing routes
        /// agree for default use.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// Compares name, memorySize, count, deviceId and vendorId inline before calling
        /// GpuPartEqualsWithComparer for the remaining values.
        /// </summary>
        public bool Equals(ApiTypes.SnapshotGpuPart obj, IEqualityComparer comp)
        {
            if (this is ApiTypes.SnapshotGpuPart)
            {
                if (obj is ApiTypes.SnapshotGpuPart)
                {
                    // string.Equals(string, string) is ordinal and accepts nulls. Two null names
                    // count as equal, and "GPU" and "gpu" count as different.
                    if (string.Equals(this.partName, obj.partName))
                    {
                        if (this.partMemorySize == obj.partMemorySize)
                        {
                            if (this.partCount == obj.partCount)
                            {
                                if (this.partDeviceId == obj.partDeviceId)
                                {
                                    if (this.partVendorId == obj.partVendorId)
                                    {
                                        // Reached only when all five leading values match. From
                                        // here the caller's comparer takes part in the result.
                                        return ApiTypes.GpuPartEqualsWithComparer(this, obj, comp, null);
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
            return !(obj is ApiTypes.SnapshotGpuPart);
        }
        /// <summary>
        /// A null or foreign obj returns false instead of throwing.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            var obj2 = obj as ApiTypes.SnapshotGpuPart;
            if (obj2 is not null)
            {
                return this.Equals(obj2, comp);
            }
            return false;
        }
        /// <summary>
        /// The default path checks only name, memorySize and count inline, then passes the records
        /// to GpuPartEquals without a comparer.
        /// </summary>
        public bool Equals(ApiTypes.SnapshotGpuPart obj)
        {
            if (this is ApiTypes.SnapshotGpuPart)
            {
                if (obj is ApiTypes.SnapshotGpuPart)
                {
                    if (string.Equals(this.partName, obj.partName))
                    {
                        if (this.partMemorySize == obj.partMemorySize)
                        {
                            if (this.partCount == obj.partCount)
                            {
                                return ApiTypes.GpuPartEquals(this, obj, null);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return !(obj is ApiTypes.SnapshotGpuPart);
        }
        /// <summary>
        /// Sealed override that funnels into the typed Equals, so List.Contains and similar callers
        /// use the default path.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            var obj2 = obj as ApiTypes.SnapshotGpuPart;
            if (obj2 is not null)
            {
                return this.Equals(obj2);
            }
            return false;
        }
    }
    /// <summary>
    /// Describes one memory timing profile with a label, an index, two required doubles and six
    /// optional doubles.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class SnapshotMemoryProfile : IEquatable<ApiTypes.SnapshotMemoryProfile>, IComparable<ApiTypes.SnapshotMemoryProfile>, IComparable, System.Collections.IStructuralEquatable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Internal backing fields hidden from the debugger. Equality and ordering read them
        /// directly from both records.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string profileLabel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int profileNumber;
        /// <summary>
        /// clockFrequency2 and casCycles are plain doubles, so they always hold a number. The
        /// optional timings below can be None.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double clockFrequency2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double casCycles;
        /// <summary>
        /// These timing, voltage and revision values are FSharpOption&lt;double&gt;, where None
        /// orders before any Some.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> trcdTiming;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> trpTiming;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> trasTiming;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> trcTiming;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> voltageLevel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> revisionLevel;
        /// <summary>
        /// DynamicDependency keeps the fields and properties of this type from being trimmed.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ApiTypes.SnapshotMemoryProfile))]
        public SnapshotMemoryProfile(string @profileType, int @profileIndex, double @frequency, double @casLatency, FSharpOption<double> @tRCD, FSharpOption<double> @tRP, FSharpOption<double> @tRAS, FSharpOption<double> @tRC, FSharpOption<double> @voltage, FSharpOption<double> @revision)
        {
            // Parameter names differ from field names, for example frequency is stored in
            // clockFrequency2. Each value is stored exactly as given, without validation.
            this.profileLabel = @profileType;
            this.profileNumber = @profileIndex;
            this.clockFrequency2 = @frequency;
            this.casCycles = @casLatency;
            this.trcdTiming = @tRCD;
            this.trpTiming = @tRP;
            this.trasTiming = @tRAS;
            this.trcTiming = @tRC;
            this.voltageLevel = @voltage;
            this.revisionLevel = @revision;
        }
        /// <summary>
        /// CompilationMapping indexes 0 to 9 give each property's position in the record, matching
        /// constructor order.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string profileType
        {
            get
            {
                return this.profileLabel;
            }
        }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public int profileIndex
        {
            get
            {
                return this.profileNumber;
            }
        }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public double frequency
        {
            get
            {
                return this.clockFrequency2;
            }
        }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public double casLatency
        {
            get
            {
                return this.casCycles;
            }
        }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public FSharpOption<double> tRCD
        {
            get
            {
                return this.trcdTiming;
            }
        }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public FSharpOption<double> tRP
        {
            get
            {
                return this.trpTiming;
            }
        }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public FSharpOption<double> tRAS
        {
            get
            {
                return this.trasTiming;
            }
        }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public FSharpOption<double> tRC
        {
            get
            {
                return this.trcTiming;
            }
        }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public FSharpOption<double> voltage
        {
            get
            {
                return this.voltageLevel;
            }
        }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 9)]
        public FSharpOption<double> revision
        {
            get
            {
                return this.revisionLevel;
            }
        }
        /// <summary>
        /// Formats with the same StringTable entry that SnapshotGpuPart.ToString uses, applied to
        /// this record.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ApiTypes.SnapshotMemoryProfile, string>>(new PrintfFormat<FSharpFunc<ApiTypes.SnapshotMemoryProfile, string>, Unit, string, string, ApiTypes.SnapshotMemoryProfile>(StringTable.LookupString(-1293266506))).Invoke(this);
        }
        /// <summary>
        /// Orders by profileType, then profileIndex, and only then by the remaining fields through
        /// CompareSnapshotMemoryProfilesPrimary.
        /// </summary>
        public int CompareTo(ApiTypes.SnapshotMemoryProfile obj)
        {
            if (this is ApiTypes.SnapshotMemoryProfile)
            {
                if (obj is ApiTypes.SnapshotMemoryProfile)
                {
                    var genericComparer = LanguagePrimitives.GenericComparer;
                    // Ordinal comparison by character code, with a null label ordering before any
                    // non-null label. The result may be any negative or positive number, not only
                    // -1 or 1, so callers must test its sign.
                    int num = string.CompareOrdinal(this.profileLabel, obj.profileLabel);
                    if (num < 0)
                    {
                        return num;
                    }
                    if (num > 0)
                    {
                        return num;
                    }
                    var genericComparer2 = LanguagePrimitives.GenericComparer;
                    // Maps the index comparison explicitly to -1, 0 or 1. For example, 2 against 5
                    // gives -1, with none of the overflow that subtracting int values near
                    // int.MinValue could cause.
                    int num2 = this.profileNumber < obj.profileNumber ? -1 : ((this.profileNumber == obj.profileNumber) ? 0 : 1);
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    if (num2 > 0)
                    {
                        return num2;
                    }
                    // Reached only when the label and index both tie. The helper's result is
                    // returned unchanged.
                    return ApiTypes.CompareSnapshotMemoryProfilesPrimary(this, obj, null);
                }
                else
                {
                    // Any record orders after null.
                    return 1;
                }
            }
            else
            {
                return obj is not ApiTypes.SnapshotMemoryProfile ? 0 : -1;
            }
        }
        /// <summary>
        /// Throws InvalidCastException for a non-record argument. Null is passed on and compares as
        /// less than this record.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.CompareTo((ApiTypes.SnapshotMemoryProfile)obj);
        }
        /// <summary>
        /// Uses the same two inline keys as the typed CompareTo, then CompareMemoryProfiles with
        /// the caller's comparer for the rest.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            var obj2 = (ApiTypes.SnapshotMemoryProfile)obj;
            if (this is ApiTypes.SnapshotMemoryProfile)
            {
                if (obj is ApiTypes.SnapshotMemoryProfile)
                {
                    // The label compares ordinally even on this path, so the supplied comparer
                    // never affects it.
                    int num = string.CompareOrdinal(this.profileLabel, obj2.profileLabel);
                    if (num < 0)
                    {
                        return num;
                    }
                    if (num > 0)
                    {
                        return num;
                    }
                    // The index tie-break is the same -1, 0 or 1 mapping as in the typed overload.
                    int num2 = this.profileNumber < obj2.profileNumber ? -1 : ((this.profileNumber == obj2.profileNumber) ? 0 : 1);
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    if (num2 > 0)
                    {
                        return num2;
                    }
                    // Both the label and the index tied. The caller's comparer now decides through
                    // CompareMemoryProfiles.
                    return ApiTypes.CompareMemoryProfiles(comp, this, obj2, null);
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if (obj is ApiTypes.SnapshotMemoryProfile)
                {
                    return -1;
                }
                return 0;
            }
        }
        /// <summary>
        /// The hash comes wholly from GetMemoryProfileHashCode with the supplied comparer.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this is ApiTypes.SnapshotMemoryProfile)
            {
                return ApiTypes.GetMemoryProfileHashCode(comp, this, null);
            }
            return 0;
        }
        /// <summary>
        /// Uses GenericEqualityComparer so the default hash and the structural hash agree.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// Only profileType is checked inline on this path. MemoryProfilesEqual receives comp and
        /// decides everything else.
        /// </summary>
        public bool Equals(ApiTypes.SnapshotMemoryProfile obj, IEqualityComparer comp)
        {
            if (this is ApiTypes.SnapshotMemoryProfile)
            {
                if (obj is ApiTypes.SnapshotMemoryProfile)
                {
                    // Ordinal, null-accepting string equality, so two null labels match.
                    if (string.Equals(this.profileLabel, obj.profileLabel))
                    {
                        return ApiTypes.MemoryProfilesEqual(this, obj, comp, null);
                    }
                    return false;
                }
                return false;
            }
            return !(obj is ApiTypes.SnapshotMemoryProfile);
        }
        /// <summary>
        /// A null or foreign obj yields false instead of an exception.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            var obj2 = obj as ApiTypes.SnapshotMemoryProfile;
            if (obj2 is not null)
            {
                return this.Equals(obj2, comp);
            }
            return false;
        }
        /// <summary>
        /// The default path checks profileType and profileIndex inline, then hands the records to
        /// MemoryProfilesEqualNanAsEqual without a comparer.
        /// </summary>
        public bool Equals(ApiTypes.SnapshotMemoryProfile obj)
        {
            if (this is ApiTypes.SnapshotMemoryProfile)
            {
                if (obj is ApiTypes.SnapshotMemoryProfile)
                {
                    if (string.Equals(this.profileLabel, obj.profileLabel))
                    {
                        // Index equality is an exact int match, so profile 1 and profile 2 are
                        // unequal even when every other value matches.
                        if (this.profileNumber == obj.profileNumber)
                        {
                            return ApiTypes.MemoryProfilesEqualNanAsEqual(this, obj, null);
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return !(obj is ApiTypes.SnapshotMemoryProfile);
        }
        /// <summary>
        /// Sealed override that routes every object through the typed Equals, with null and other
        /// types giving false.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            var obj2 = obj as ApiTypes.SnapshotMemoryProfile;
            if (obj2 is not null)
            {
                return this.Equals(obj2);
            }
            return false;
        }
    }
}
