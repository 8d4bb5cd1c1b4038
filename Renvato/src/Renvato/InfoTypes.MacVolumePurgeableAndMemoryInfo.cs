/*
 * Defines immutable value types for macOS update snapshots, per-volume purgeable byte counts and
 * memory information, with equality, ordering and hashing built on F# structural comparison
 * helpers. The three types with comparison logic compare their fields in a fixed order and stop at
 * the first difference. Their hashes mix the same fields, in reverse order, through one
 * shift-and-add step. The untyped and comparer-taking overloads cast or forward to the typed ones,
 * so results agree whichever interface a collection calls. Text output comes from an F# printf
 * format fetched from ResourceDecoder, and MemoryProfile simply holds profile values behind
 * read-only properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class InfoTypes
{
    public sealed partial class MacUpdateSnapshot : IEquatable<MacUpdateSnapshot>, IStructuralEquatable, IComparable<MacUpdateSnapshot>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Orders by LedgerEntries, then SearchState, then LastSuccess, then Collected, returning
        /// the first nonzero result; a null argument yields 1, so any instance sorts after null.
        /// </summary>
        public int CompareTo(MacUpdateSnapshot? obj)
        {
            if (obj is null)
                return 1;

            // The default F# generic comparer makes this overload agree with CompareTo(object,
            // IComparer) when that is called with LanguagePrimitives.GenericComparer.
            IComparer comparer = LanguagePrimitives.GenericComparer;
            int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, LedgerEntries, obj.LedgerEntries);
            if (result != 0)
                return result;

            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, SearchState, obj.SearchState);
            if (result != 0)
                return result;

            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, LastSuccess, obj.LastSuccess);
            if (result != 0)
                return result;

            // Collected is the last tie-breaker; DateTime.Compare looks only at ticks and ignores
            // Kind, so equal ticks with different kinds compare as equal.
            return DateTime.Compare(Collected, obj.Collected);
        }

        public int CompareTo(object? obj)
        {
            // The C# cast throws InvalidCastException for an argument of another type, while null
            // passes through and yields 1.
            return CompareTo((MacUpdateSnapshot?)obj);
        }

        /// <summary>
        /// Uses the same field order as the typed overload but passes the caller's comparer into
        /// each field comparison, so a custom comparer reaches nested values.
        /// </summary>
        public int CompareTo(object? obj, IComparer comp)
        {
            var other = (MacUpdateSnapshot?)obj;
            if (other is null)
                return 1;

            int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, LedgerEntries, other.LedgerEntries);
            if (result != 0)
                return result;

            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, SearchState, other.SearchState);
            if (result != 0)
                return result;

            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, LastSuccess, other.LastSuccess);
            if (result != 0)
                return result;

            return DateTime.Compare(Collected, other.Collected);
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            int hash = 0;
            // Each step adds the constant, the field hash and the previous hash mixed as (hash <<
            // 6) + (hash >> 2); starting from 0 with a field hash of 5, the first step gives
            // -1640531527 + 5 + 0 = -1640531522, which the next step shifts and mixes again.
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, Collected) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, LastSuccess) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, SearchState) + ((hash << 6) + (hash >> 2)));
            // Fields go in reverse comparison order; equal snapshots still hash alike because
            // every field is hashed with the same comparer.
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, LedgerEntries) + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        public override int GetHashCode()
        {
            // Passing GenericEqualityComparer keeps this hash consistent with Equals under the
            // default comparer.
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Short-circuits on the first unequal field, checking fields in the same order as
        /// CompareTo.
        /// </summary>
        public bool Equals(MacUpdateSnapshot? obj, IEqualityComparer comp)
        {
            if (obj is null)
                return false;

            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, LedgerEntries, obj.LedgerEntries)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, SearchState, obj.SearchState)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, LastSuccess, obj.LastSuccess)
                && DateTime.Equals(Collected, obj.Collected);
        }

        public bool Equals(object? obj, IEqualityComparer comp)
        {
            return obj is MacUpdateSnapshot other && Equals(other, comp);
        }

        public bool Equals(MacUpdateSnapshot? obj)
        {
            if (obj is null)
                return false;

            // The ER intrinsics use equivalence-relation semantics, so a NaN nested in a field
            // equals itself and Equals stays reflexive for dictionary and set lookups.
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(LedgerEntries, obj.LedgerEntries)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(SearchState, obj.SearchState)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(LastSuccess, obj.LastSuccess)
                && DateTime.Equals(Collected, obj.Collected);
        }

        public override bool Equals(object? obj)
        {
            // Any other type, including null, returns false rather than throwing.
            return obj is MacUpdateSnapshot other && Equals(other);
        }
    }

    /// Purgeable byte count reported for a single volume.
    /// `BsdName` is the disk identifier of the volume.
    [Serializable]
    public sealed class MacVolumePurgeable : IEquatable<MacVolumePurgeable>, IStructuralEquatable, IComparable<MacVolumePurgeable>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Holds the constructor's bsdName and is exposed read-only as BsdName.
        /// </summary>
        internal string VolumeName;
        internal long ByteCount;

        public MacVolumePurgeable(string bsdName, long purgeableBytes)
        {
            VolumeName = bsdName;
            ByteCount = purgeableBytes;
        }

        public string BsdName => VolumeName;

        public long PurgeableBytes => ByteCount;

        /// <summary>
        /// Builds a printf format from a string looked up in ResourceDecoder, turns it into a
        /// function of this type and applies it to this instance.
        /// </summary>
        public override string ToString()
        {
            var format = new PrintfFormat<FSharpFunc<MacVolumePurgeable, string>, Unit, string, string, MacVolumePurgeable>(ResourceDecoder.LookupString(-1293266506));
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MacVolumePurgeable, string>>(format).Invoke(this);
        }

        /// <summary>
        /// Orders by VolumeName with ordinal comparison, so culture never affects the result, then
        /// by ByteCount; "disk1s1" with 10 bytes sorts before "disk1s2" with 5 bytes because the
        /// names differ first.
        /// </summary>
        public int CompareTo(MacVolumePurgeable? obj)
        {
            if (obj is null)
                return 1;

            int result = string.CompareOrdinal(VolumeName, obj.VolumeName);
            if (result != 0)
                return result;

            return ByteCount.CompareTo(obj.ByteCount);
        }

        public int CompareTo(object? obj)
        {
            return CompareTo((MacVolumePurgeable?)obj);
        }

        /// <summary>
        /// The supplied comparer is ignored; both fields are a string and a long, so the typed
        /// overload already gives the order.
        /// </summary>
        public int CompareTo(object? obj, IComparer comp)
        {
            return CompareTo((MacVolumePurgeable?)obj);
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            int hash = 0;
            hash = -1640531527 + (ByteCount.GetHashCode() + ((hash << 6) + (hash >> 2)));
            // A null VolumeName contributes 0; string hashes vary between processes on .NET Core,
            // so this value must not be stored or compared across runs.
            hash = -1640531527 + ((VolumeName == null ? 0 : VolumeName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(MacVolumePurgeable? obj, IEqualityComparer comp)
        {
            // The comparer is ignored, matching CompareTo(object, IComparer), which likewise uses
            // the typed logic.
            return Equals(obj);
        }

        public bool Equals(object? obj, IEqualityComparer comp)
        {
            return obj is MacVolumePurgeable other && Equals(other, comp);
        }

        public bool Equals(MacVolumePurgeable? obj)
        {
            if (obj is null)
                return false;

            // string.Equals is ordinal and treats two null names as equal.
            return string.Equals(VolumeName, obj.VolumeName) && ByteCount == obj.ByteCount;
        }

        public override bool Equals(object? obj)
        {
            return obj is MacVolumePurgeable other && Equals(other);
        }
    }

    /// <summary>
    /// Pairs optional timing data with an optional list of SPD modules, each of which can be None
    /// independently of the other.
    /// </summary>
    [Serializable]
    public sealed class MemoryInfo : IEquatable<MemoryInfo>, IStructuralEquatable, IComparable<MemoryInfo>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// F# represents None as null, which the generic comparison, equality and hash helpers
        /// below handle.
        /// </summary>
        internal FSharpOption<MemoryTimings> TimingData;
        internal FSharpOption<FSharpList<SPDModule>> ModuleData;

        public MemoryInfo(FSharpOption<MemoryTimings> timings, FSharpOption<FSharpList<SPDModule>> modules)
        {
            TimingData = timings;
            ModuleData = modules;
        }

        public FSharpOption<MemoryTimings> Timings => TimingData;

        public FSharpOption<FSharpList<SPDModule>> Modules => ModuleData;

        public override string ToString()
        {
            var format = new PrintfFormat<FSharpFunc<MemoryInfo, string>, Unit, string, string, MemoryInfo>(ResourceDecoder.LookupString(-1293266506));
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MemoryInfo, string>>(format).Invoke(this);
        }

        /// <summary>
        /// Forwards with the default generic comparer, so typed and structural comparisons give the
        /// same order.
        /// </summary>
        public int CompareTo(MemoryInfo? obj)
        {
            return CompareTo(obj, LanguagePrimitives.GenericComparer);
        }

        public int CompareTo(object? obj)
        {
            return CompareTo((MemoryInfo?)obj);
        }

        public int CompareTo(object? obj, IComparer comp)
        {
            // The cast throws for an argument of another type; null yields 1.
            var other = (MemoryInfo?)obj;
            if (other is null)
                return 1;

            // F# generic comparison puts None before Some and compares two Some values by their
            // contents.
            int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, TimingData, other.TimingData);
            if (result != 0)
                return result;

            // Module lists compare element by element, so a list that is a prefix of a longer one
            // sorts first.
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, ModuleData, other.ModuleData);
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            int hash = 0;
            // ModuleData is mixed first, the reverse of comparison order, using the same
            // shift-and-add step as the other types.
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ModuleData) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, TimingData) + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(MemoryInfo? obj, IEqualityComparer comp)
        {
            if (obj is null)
                return false;

            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, TimingData, obj.TimingData)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ModuleData, obj.ModuleData);
        }

        public bool Equals(object? obj, IEqualityComparer comp)
        {
            return obj is MemoryInfo other && Equals(other, comp);
        }

        public bool Equals(MemoryInfo? obj)
        {
            if (obj is null)
                return false;

            // Both options must match; None equals only None, and Some values compare by content
            // with NaN treated as equal to itself.
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(TimingData, obj.TimingData)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(ModuleData, obj.ModuleData);
        }

        public override bool Equals(object? obj)
        {
            return obj is MemoryInfo other && Equals(other);
        }
    }

    [Serializable]
    public sealed partial class MemoryProfile : IEquatable<MemoryProfile>, IStructuralEquatable, IComparable<MemoryProfile>, IComparable, IStructuralComparable
    {
        internal MemoryProfileType profileType;
        internal int profileIndex;
        internal double frequency;
        internal double casLatency;
        internal FSharpOption<double> tRCD;
        internal FSharpOption<double> tRP;
        internal FSharpOption<double> tRAS;
        internal FSharpOption<double> tRC;
        internal FSharpOption<double> voltage;
        internal FSharpOption<int> revision;

        /// <summary>
        /// Stores every argument unchanged with no validation; absent timing values or voltage are
        /// passed as None rather than as a sentinel number.
        /// </summary>
        public MemoryProfile(
            MemoryProfileType profileType,
            int profileIndex,
            double frequency,
            double casLatency,
            FSharpOption<double> tRCD,
            FSharpOption<double> tRP,
            FSharpOption<double> tRAS,
            FSharpOption<double> tRC,
            FSharpOption<double> voltage,
            FSharpOption<int> revision)
        {
            this.profileType = profileType;
            this.profileIndex = profileIndex;
            this.frequency = frequency;
            this.casLatency = casLatency;
            this.tRCD = tRCD;
            this.tRP = tRP;
            this.tRAS = tRAS;
            this.tRC = tRC;
            this.voltage = voltage;
            this.revision = revision;
        }

        public MemoryProfileType ProfileType => profileType;

        public int ProfileIndex => profileIndex;

        public double Frequency => frequency;

        public double CasLatency => casLatency;

        public FSharpOption<double> TRCD => tRCD;

        public FSharpOption<double> TRP => tRP;

        public FSharpOption<double> TRAS => tRAS;

        public FSharpOption<double> TRC => tRC;

        public FSharpOption<double> Voltage => voltage;
    }
}
