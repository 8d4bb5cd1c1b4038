/*
 * Holds one immutable record of twenty values: an id, a date, a checksum, submission state, source
 * and app details, test and group results, system info, tags and several optional parts. The
 * constructor stores each argument in an internal field, and read-only properties expose them in
 * constructor order. Equality, ordering and hashing check id, date and checksum here first, then
 * hand the remaining fields to RecordComparers helpers. Because one comparison is split between
 * this class and those helpers, both must agree on which fields count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    /// <summary>
    /// Serializable plus the RecordType mapping let F# code and reflection treat this class as a
    /// record. Public members are read-only; only code in the same assembly can write the internal
    /// fields.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Result : IEquatable<Result>, IStructuralEquatable, IComparable<Result>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// The backing fields are hidden from the debugger, and the lowercase properties show the
        /// same values. In the FSharpOption fields, None is null at runtime, so a null there means
        /// "absent", not an error.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Guid IdValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal DateTime DateValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string ChecksumValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool SubmittedFlag;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> SubmissionErrorValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string SourceText;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<Notes> CustomNameValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string RenvatoAppName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int RenvatoVersionValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<TestMetadata> TestMetadataValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<FSharpList<InfoTypes.GpuPart>> GpuPartsValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<FSharpList<InfoTypes.StoragePart>> StoragePartsValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal TestTypes.GroupResults GroupResultsValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal TestTypes.SubResult[] TestResultsValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<FSharpList<AppTestTypes.SuiteResult>> ApplicationTestResultList;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal InfoTypes.SystemInfo SystemValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<FSharpMap<string, string>> TagsValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool ShouldCompareFlag;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<TestTypes.IteratedGroupResults> IteratedGroupValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<TestTypes.IteratedSubResult[]> IteratedTestValue;

        /// <summary>
        /// Keeps every public and non-public field and property of Result when the assembly is
        /// trimmed, so reflection over them still finds them.
        /// </summary>
        [DynamicDependency(
            DynamicallyAccessedMemberTypes.PublicFields |
            DynamicallyAccessedMemberTypes.NonPublicFields |
            DynamicallyAccessedMemberTypes.PublicProperties |
            DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Result))]
        public Result(Guid id, DateTime date, string checksum, bool isSubmitted, FSharpOption<string> submissionError, string source, FSharpOption<Notes> customName, string renvatoApp, int renvatoVersion, FSharpOption<TestMetadata> testMetadata, FSharpOption<FSharpList<InfoTypes.GpuPart>> gpuParts, FSharpOption<FSharpList<InfoTypes.StoragePart>> storageParts, TestTypes.GroupResults groupResults, TestTypes.SubResult[] testResults, FSharpOption<FSharpList<AppTestTypes.SuiteResult>> applicationTestResults, InfoTypes.SystemInfo system, FSharpOption<FSharpMap<string, string>> tags, bool shouldCompare, FSharpOption<TestTypes.IteratedGroupResults> iteratedGroupResults, FSharpOption<TestTypes.IteratedSubResult[]> iteratedTestResults)
        {
            // Arguments are stored exactly as given, with no checks, so null strings, null arrays
            // and None options pass straight through.
            IdValue = id;
            DateValue = date;
            ChecksumValue = checksum;
            SubmittedFlag = isSubmitted;
            SubmissionErrorValue = submissionError;
            SourceText = source;
            CustomNameValue = customName;
            RenvatoAppName = renvatoApp;
            RenvatoVersionValue = renvatoVersion;
            TestMetadataValue = testMetadata;
            GpuPartsValue = gpuParts;
            StoragePartsValue = storageParts;
            GroupResultsValue = groupResults;
            // Holds the caller's array itself rather than a copy, so later writes to that array
            // also show through testResults.
            TestResultsValue = testResults;
            ApplicationTestResultList = applicationTestResults;
            SystemValue = system;
            TagsValue = tags;
            ShouldCompareFlag = shouldCompare;
            IteratedGroupValue = iteratedGroupResults;
            IteratedTestValue = iteratedTestResults;
        }

        /// <summary>
        /// Field indexes 0 to 19 follow the constructor's parameter order, and F# reflection reads
        /// the record through this mapping. Reordering parameters or properties means renumbering
        /// these to match.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public Guid id => IdValue;

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public DateTime date => DateValue;

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public string checksum => ChecksumValue;

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public bool isSubmitted => SubmittedFlag;

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public FSharpOption<string> submissionError => SubmissionErrorValue;

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public string source => SourceText;

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public FSharpOption<Notes> customName => CustomNameValue;

        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public string renvatoApp => RenvatoAppName;

        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public int renvatoVersion => RenvatoVersionValue;

        [CompilationMapping(SourceConstructFlags.Field, 9)]
        public FSharpOption<TestMetadata> testMetadata => TestMetadataValue;

        [CompilationMapping(SourceConstructFlags.Field, 10)]
        public FSharpOption<FSharpList<InfoTypes.GpuPart>> gpuParts => GpuPartsValue;

        [CompilationMapping(SourceConstructFlags.Field, 11)]
        public FSharpOption<FSharpList<InfoTypes.StoragePart>> storageParts => StoragePartsValue;

        [CompilationMapping(SourceConstructFlags.Field, 12)]
        public TestTypes.GroupResults groupResults => GroupResultsValue;

        [CompilationMapping(SourceConstructFlags.Field, 13)]
        public TestTypes.SubResult[] testResults => TestResultsValue;

        [CompilationMapping(SourceConstructFlags.Field, 14)]
        public FSharpOption<FSharpList<AppTestTypes.SuiteResult>> applicationTestResults => ApplicationTestResultList;

        [CompilationMapping(SourceConstructFlags.Field, 15)]
        public InfoTypes.SystemInfo system => SystemValue;

        [CompilationMapping(SourceConstructFlags.Field, 16)]
        public FSharpOption<FSharpMap<string, string>> tags => TagsValue;

        [CompilationMapping(SourceConstructFlags.Field, 17)]
        public bool shouldCompare => ShouldCompareFlag;

        [CompilationMapping(SourceConstructFlags.Field, 18)]
        public FSharpOption<TestTypes.IteratedGroupResults> iteratedGroupResults => IteratedGroupValue;

        [CompilationMapping(SourceConstructFlags.Field, 19)]
        public FSharpOption<TestTypes.IteratedSubResult[]> iteratedTestResults => IteratedTestValue;

        /// <summary>
        /// Formats the record with a format string fetched from ResourceDecoder by a numeric key,
        /// then applies the resulting printf function to this instance.
        /// </summary>
        public override string ToString() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Result, string>, Unit, string, string, Result>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

        /// <summary>
        /// Orders records by id, then date, then checksum, and leaves any further tie-breaking to
        /// RecordComparers.CompareResults.
        /// </summary>
        public int CompareTo(Result obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // Ids go through the F# generic comparer, and any nonzero result decides the
                    // order at once.
                    int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, IdValue, obj.IdValue);
                    if (num < 0)
                        return num;
                    if (num > 0)
                        return num;
                    // Reached only on an id tie. DateTime.Compare looks at ticks alone, so two
                    // dates with equal ticks but different Kind count as equal.
                    int num1 = DateTime.Compare(DateValue, obj.DateValue);
                    if (num1 < 0)
                        return num1;
                    if (num1 > 0)
                        return num1;
                    // Checksums compare ordinally by character code, independent of culture, and
                    // null sorts before any string. A negative result returns at once. Zero or
                    // positive is passed to CompareResults with both records, and that helper
                    // decides the final value.
                    int ordinal = string.CompareOrdinal(ChecksumValue, obj.ChecksumValue);
                    if (ordinal < 0)
                        return ordinal;
                    return RecordComparers.CompareResults(this, obj, ordinal, null);
                }
                // A null argument sorts before any Result, so this returns 1.
                return 1;
            }
            // Branch for a null receiver: two nulls compare as 0, and a null sorts before a
            // non-null.
            if (obj != null)
                return -1;
            return 0;
        }

        /// <summary>
        /// The cast throws InvalidCastException for a non-Result. A null argument casts to null and
        /// yields 1 through the typed overload.
        /// </summary>
        public int CompareTo(object obj) => CompareTo((Result)obj);

        /// <summary>
        /// Uses the same ordering as the typed CompareTo, but the supplied comparer is used for the
        /// id and passed on to CompareResultsWith. The date and checksum steps ignore it.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            // The cast comes first, so a wrong argument type throws before any field is compared.
            Result obj1 = (Result)obj;
            if (this != null)
            {
                if ((Result)obj != null)
                {
                    int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, IdValue, obj1.IdValue);
                    if (num < 0)
                        return num;
                    if (num > 0)
                        return num;
                    int num1 = DateTime.Compare(DateValue, obj1.DateValue);
                    if (num1 < 0)
                        return num1;
                    if (num1 > 0)
                        return num1;
                    int ordinal = string.CompareOrdinal(ChecksumValue, obj1.ChecksumValue);
                    if (ordinal < 0)
                        return ordinal;
                    return RecordComparers.CompareResultsWith(comp, this, obj1, ordinal, null);
                }
                return 1;
            }
            if ((Result)obj != null)
                return -1;
            return 0;
        }

        /// <summary>
        /// All hashing is delegated to RecordComparers.HashResult with the given comparer. Records
        /// that Equals calls equal must hash alike, so any change to the fields used in equality
        /// has to be mirrored there.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp) => this != null ? RecordComparers.HashResult(comp, this, null) : 0;

        /// <summary>
        /// Uses the F# generic equality comparer, the same one Equals(Result, IEqualityComparer)
        /// gets by default, so hashing stays consistent with that equality.
        /// </summary>
        public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

        /// <summary>
        /// Short-circuits through the id (via comp), date, ordinal checksum and submitted flag,
        /// returning false at the first mismatch. Only when all four match does EqualsResultHead
        /// compare the remaining fields.
        /// </summary>
        public bool Equals(Result obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, IdValue, obj.IdValue))
                    {
                        // DateTime.Equals compares ticks only, so dates differing just in Kind are
                        // equal here, as in CompareTo.
                        if (DateTime.Equals(DateValue, obj.DateValue))
                        {
                            if (string.Equals(ChecksumValue, obj.ChecksumValue))
                            {
                                if (SubmittedFlag == obj.SubmittedFlag)
                                    return RecordComparers.EqualsResultHead(this, obj, comp, null);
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
            // For a null receiver, equality holds only when the argument is also null.
            return !(obj != null);
        }

        /// <summary>
        /// The type pattern returns false for null or a non-Result instead of throwing, unlike
        /// CompareTo(object).
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp) => obj is Result obj1 && Equals(obj1, comp);

        /// <summary>
        /// Checks the id with F# equivalence-relation equality, then hands every other field to
        /// RecordComparers.EqualsResult. Unlike the comparer overload, date, checksum and flag are
        /// not checked inline here.
        /// </summary>
        public bool Equals(Result obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(IdValue, obj.IdValue))
                        return RecordComparers.EqualsResult(this, obj, null);
                    return false;
                }
                return false;
            }
            return !(obj != null);
        }

        /// <summary>
        /// A null or non-Result argument gives false. Otherwise the typed Equals decides.
        /// </summary>
        public sealed override bool Equals(object obj) => obj is Result obj1 && Equals(obj1);
    }
}
