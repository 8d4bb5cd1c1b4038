/*
 * Defines two immutable record types nested in ValidateCommand and a holder for function-valued
 * dependencies. ValidationConfig stores ten values that are fixed at construction. Its hashing and
 * its two equality paths visit the same fields, so configs that compare equal also hash alike.
 * ValidationBaselineCell stores two strings and a string list, and adds a total ordering that
 * compares the first string, then the second, then the list. ValidationDependencies holds curried
 * F# functions, most of which take an account result first, so callers can reach accounts, API
 * calls, local history and test invocations through fields that can be replaced.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Newtonsoft.Json.Linq;

namespace Renvato;

/// <summary>
///     Runs validation test invocations and publishes results.
/// </summary>
public static partial class ValidateCommand
{
    /// <summary>
    /// Only getters are exposed, so a config never changes after construction.
    /// Equals(ValidationConfig) compares nested values with their own Equals, while EqualsUsing
    /// passes a supplied comparer down to them; both check fields in constructor order and stop at
    /// the first difference.
    /// </summary>
    [System.Serializable]
    public sealed class ValidationConfig : System.IEquatable<ValidationConfig>, System.Collections.IStructuralEquatable
    {
        /// <summary>
        /// Every backing field is hidden from the debugger, so a watch window shows each value
        /// once, through its public property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal ValidateCommand.ValidationMode mode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string suite;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string scenario;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal ValidateCommand.BaselinePolicy policy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal ValidateCommand.BaselineMatrix matrix;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal ValidateCommand.PostBaselinePolicy postPolicy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal ValidateCommand.LocalHistoryRequirement localHistory;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal ValidateCommand.RuntimeCorrelation correlation;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool strict;

        /// <summary>
        /// An F# map is immutable and ordered by key, and equality and hashing below compare its
        /// entries, not its reference.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpMap<string, string> options;

        /// <summary>
        /// When trimming keeps this constructor, this attribute also keeps every field and property
        /// of the type, so reflection-based printing and structural comparison still find them.
        /// </summary>
        [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ValidationConfig))]
        public ValidationConfig(ValidateCommand.ValidationMode mode, string suite, string scenario, ValidateCommand.BaselinePolicy policy, ValidateCommand.BaselineMatrix matrix, ValidateCommand.PostBaselinePolicy postPolicy, ValidateCommand.LocalHistoryRequirement localHistory, ValidateCommand.RuntimeCorrelation correlation, bool strict, FSharpMap<string, string> options)
        {
            // Arguments are stored as given with no null checks; null suite or scenario strings
            // are handled later by hashing (as 0) and by string.Equals.
            this.mode = mode;
            this.suite = suite;
            this.scenario = scenario;
            this.policy = policy;
            this.matrix = matrix;
            this.postPolicy = postPolicy;
            this.localHistory = localHistory;
            this.correlation = correlation;
            this.strict = strict;
            this.options = options;
        }

        /// <summary>
        /// Marks the property as record field 0 for F# reflection; indexes 0 to 9 follow
        /// constructor order and must stay in step with it.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public ValidateCommand.ValidationMode Mode
        {
            [DebuggerNonUserCode]
            get
            {
                return mode;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string Suite
        {
            [DebuggerNonUserCode]
            get
            {
                return suite;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public string Scenario
        {
            [DebuggerNonUserCode]
            get
            {
                return scenario;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public ValidateCommand.BaselinePolicy Policy
        {
            [DebuggerNonUserCode]
            get
            {
                return policy;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public ValidateCommand.BaselineMatrix Matrix
        {
            [DebuggerNonUserCode]
            get
            {
                return matrix;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public ValidateCommand.PostBaselinePolicy PostPolicy
        {
            [DebuggerNonUserCode]
            get
            {
                return postPolicy;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public ValidateCommand.LocalHistoryRequirement LocalHistory
        {
            [DebuggerNonUserCode]
            get
            {
                return localHistory;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public ValidateCommand.RuntimeCorrelation Correlation
        {
            [DebuggerNonUserCode]
            get
            {
                return correlation;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public bool Strict
        {
            [DebuggerNonUserCode]
            get
            {
                return strict;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 9)]
        public FSharpMap<string, string> Options
        {
            [DebuggerNonUserCode]
            get
            {
                return options;
            }
        }

        public override string ToString()
        {
            // Formats the whole record through an F# printf format fetched from StringTable by a
            // fixed key, so the text depends entirely on that stored format.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ValidationConfig, string>>(new PrintfFormat<FSharpFunc<ValidationConfig, string>, Unit, string, string>(StringTable.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Folds each field into a running int as hash = C + (fieldHash + (hash &lt;&lt; 6) + (hash
        /// &gt;&gt; 2)), with C the same fixed constant at every step. Because each step shifts the
        /// previous value, field order changes the result.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comparer)
        {
            if (this != null)
            {
                int hash = 0;
                // With hash starting at 0 both shifts give 0, so this first step yields C plus the
                // map's hash. In later steps a prior value of 8 contributes (8 << 6) + (8 >> 2) =
                // 512 + 2 = 514. Overflow wraps silently in the default unchecked context.
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpMap<string, string>>(comparer, options) + ((hash << 6) + (hash >> 2)));
                // The flag contributes 1 when set and 0 otherwise.
                hash = -1640531527 + ((strict ? 1 : 0) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (correlation.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (localHistory.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (postPolicy.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (matrix.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (policy.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
                string text;
                // Strings use string.GetHashCode and ignore the comparer, which matches the
                // ordinal string.Equals used in equality; a null string contributes 0. On .NET
                // Core string hashes differ between processes, so the result must not be stored.
                int scenarioSeed = -1640531527;
                text = scenario;
                int scenarioHash;
                if (text == null)
                {
                    scenarioHash = 0;
                }
                else
                {
                    scenarioHash = text.GetHashCode();
                }

                hash = scenarioSeed + (scenarioHash + ((hash << 6) + (hash >> 2)));
                int suiteSeed = -1640531527;
                text = suite;
                int suiteHash;
                if (text == null)
                {
                    suiteHash = 0;
                }
                else
                {
                    suiteHash = text.GetHashCode();
                }

                hash = suiteSeed + (suiteHash + ((hash << 6) + (hash >> 2)));
                // Fields are folded in reverse constructor order, from options back to mode.
                hash = -1640531527 + (mode.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            return 0;
        }

        /// <summary>
        /// Uses F#'s generic equality comparer for the nested values, so the result agrees with
        /// Equals(object).
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Strings are compared ordinally with string.Equals whatever comparer is passed in; only
        /// the nested values and the map receive the comparer. A null other gives false.
        /// </summary>
        public bool EqualsUsing(ValidationConfig other, System.Collections.IEqualityComparer comparer)
        {
            if (this != null)
            {
                if (other != null)
                {
                    ValidateCommand.ValidationMode ownMode;
                    ValidateCommand.ValidationMode otherMode;
                    ownMode = mode;
                    otherMode = other.mode;
                    if (ownMode.EqualsWithComparer(otherMode, comparer))
                    {
                        // Static string.Equals is ordinal and case-sensitive; two nulls are equal
                        // and one null is not.
                        if (string.Equals(suite, other.suite))
                        {
                            if (string.Equals(scenario, other.scenario))
                            {
                                ValidateCommand.BaselinePolicy ownPolicy;
                                ValidateCommand.BaselinePolicy otherPolicy;
                                ownPolicy = policy;
                                otherPolicy = other.policy;
                                if (ownPolicy.IsEqualTo(otherPolicy, comparer))
                                {
                                    ValidateCommand.BaselineMatrix ownMatrix;
                                    ValidateCommand.BaselineMatrix otherMatrix;
                                    ownMatrix = matrix;
                                    otherMatrix = other.matrix;
                                    if (ownMatrix.IsEqualTo(otherMatrix, comparer))
                                    {
                                        ValidateCommand.PostBaselinePolicy ownPostPolicy;
                                        ValidateCommand.PostBaselinePolicy otherPostPolicy;
                                        ownPostPolicy = postPolicy;
                                        otherPostPolicy = other.postPolicy;
                                        if (ownPostPolicy.IsEquivalentTo(otherPostPolicy, comparer))
                                        {
                                            ValidateCommand.LocalHistoryRequirement ownHistory;
                                            ValidateCommand.LocalHistoryRequirement otherHistory;
                                            ownHistory = localHistory;
                                            otherHistory = other.localHistory;
                                            if (ownHistory.EqualsWithComparer(otherHistory, comparer))
                                            {
                                                ValidateCommand.RuntimeCorrelation ownCorrelation;
                                                ValidateCommand.RuntimeCorrelation otherCorrelation;
                                                ownCorrelation = correlation;
                                                otherCorrelation = other.correlation;
                                                if (ownCorrelation.IsEquivalentTo(otherCorrelation, comparer))
                                                {
                                                    if (strict == other.strict)
                                                    {
                                                        // Reached only when every earlier field matched; the
                                                        // maps are equal when they hold the same keys with
                                                        // equal values under the comparer.
                                                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpMap<string, string>>(comparer, options, other.options);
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

                        return false;
                    }

                    return false;
                }

                return false;
            }

            return !(other != null);
        }

        /// <summary>
        /// A null or differently typed obj returns false without reaching EqualsUsing.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comparer)
        {
            if (obj is ValidationConfig other)
            {
                return EqualsUsing(other, comparer);
            }

            return false;
        }

        /// <summary>
        /// Follows the same field order as EqualsUsing but calls each nested value's own Equals
        /// instead of taking a comparer.
        /// </summary>
        public bool Equals(ValidationConfig other)
        {
            if (this != null)
            {
                if (other != null)
                {
                    if (mode.Equals(other.mode))
                    {
                        if (string.Equals(suite, other.suite))
                        {
                            if (string.Equals(scenario, other.scenario))
                            {
                                if (policy.Equals(other.policy))
                                {
                                    if (matrix.Equals(other.matrix))
                                    {
                                        if (postPolicy.Equals(other.postPolicy))
                                        {
                                            if (localHistory.Equals(other.localHistory))
                                            {
                                                if (correlation.Equals(other.correlation))
                                                {
                                                    if (strict == other.strict)
                                                    {
                                                        // Compares the two maps entry by entry using F#'s
                                                        // structural equality.
                                                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpMap<string, string>>(options, other.options);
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

                        return false;
                    }

                    return false;
                }

                return false;
            }

            return !(other != null);
        }

        /// <summary>
        /// Delegates to Equals(ValidationConfig); together with GetHashCode this lets configs serve
        /// as dictionary or set keys by value.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            if (obj is ValidationConfig other)
            {
                return Equals(other);
            }

            return false;
        }
    }

    public sealed partial class ValidationBaselineCell : System.IEquatable<ValidationBaselineCell>, System.Collections.IStructuralEquatable, System.IComparable<ValidationBaselineCell>, System.IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Exposed as Workload; it is the first key in ordering, hashing and equality.
        /// </summary>
        internal string workload;
        /// <summary>
        /// Exposed as Metric; it is the second key in ordering.
        /// </summary>
        internal string label;
        /// <summary>
        /// Exposed as Values; it must be non-null, because CompareTo, GetHashCode(comparer) and
        /// EqualsUsing call members on it directly and would throw NullReferenceException.
        /// </summary>
        internal FSharpList<string> tags;

        /// <summary>
        /// Keeps fields and properties through trimming, as for ValidationConfig.
        /// </summary>
        [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ValidationBaselineCell))]
        public ValidationBaselineCell(string workload, string label, FSharpList<string> tags)
        {
            this.workload = workload;
            this.label = label;
            this.tags = tags;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string Workload
        {
            [DebuggerNonUserCode]
            get
            {
                return workload;
            }
        }

        /// <summary>
        /// Returns the label field.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string Metric
        {
            [DebuggerNonUserCode]
            get
            {
                return label;
            }
        }

        /// <summary>
        /// Returns the tags list.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpList<string> Values
        {
            [DebuggerNonUserCode]
            get
            {
                return tags;
            }
        }

        public override string ToString()
        {
            // Uses the same StringTable key as ValidationConfig.ToString to get its format.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ValidationBaselineCell, string>>(new PrintfFormat<FSharpFunc<ValidationBaselineCell, string>, Unit, string, string>(StringTable.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Orders cells by workload, then label, then tags, returning the first nonzero result
        /// unchanged, so callers should test only its sign. For ("a","x") against ("a","y") the
        /// workloads tie and the label comparison decides, giving a negative value. A null other
        /// gives 1, so null sorts before any cell.
        /// </summary>
        public int CompareTo(ValidationBaselineCell other)
        {
            if (this != null)
            {
                if (other != null)
                {
                    int workloadResult;
                    IComparer comparer = LanguagePrimitives.GenericComparer;
                    // Ordinal comparison uses UTF-16 code units, so "B" (66) sorts before "a"
                    // (97), unlike culture-aware ordering.
                    workloadResult = StringComparer.Ordinal.Compare(workload, other.workload);
                    if (workloadResult < 0)
                    {
                        return workloadResult;
                    }

                    if (workloadResult > 0)
                    {
                        return workloadResult;
                    }

                    comparer = LanguagePrimitives.GenericComparer;
                    int labelResult = StringComparer.Ordinal.Compare(label, other.label);
                    if (labelResult < 0)
                    {
                        return labelResult;
                    }

                    if (labelResult > 0)
                    {
                        return labelResult;
                    }

                    comparer = LanguagePrimitives.GenericComparer;
                    FSharpList<string> ownTags = tags;
                    FSharpList<string> otherTags = other.tags;
                    // F# lists compare lexicographically element by element, and a list that is a
                    // prefix of another sorts first, so ["a"] comes before ["a"; "b"].
                    return ownTags.CompareTo(otherTags, comparer);
                }

                return 1;
            }

            if (other != null)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// The cast throws InvalidCastException for any other type; a null obj casts to null and
        /// yields 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((ValidationBaselineCell)obj);
        }

        /// <summary>
        /// Even with a supplied comparer the two strings are still compared ordinally; only the
        /// tags list uses it.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comparer)
        {
            ValidationBaselineCell other = (ValidationBaselineCell)obj;
            if (this != null)
            {
                if (other != null)
                {
                    int workloadResult = StringComparer.Ordinal.Compare(workload, other.workload);
                    if (workloadResult < 0)
                    {
                        return workloadResult;
                    }

                    if (workloadResult > 0)
                    {
                        return workloadResult;
                    }

                    int labelResult = StringComparer.Ordinal.Compare(label, other.label);
                    if (labelResult < 0)
                    {
                        return labelResult;
                    }

                    if (labelResult > 0)
                    {
                        return labelResult;
                    }

                    FSharpList<string> ownTags = tags;
                    FSharpList<string> otherTags = other.tags;
                    return ownTags.CompareTo(otherTags, comparer);
                }

                return 1;
            }

            if (other != null)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Uses the same mixing step as ValidationConfig, folding tags, then label, then workload;
        /// a null string contributes 0.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comparer)
        {
            if (this != null)
            {
                int hash = 0;
                // The list hashes structurally through the comparer, so lists with equal elements
                // in the same order hash alike.
                hash = -1640531527 + (tags.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
                int labelSeed = -1640531527;
                string text = label;
                int labelHash;
                if (text == null)
                {
                    labelHash = 0;
                }
                else
                {
                    labelHash = text.GetHashCode();
                }

                hash = labelSeed + (labelHash + ((hash << 6) + (hash >> 2)));
                int workloadSeed = -1640531527;
                text = workload;
                int workloadHash;
                if (text == null)
                {
                    workloadHash = 0;
                }
                else
                {
                    workloadHash = text.GetHashCode();
                }

                hash = workloadSeed + (workloadHash + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Uses the same field order as CompareTo, so cells that are equal here also compare as 0
        /// when the tags are equal under both comparers.
        /// </summary>
        public bool EqualsUsing(ValidationBaselineCell other, System.Collections.IEqualityComparer comparer)
        {
            if (this != null)
            {
                if (other != null)
                {
                    if (string.Equals(workload, other.workload))
                    {
                        if (string.Equals(label, other.label))
                        {
                            FSharpList<string> ownTags = tags;
                            FSharpList<string> otherTags = other.tags;
                            return ownTags.Equals(otherTags, comparer);
                        }

                        return false;
                    }

                    return false;
                }

                return false;
            }

            return !(other != null);
        }

        /// <summary>
        /// A null or differently typed obj returns false.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comparer)
        {
            ValidationBaselineCell self = this;
            if (obj is ValidationBaselineCell other)
            {
                return self.EqualsUsing(other, comparer);
            }

            return false;
        }

        /// <summary>
        /// Compares the strings ordinally, then compares the tag lists structurally with F#'s
        /// generic equality.
        /// </summary>
        public bool Equals(ValidationBaselineCell other)
        {
            if (this != null)
            {
                if (other != null)
                {
                    if (string.Equals(workload, other.workload))
                    {
                        if (string.Equals(label, other.label))
                        {
                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<string>>(tags, other.tags);
                        }

                        return false;
                    }

                    return false;
                }

                return false;
            }

            return !(other != null);
        }

        /// <summary>
        /// Delegates to Equals(ValidationBaselineCell), which agrees with the parameterless
        /// GetHashCode.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            if (obj is ValidationBaselineCell other)
            {
                return Equals(other);
            }

            return false;
        }
    }

    /// <summary>
    ///     Dependency inputs for validation orchestration.
    /// </summary>
    [System.Serializable]
    public sealed partial class ValidationDependencies
    {
        /// <summary>
        /// Takes unit; a failure comes back as an Error string rather than an exception.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpFunc<Unit, FSharpResult<Account, string>> loadAccount;

        /// <summary>
        /// Curried: it takes the account Result itself, not an unwrapped Account, then two strings
        /// and a local history preparation, and yields a baseline status response or an error
        /// message.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<string, FSharpFunc<ValidationHistory.LocalHistoryPreparation, FSharpResult<ValidationApi.BaselineStatusResponse, string>>>>> fetchBaselineStatus;

        /// <summary>
        /// Takes the account result, a string and a run request; Ok carries a string.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<ValidationApi.CreateRunRequest, FSharpResult<string, string>>>> createRun;

        /// <summary>
        /// Takes the account result, two strings and a completion report; success carries no value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<string, FSharpFunc<ValidationApi.CompletionReport, FSharpResult<Unit, string>>>>> reportCompletion;

        /// <summary>
        /// Takes the account result and four strings; success carries no value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpResult<Unit, string>>>>>> publishResults;

        /// <summary>
        /// Takes the account result and three strings; success carries no value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpResult<Unit, string>>>>> uploadArtifacts;

        /// <summary>
        /// Ok carries a pair of a string and the plan response.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<ValidationApi.PlanRequest, FSharpResult<Tuple<string, ValidationApi.ValidationPlanResponse>, string>>>> requestPlan;

        /// <summary>
        /// Ok carries an int computed from the account result and two strings.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<string, FSharpResult<int, string>>>> getRunNumber;

        /// <summary>
        /// Builds the local history preparation from a list of strings, which fetchBaselineStatus
        /// later takes as its last argument.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpFunc<FSharpList<string>, FSharpResult<ValidationHistory.LocalHistoryPreparation, string>> prepareLocalHistory;

        /// <summary>
        /// Takes unit and returns a string directly, so it cannot report failure through a Result.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpFunc<Unit, string> getRunLabel;

        /// <summary>
        /// Builds a Newtonsoft JArray from the given DateTime.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpFunc<DateTime, JArray> createHistoryDocument;

        /// <summary>
        /// Takes unit and returns a string directly.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpFunc<Unit, string> getHostName;

        /// <summary>
        /// Ok carries a string; failure is an InvocationFailure, not a message string.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpFunc<TestInvocation, FSharpResult<string, InvocationFailure>> runInvocation;

        /// <summary>
        /// Shares runInvocation's input and failure types, but success carries no value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpFunc<TestInvocation, FSharpResult<Unit, InvocationFailure>> verifyInvocation;

        /// <summary>
        /// Returns an IDisposable owned by the caller, who must dispose it, usually with a using
        /// block, to end the scope opened for the two strings.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpFunc<string, FSharpFunc<string, IDisposable>> beginScope;
    }
}
