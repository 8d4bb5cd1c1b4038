/*
 * Defines immutable record types for a test suite's configuration, its resources and the results
 * it declares, plus value equality for execution results. Each type stores constructor arguments
 * in internal fields and exposes them through lower-case read-only properties. Equality, hashing
 * and (where present) ordering compare every stored field, so two separately built instances with
 * the same contents are interchangeable as dictionary keys or in sorted collections. Hash codes
 * are built by folding each field's hash through the shared MixHash helper, and the overloads that
 * take no comparer route to the generic F# comparers.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using HashCompare = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare;

namespace Renvato.ExternalTests
{
    public static partial class Runner
    {
        /// <summary>
        /// Folds one field hash into a running total as -1640531527 + value + (hash &lt;&lt; 6) +
        /// (hash &gt;&gt; 2), with unchecked int wraparound. For example, starting from hash 0 with
        /// value 5 the shifts add nothing, giving -1640531522. Because earlier hashes are shifted
        /// before each addition, the same field hashes in a different order usually give a
        /// different result.
        /// </summary>
        private static int MixHash(int hash, int value) => -1640531527 + (value + ((hash << 6) + (hash >> 2)));

        /// <summary>
        /// Structural equality and hashing are provided, but no ordering, so this config can be
        /// used as a key but not sorted.
        /// </summary>
        public sealed class TestSuiteConfig : IEquatable<TestSuiteConfig>, IStructuralEquatable
        {
            internal Metadata SuiteMetadata;
            internal FSharpOption<SuiteResources> SuiteResourceSet;
            internal Application SuiteApplication;
            internal FSharpOption<Test[]> TestList;
            internal FSharpOption<AppTestScenario[]> ScenarioList;
            internal FSharpOption<string> ExecutionModeValue;

            /// <summary>
            /// Stores every argument as given without validation or copying, so the arrays inside
            /// the options stay shared with the caller.
            /// </summary>
            public TestSuiteConfig(Metadata metadata, FSharpOption<SuiteResources> resources, Application application, FSharpOption<Test[]> tests, FSharpOption<AppTestScenario[]> scenarios, FSharpOption<string> execution_mode)
            {
                SuiteMetadata = metadata;
                SuiteResourceSet = resources;
                SuiteApplication = application;
                TestList = tests;
                ScenarioList = scenarios;
                ExecutionModeValue = execution_mode;
            }

            public Metadata metadata => SuiteMetadata;
            public FSharpOption<SuiteResources> resources => SuiteResourceSet;
            public Application application => SuiteApplication;
            public FSharpOption<Test[]> tests => TestList;
            public FSharpOption<AppTestScenario[]> scenarios => ScenarioList;
            public FSharpOption<string> execution_mode => ExecutionModeValue;

            /// <summary>
            /// Formats through an F# printf format whose pattern string comes from ResourceDecoder,
            /// applying the resulting function to this instance.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TestSuiteConfig, string>>(
                    new PrintfFormat<FSharpFunc<TestSuiteConfig, string>, Unit, string, string, TestSuiteConfig>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Mixes the field hashes in reverse declaration order, starting from execution mode
            /// and ending with metadata. Metadata and application are hashed through their own
            /// comparer-aware GetHashCode, so they must be non-null here.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = MixHash(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, ExecutionModeValue));
                hash = MixHash(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, ScenarioList));
                hash = MixHash(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, TestList));
                hash = MixHash(hash, SuiteApplication.GetHashCode(comp));
                hash = MixHash(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, SuiteResourceSet));
                hash = MixHash(hash, SuiteMetadata.GetHashCode(comp));
                return hash;
            }

            /// <summary>
            /// Uses the generic F# equality comparer, so this matches the parameterless Equals for
            /// any two equal configs.
            /// </summary>
            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Compares fields in declaration order and stops at the first mismatch; metadata and
            /// application are compared through their own Equals, so a null metadata on this side
            /// throws rather than returning false.
            /// </summary>
            public bool Equals(TestSuiteConfig obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                return SuiteMetadata.Equals(obj.SuiteMetadata, comp)
                    && HashCompare.GenericEqualityWithComparerIntrinsic(comp, SuiteResourceSet, obj.SuiteResourceSet)
                    && SuiteApplication.Equals(obj.SuiteApplication, comp)
                    && HashCompare.GenericEqualityWithComparerIntrinsic(comp, TestList, obj.TestList)
                    && HashCompare.GenericEqualityWithComparerIntrinsic(comp, ScenarioList, obj.ScenarioList)
                    && HashCompare.GenericEqualityWithComparerIntrinsic(comp, ExecutionModeValue, obj.ExecutionModeValue);
            }

            /// <summary>
            /// Returns false for null or any object that is not a TestSuiteConfig instead of
            /// throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                return obj is TestSuiteConfig other && Equals(other, comp);
            }

            /// <summary>
            /// Same field order as the comparer overload, but the option fields use
            /// equivalence-relation equality, under which NaN values inside them count as equal.
            /// </summary>
            public bool Equals(TestSuiteConfig obj)
            {
                if (obj == null)
                {
                    return false;
                }
                return SuiteMetadata.Equals(obj.SuiteMetadata)
                    && HashCompare.GenericEqualityERIntrinsic(SuiteResourceSet, obj.SuiteResourceSet)
                    && SuiteApplication.Equals(obj.SuiteApplication)
                    && HashCompare.GenericEqualityERIntrinsic(TestList, obj.TestList)
                    && HashCompare.GenericEqualityERIntrinsic(ScenarioList, obj.ScenarioList)
                    && HashCompare.GenericEqualityERIntrinsic(ExecutionModeValue, obj.ExecutionModeValue);
            }

            /// <summary>
            /// Delegates to the typed overload, so overriding one keeps both consistent.
            /// </summary>
            public override bool Equals(object obj)
            {
                return obj is TestSuiteConfig other && Equals(other);
            }
        }

        /// <summary>
        /// Adds ordering to the structural equality: instances sort by the required names first,
        /// then by the resource files.
        /// </summary>
        public sealed class TestResources : IEquatable<TestResources>, IStructuralEquatable, IComparable<TestResources>, IComparable, IStructuralComparable
        {
            internal FSharpOption<string[]> RequiredNames;
            internal FSharpOption<ResourceFile[]> ResourceFiles;

            /// <summary>
            /// Either option may be None; all comparisons below treat None as an ordinary value.
            /// </summary>
            public TestResources(FSharpOption<string[]> @required, FSharpOption<ResourceFile[]> files)
            {
                RequiredNames = @required;
                ResourceFiles = files;
            }

            public FSharpOption<string[]> @required => RequiredNames;
            public FSharpOption<ResourceFile[]> files => ResourceFiles;

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TestResources, string>>(
                    new PrintfFormat<FSharpFunc<TestResources, string>, Unit, string, string, TestResources>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Shared by both CompareTo paths so the plain and comparer-aware orderings use the
            /// same field order; the resource files are only consulted when the required names
            /// compare equal.
            /// </summary>
            private int CompareFields(IComparer comp, TestResources other)
            {
                int result = HashCompare.GenericComparisonWithComparerIntrinsic(comp, RequiredNames, other.RequiredNames);
                if (result != 0)
                {
                    return result;
                }
                return HashCompare.GenericComparisonWithComparerIntrinsic(comp, ResourceFiles, other.ResourceFiles);
            }

            /// <summary>
            /// A null argument sorts before this instance, hence the result 1.
            /// </summary>
            public int CompareTo(TestResources obj)
            {
                return obj == null ? 1 : CompareFields(LanguagePrimitives.GenericComparer, obj);
            }

            /// <summary>
            /// The cast throws InvalidCastException for a non-null object of another type, while
            /// null still reaches the typed overload and yields 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((TestResources)obj);
            }

            /// <summary>
            /// Uses the caller's comparer for the field comparisons instead of the generic one;
            /// null again yields 1.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                var other = (TestResources)obj;
                return other == null ? 1 : CompareFields(comp, other);
            }

            /// <summary>
            /// Files are mixed before required names, the reverse of the comparison order, which
            /// only matters for the resulting value, not for correctness.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = MixHash(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, ResourceFiles));
                hash = MixHash(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, RequiredNames));
                return hash;
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Both option fields must match under the supplied comparer; a null argument gives
            /// false.
            /// </summary>
            public bool Equals(TestResources obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                return HashCompare.GenericEqualityWithComparerIntrinsic(comp, RequiredNames, obj.RequiredNames)
                    && HashCompare.GenericEqualityWithComparerIntrinsic(comp, ResourceFiles, obj.ResourceFiles);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                return obj is TestResources other && Equals(other, comp);
            }

            /// <summary>
            /// Uses equivalence-relation equality for both options, matching the comparer-free
            /// GetHashCode.
            /// </summary>
            public bool Equals(TestResources obj)
            {
                if (obj == null)
                {
                    return false;
                }
                return HashCompare.GenericEqualityERIntrinsic(RequiredNames, obj.RequiredNames)
                    && HashCompare.GenericEqualityERIntrinsic(ResourceFiles, obj.ResourceFiles);
            }

            public override bool Equals(object obj)
            {
                return obj is TestResources other && Equals(other);
            }
        }

        /// <summary>
        /// Describes one declared result with an id, name, unit, optional baseline value and
        /// optional scoring rule, with equality, hashing and ordering over all five.
        /// </summary>
        public sealed class TestResult : IEquatable<TestResult>, IStructuralEquatable, IComparable<TestResult>, IComparable, IStructuralComparable
        {
            internal string ResultId;
            internal string ResultName;
            internal string ResultUnit;
            internal FSharpOption<double> BaselineValue;
            internal FSharpOption<Scoring> ScoringRule;

            /// <summary>
            /// Strings are stored as given and may be null; hashing and equality below tolerate
            /// null strings.
            /// </summary>
            public TestResult(string id, string name, string unit, FSharpOption<double> baseline, FSharpOption<Scoring> scoring)
            {
                ResultId = id;
                ResultName = name;
                ResultUnit = unit;
                BaselineValue = baseline;
                ScoringRule = scoring;
            }

            public string id => ResultId;
            public string name => ResultName;
            public string unit => ResultUnit;
            public FSharpOption<double> baseline => BaselineValue;
            public FSharpOption<Scoring> scoring => ScoringRule;

            /// <summary>
            /// Uses the same ResourceDecoder-supplied format lookup as the other records to produce
            /// the printed form.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TestResult, string>>(
                    new PrintfFormat<FSharpFunc<TestResult, string>, Unit, string, string, TestResult>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Field-by-field ordering is done by CompareTestResult; this method only handles the
            /// null case, which sorts first.
            /// </summary>
            public int CompareTo(TestResult obj)
            {
                return obj == null ? 1 : CompareTestResult(this, obj, null);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((TestResult)obj);
            }

            /// <summary>
            /// The cast throws for a non-TestResult object; otherwise the caller's comparer is
            /// forwarded to CompareTestResultWith.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                var other = (TestResult)obj;
                return other == null ? 1 : CompareTestResultWith(comp, this, other, null);
            }

            /// <summary>
            /// A null string contributes 0 to the mix instead of throwing. The strings use their
            /// own GetHashCode rather than the comparer, so a comparer with custom string rules
            /// does not affect these three hashes.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = MixHash(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, ScoringRule));
                hash = MixHash(hash, HashCompare.GenericHashWithComparerIntrinsic(comp, BaselineValue));
                // For example, a null unit mixes in 0, so a result whose unit is null and one
                // whose unit hashes to 0 differ only through the other fields.
                hash = MixHash(hash, ResultUnit?.GetHashCode() ?? 0);
                hash = MixHash(hash, ResultName?.GetHashCode() ?? 0);
                hash = MixHash(hash, ResultId?.GetHashCode() ?? 0);
                return hash;
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// The three strings are compared ordinally with string.Equals regardless of comp; only
            /// the baseline and scoring options use the supplied comparer.
            /// </summary>
            public bool Equals(TestResult obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                // Checks the cheap string fields before the option fields; two null strings count
                // as equal.
                return string.Equals(ResultId, obj.ResultId)
                    && string.Equals(ResultName, obj.ResultName)
                    && string.Equals(ResultUnit, obj.ResultUnit)
                    && HashCompare.GenericEqualityWithComparerIntrinsic(comp, BaselineValue, obj.BaselineValue)
                    && HashCompare.GenericEqualityWithComparerIntrinsic(comp, ScoringRule, obj.ScoringRule);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                return obj is TestResult other && Equals(other, comp);
            }

            /// <summary>
            /// Matches the comparer overload except that baseline and scoring use
            /// equivalence-relation equality, so two NaN baselines count as equal here.
            /// </summary>
            public bool Equals(TestResult obj)
            {
                if (obj == null)
                {
                    return false;
                }
                return string.Equals(ResultId, obj.ResultId)
                    && string.Equals(ResultName, obj.ResultName)
                    && string.Equals(ResultUnit, obj.ResultUnit)
                    && HashCompare.GenericEqualityERIntrinsic(BaselineValue, obj.BaselineValue)
                    && HashCompare.GenericEqualityERIntrinsic(ScoringRule, obj.ScoringRule);
            }

            /// <summary>
            /// Non-TestResult objects and null both give false.
            /// </summary>
            public override bool Equals(object obj)
            {
                return obj is TestResult other && Equals(other);
            }
        }

        public sealed partial class TestExecutionResult : IEquatable<TestExecutionResult>
        {
            /// <summary>
            /// Value equality over the execution outcome; null gives false, and the fields are
            /// compared in order with the first mismatch ending the check.
            /// </summary>
            public bool Equals(TestExecutionResult other)
            {
                if (other == null)
                {
                    return false;
                }
                // Output and error text are compared ordinally, Passed with ==, and the remaining
                // values with equivalence-relation equality, so NaN durations or measurements
                // count as equal.
                return string.Equals(Output, other.Output)
                    && string.Equals(ErrorText, other.ErrorText)
                    && HashCompare.GenericEqualityERIntrinsic(Measurements, other.Measurements)
                    && HashCompare.GenericEqualityERIntrinsic(Metrics, other.Metrics)
                    && Passed == other.Passed
                    && HashCompare.GenericEqualityERIntrinsic(FailureReason, other.FailureReason)
                    && HashCompare.GenericEqualityERIntrinsic(Duration, other.Duration)
                    && HashCompare.GenericEqualityERIntrinsic(Message, other.Message);
            }

            /// <summary>
            /// Routes through the typed Equals so both entry points agree.
            /// </summary>
            public override bool Equals(object obj)
            {
                return obj is TestExecutionResult other && Equals(other);
            }
        }
    }
}
