/*
 * Defines three serializable record-like types: a stress-test result row, a key/value tag and a
 * user name, each with value equality, ordering and hashing. GridStressRow holds test metrics plus
 * F# lists of device strings and GridTag items. Its ordering compares RowId and then
 * InsertedTimestamp ordinally, and only on a tie hands the remaining fields to RowComparers, which
 * also supplies its hashing and structural equality. GridTag and GridUser do comparison, equality
 * and hashing inline over their string fields. All three render text by applying an F# printf
 * format, fetched from StringTable, to the instance.
 */
#nullable disable
using System;
using System.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    [Serializable]
    public sealed class GridStressRow : IEquatable<GridStressRow>, IStructuralEquatable, IComparable<GridStressRow>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Backing fields are internal and not readonly, so code in the same assembly can change
        /// them after construction; doing so alters the hash and ordering of a row already placed
        /// in a set or map.
        /// </summary>
        internal string RowId;
        internal string InsertedTimestamp;
        internal bool OverallPassFlag;
        internal double TotalDuration;
        internal double PeakTemperature;
        internal double PeakPower;
        internal double PeakFrequency;
        internal double LowestFrequency;
        /// <summary>
        /// F# immutable list; an empty list is FSharpList&lt;string&gt;.Empty, not null.
        /// </summary>
        internal FSharpList<string> DeviceList;
        internal string CpuModel;
        internal string GpuModel;
        /// <summary>
        /// None when the option is absent; in F# option encoding None is represented as a null
        /// reference, so check with FSharpOption.get_IsSome rather than a null test on Value.
        /// </summary>
        internal FSharpOption<double> FailureElapsedSeconds;
        internal bool SubmittedFlag;
        internal FSharpOption<string> SubmissionErrorText;
        internal string SourceName;
        internal FSharpList<GridTag> TagList;

        /// <summary>
        /// Stores each argument as given, with no validation or copying; null strings are accepted
        /// and are handled by the null-tolerant comparisons below.
        /// </summary>
        public GridStressRow(string id, string insertedAt, bool overallPass, double duration,
            double maxTemp, double maxPower, double maxFreq, double minFreq,
            FSharpList<string> devices, string cpuName, string gpuName,
            FSharpOption<double> failureElapsed, bool isSubmitted,
            FSharpOption<string> submissionError, string source,
            FSharpList<GridTag> tags)
        {
            RowId = id;
            InsertedTimestamp = insertedAt;
            OverallPassFlag = overallPass;
            TotalDuration = duration;
            PeakTemperature = maxTemp;
            PeakPower = maxPower;
            PeakFrequency = maxFreq;
            LowestFrequency = minFreq;
            DeviceList = devices;
            CpuModel = cpuName;
            GpuModel = gpuName;
            FailureElapsedSeconds = failureElapsed;
            SubmittedFlag = isSubmitted;
            SubmissionErrorText = submissionError;
            SourceName = source;
            TagList = tags;
        }

        /// <summary>
        /// Lower-case read-only properties expose the internal fields under the constructor's
        /// parameter names.
        /// </summary>
        public string id => RowId;
        public string insertedAt => InsertedTimestamp;
        public bool overallPass => OverallPassFlag;
        public double duration => TotalDuration;
        public double maxTemp => PeakTemperature;
        public double maxPower => PeakPower;
        public double maxFreq => PeakFrequency;
        public double minFreq => LowestFrequency;
        public FSharpList<string> devices => DeviceList;
        public string cpuName => CpuModel;
        public string gpuName => GpuModel;
        public FSharpOption<double> failureElapsed => FailureElapsedSeconds;
        public bool isSubmitted => SubmittedFlag;
        public FSharpOption<string> submissionError => SubmissionErrorText;
        public string source => SourceName;
        public FSharpList<GridTag> tags => TagList;

        public override string ToString()
        {
            // Builds an F# printf format from a string looked up in StringTable by a numeric key
            // and applies it to this instance; GridTag and GridUser use the same key.
            var format = new PrintfFormat<FSharpFunc<GridStressRow, string>, Unit, string, string, GridStressRow>(StringTable.LookupString(-1293266506));
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GridStressRow, string>>(format).Invoke(this);
        }

        public int CompareTo(GridStressRow obj)
        {
            // A null argument ranks below any instance, so this returns 1.
            if (obj == null)
                return 1;
            // Ordinal comparison, not culture-aware: for example "B" (66) sorts before "a" (97).
            int result = string.CompareOrdinal(RowId, obj.RowId);
            if (result != 0)
                return result;
            result = string.CompareOrdinal(InsertedTimestamp, obj.InsertedTimestamp);
            if (result != 0)
                return result;
            // Reached only when both RowId and InsertedTimestamp are equal; the other fields
            // decide the order.
            return RowComparers.CompareStressRowScores(this, obj, null);
        }

        public int CompareTo(object obj)
        {
            // A non-null argument of another type throws InvalidCastException, while null casts to
            // null and yields 1.
            return CompareTo((GridStressRow)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            var other = (GridStressRow)obj;
            if (other == null)
                return 1;
            int result = string.CompareOrdinal(RowId, other.RowId);
            if (result != 0)
                return result;
            result = string.CompareOrdinal(InsertedTimestamp, other.InsertedTimestamp);
            if (result != 0)
                return result;
            // Same key order as CompareTo(GridStressRow), but the supplied comparer is passed on
            // for the remaining fields.
            return RowComparers.CompareStressRowScoresWith(comp, this, other, null);
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            // Hashing is left entirely to RowComparers with the given comparer.
            return RowComparers.HashStressRow(comp, this, null);
        }

        public override int GetHashCode()
        {
            // Routes the default hash through the generic equality comparer so it agrees with the
            // structural overload.
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(GridStressRow obj, IEqualityComparer comp)
        {
            return RowComparers.EqualsStressRowFields(this, obj, comp, null);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            // The type test makes null or any other type return false instead of throwing.
            return obj is GridStressRow other && Equals(other, comp);
        }

        public bool Equals(GridStressRow obj)
        {
            if (obj == null)
                return false;
            // Cheap checks come first; metrics are compared only when id, timestamp and pass flag
            // already match.
            return string.Equals(RowId, obj.RowId)
                && string.Equals(InsertedTimestamp, obj.InsertedTimestamp)
                && OverallPassFlag == obj.OverallPassFlag
                && RowComparers.EqualsStressRowMetrics(this, obj, null);
        }

        public override bool Equals(object obj)
        {
            return obj is GridStressRow other && Equals(other);
        }
    }

    /// <summary>
    /// A single key/value pair, ordered by key and then by value.
    /// </summary>
    [Serializable]
    public sealed class GridTag : IEquatable<GridTag>, IStructuralEquatable, IComparable<GridTag>, IComparable, IStructuralComparable
    {
        internal string TagKey;
        internal string TagValue;

        public GridTag(string key, string value)
        {
            TagKey = key;
            TagValue = value;
        }

        public string key => TagKey;
        public string value => TagValue;

        public override string ToString()
        {
            var format = new PrintfFormat<FSharpFunc<GridTag, string>, Unit, string, string, GridTag>(StringTable.LookupString(-1293266506));
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GridTag, string>>(format).Invoke(this);
        }

        public int CompareTo(GridTag obj)
        {
            if (obj == null)
                return 1;
            // Key decides first; for example ("a","z") sorts before ("b","a").
            int result = string.CompareOrdinal(TagKey, obj.TagKey);
            if (result != 0)
                return result;
            return string.CompareOrdinal(TagValue, obj.TagValue);
        }

        public int CompareTo(object obj)
        {
            return CompareTo((GridTag)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            // The supplied comparer is ignored; the same ordinal comparison applies.
            return CompareTo((GridTag)obj);
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            int hash = 0;
            // Folds each field into the running hash by adding a fixed constant, the field's hash
            // and the previous hash shifted left by 6 and right by 2; int arithmetic wraps on
            // overflow. TagValue is folded first, so swapping key and value usually changes the
            // result.
            hash = -1640531527 + ((TagValue == null ? 0 : TagValue.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((TagKey == null ? 0 : TagKey.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(GridTag obj, IEqualityComparer comp)
        {
            // The comparer is ignored; equality is always ordinal string equality of both fields.
            return Equals(obj);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            return obj is GridTag other && Equals(other, comp);
        }

        public bool Equals(GridTag obj)
        {
            if (obj == null)
                return false;
            // string.Equals treats two nulls as equal, so a tag with null key and value equals
            // another such tag.
            return string.Equals(TagKey, obj.TagKey) && string.Equals(TagValue, obj.TagValue);
        }

        public override bool Equals(object obj)
        {
            return obj is GridTag other && Equals(other);
        }
    }

    /// <summary>
    /// Wraps one user name; ordering, equality and hashing all depend on that string alone.
    /// </summary>
    [Serializable]
    public sealed class GridUser : IEquatable<GridUser>, IStructuralEquatable, IComparable<GridUser>, IComparable, IStructuralComparable
    {
        internal string UserName;

        public GridUser(string name)
        {
            UserName = name;
        }

        public string name => UserName;

        public override string ToString()
        {
            var format = new PrintfFormat<FSharpFunc<GridUser, string>, Unit, string, string, GridUser>(StringTable.LookupString(-1293266506));
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GridUser, string>>(format).Invoke(this);
        }

        public int CompareTo(GridUser obj)
        {
            if (obj == null)
                return 1;
            // Ordinal comparison, so names differing only in case are distinct and ordered by
            // character code.
            return string.CompareOrdinal(UserName, obj.UserName);
        }

        public int CompareTo(object obj)
        {
            return CompareTo((GridUser)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            // The comparer is ignored here as well.
            return CompareTo((GridUser)obj);
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            int hash = 0;
            // With one field the fold runs once from zero; a null name gives 0 + 0 + 0 plus the
            // constant, that is -1640531527.
            hash = -1640531527 + ((UserName == null ? 0 : UserName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(GridUser obj, IEqualityComparer comp)
        {
            // Same comparer-free equality as GridTag.
            return Equals(obj);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            return obj is GridUser other && Equals(other, comp);
        }

        public bool Equals(GridUser obj)
        {
            if (obj == null)
                return false;
            // Names are compared ordinally and case-sensitively; two null names are equal.
            return string.Equals(UserName, obj.UserName);
        }

        public override bool Equals(object obj)
        {
            return obj is GridUser other && Equals(other);
        }
    }
}
