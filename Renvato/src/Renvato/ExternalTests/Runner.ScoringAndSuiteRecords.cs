/*
 * Defines value records for the external test runner: a two-case scenario reference, a scoring
 * description, a suite run result and the fields of a suite resource description. The first three
 * implement equality and hashing by hand, field by field. Their plain Equals and GetHashCode
 * overloads forward to comparer-taking versions or to F# generic equality, and the record types
 * delegate ordering to Runner comparison helpers. Each hash folds fields in the reverse of the
 * order equality checks them, so adding a field means updating the equality chain, the hash fold
 * and the comparison helper together.
 */
namespace Renvato.ExternalTests
{
    public static partial class Runner
    {
        public abstract partial class ScenarioRef : System.IEquatable<ScenarioRef>, System.Collections.IStructuralEquatable, System.IComparable<ScenarioRef>, System.IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Hashes the case together with its payload. The seed is the case tag, 0 for ById and
            /// 1 for ByIndex, which is mixed once with the payload, so the two cases with
            /// look-alike payloads still hash apart. The comparer argument is not consulted.
            /// Example: ByIndex 5 gives (1 &lt;&lt; 6) + (1 &gt;&gt; 2) + 5 = 69, then -1640531527
            /// + 69 = -1640531458.
            /// </summary>
            public int GetHashCode(System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;

                    ScenarioRef.ById byId;
                    string item;
                    // ById path with seed 0, so the mix reduces to -1640531527 plus the id's hash.
                    // A null id contributes 0, which makes ById(null) hash to exactly -1640531527.
                    if (this is ScenarioRef.ById)
                    {
                        byId = (ScenarioRef.ById)(object)this;
                        num = 0;
                        item = byId.item;
                        num = -1640531527 + (((num << 6) + (num >> 2)) + ((object)item == null ? 0 : item.GetHashCode()));
                        return num;
                    }

                    // Anything that is not ById is cast straight to ByIndex with no further check,
                    // so the cast relies on these two being the only subclasses.
                    ScenarioRef.ByIndex byIndex = (ScenarioRef.ByIndex)(object)this;
                    num = 1;
                    num = -1640531527 + (((num << 6) + (num >> 2)) + byIndex.item);
                    return num;
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// The comparer argument is never used, so this returns the same result as
            /// Equals(ScenarioRef). Two references are equal only when they are the same case and
            /// their payloads match. ById uses ordinal string equality, where two null ids are
            /// equal, and ByIndex uses integer equality.
            /// </summary>
            public bool EqualsByComparer(ScenarioRef obj, System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num;
                        ScenarioRef other = this;

                        // Case tags, 1 for ByIndex and 0 otherwise. Comparing them first returns
                        // false for mixed cases before any cast, which is why the paired casts
                        // below cannot fail.
                        num = (other is ScenarioRef.ByIndex) ? 1 : 0;
                        int num2;
                        ScenarioRef other2 = obj;
                        num2 = (other2 is ScenarioRef.ByIndex) ? 1 : 0;
                        if (num == num2)
                        {

                            ScenarioRef.ById byId;
                            ScenarioRef.ById byId2;
                            // Both sides share a tag at this point, so when this is ById, obj is
                            // ById too.
                            if (this is ScenarioRef.ById)
                            {
                                byId = (ScenarioRef.ById)(object)this;
                                byId2 = (ScenarioRef.ById)(object)obj;
                                return string.Equals(byId.item, byId2.item);
                            }

                            ScenarioRef.ByIndex byIndex = (ScenarioRef.ByIndex)(object)this;
                            ScenarioRef.ByIndex byIndex2 = (ScenarioRef.ByIndex)(object)obj;
                            return byIndex.item == byIndex2.item;
                        }

                        return false;
                    }

                    return false;
                }

                return obj == null;
            }
            /// <summary>
            /// Non-generic structural overload. Null, or anything that is not a ScenarioRef, is
            /// unequal; everything else goes to EqualsByComparer.
            /// </summary>
            public bool Equals(object obj, System.Collections.IEqualityComparer comp)
            {
                ScenarioRef scenarioRef = this;
                ScenarioRef scenarioRef2 = obj as ScenarioRef;
                if (scenarioRef2 != null)
                {
                    return scenarioRef.EqualsByComparer(scenarioRef2, comp);
                }

                return false;
            }

            /// <summary>
            /// Same rule as EqualsByComparer: same case and equal payload. Example: ById("a")
            /// equals ById("a") but not ByIndex(0), and ByIndex(3) differs from ByIndex(4).
            /// </summary>
            public bool Equals(ScenarioRef obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num;
                        ScenarioRef other = this;

                        num = (other is ScenarioRef.ByIndex) ? 1 : 0;
                        int num2;
                        ScenarioRef other2 = obj;
                        num2 = (other2 is ScenarioRef.ByIndex) ? 1 : 0;
                        if (num == num2)
                        {

                            ScenarioRef.ById byId;
                            ScenarioRef.ById byId2;
                            if (this is ScenarioRef.ById)
                            {
                                byId = (ScenarioRef.ById)(object)this;
                                byId2 = (ScenarioRef.ById)(object)obj;
                                return string.Equals(byId.item, byId2.item);
                            }

                            ScenarioRef.ByIndex byIndex = (ScenarioRef.ByIndex)(object)this;
                            ScenarioRef.ByIndex byIndex2 = (ScenarioRef.ByIndex)(object)obj;
                            return byIndex.item == byIndex2.item;
                        }

                        return false;
                    }

                    return false;
                }

                return obj == null;
            }

            /// <summary>
            /// Object overload used by hash-based collections such as Dictionary. Null or a value
            /// of another type gives false; otherwise this defers to the typed Equals, so it agrees
            /// with GetHashCode.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                ScenarioRef scenarioRef = obj as ScenarioRef;
                if (scenarioRef != null)
                {
                    return Equals(scenarioRef);
                }

                return false;
            }

            /// <summary>
            /// Debugger proxy for ById, named by ById's DebuggerTypeProxy attribute. The raw field
            /// is hidden from the debugger and the value is shown as the Id property instead.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            internal sealed class ByIdDebugView
            {
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly ScenarioRef.ById byId;

                /// <summary>
                /// DynamicDependency keeps ScenarioRef's public and non-public fields and
                /// properties when the assembly is trimmed.
                /// </summary>
                [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScenarioRef))]
                [System.Diagnostics.DebuggerNonUserCode]
                public ByIdDebugView(ScenarioRef.ById value)
                {
                    byId = value;
                }

                [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
                [System.Diagnostics.DebuggerNonUserCode]
                public string Id
                {
                    [System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return byId.item;
                    }
                }
            }

            /// <summary>
            /// Same proxy pattern for ByIndex, which shows the integer payload as Index.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            internal sealed class ByIndexDebugView
            {
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly ScenarioRef.ByIndex byIndex;

                [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScenarioRef))]
                [System.Diagnostics.DebuggerNonUserCode]
                public ByIndexDebugView(ScenarioRef.ByIndex value)
                {
                    byIndex = value;
                }

                [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
                [System.Diagnostics.DebuggerNonUserCode]
                public int Index
                {
                    [System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return byIndex.item;
                    }
                }
            }

            /// <summary>
            /// Case that names a scenario by a string id. Its constructor is internal, so instances
            /// are created only inside this assembly. The id may be null, and the hash, equality
            /// and debug view paths all handle that without throwing.
            /// </summary>
            [System.Serializable]
            [System.Runtime.CompilerServices.SpecialName]
            [System.Diagnostics.DebuggerTypeProxy(typeof(ScenarioRef.ByIdDebugView))]
            [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
            public sealed class ById : ScenarioRef
            {
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly string item;

                [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScenarioRef))]
                [System.Diagnostics.DebuggerNonUserCode]
                internal ById(string item)
                {
                    this.item = item;
                }

                [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
                [System.Diagnostics.DebuggerNonUserCode]
                public string Id
                {
                    [System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return item;
                    }
                }
            }

            /// <summary>
            /// Case that names a scenario by integer position. Nothing here checks the range, so
            /// negative or out-of-range values are stored as given.
            /// </summary>
            [System.Serializable]
            [System.Runtime.CompilerServices.SpecialName]
            [System.Diagnostics.DebuggerTypeProxy(typeof(ScenarioRef.ByIndexDebugView))]
            [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
            public sealed class ByIndex : ScenarioRef
            {
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly int item;

                [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScenarioRef))]
                [System.Diagnostics.DebuggerNonUserCode]
                internal ByIndex(int item)
                {
                    this.item = item;
                }

                [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
                [System.Diagnostics.DebuggerNonUserCode]
                public int Index
                {
                    [System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return item;
                    }
                }
            }
        }
        /// <summary>
        /// Scoring settings: a required type string plus four optional values that are None when
        /// absent. Each field is set once in the constructor and read through a property named
        /// after the matching constructor parameter.
        /// </summary>
        [System.Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class Scoring : System.IEquatable<Scoring>, System.Collections.IStructuralEquatable, System.IComparable<Scoring>, System.IComparable, System.Collections.IStructuralComparable
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal string scoringType;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<double> baselineScore;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> scoreDirection;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<double> scoreScale;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<double> scoreCap;

            /// <summary>
            /// Stores the arguments unchanged, with no checks, so a null type or any combination of
            /// options is accepted.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Scoring))]
            public Scoring(string type, Microsoft.FSharp.Core.FSharpOption<double> baseline_score, Microsoft.FSharp.Core.FSharpOption<string> direction, Microsoft.FSharp.Core.FSharpOption<double> scale, Microsoft.FSharp.Core.FSharpOption<double> cap)
            {
                scoringType = type;
                baselineScore = baseline_score;
                scoreDirection = direction;
                scoreScale = scale;
                scoreCap = cap;
            }

            /// <summary>
            /// The CompilationMapping indices 0 to 4 record the field order seen by F# reflection
            /// and printing. They must stay in step with the constructor's parameter order.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public string type
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return scoringType;
                }
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public Microsoft.FSharp.Core.FSharpOption<double> baseline_score
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return baselineScore;
                }
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public Microsoft.FSharp.Core.FSharpOption<string> direction
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return scoreDirection;
                }
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
            public Microsoft.FSharp.Core.FSharpOption<double> scale
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return scoreScale;
                }
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
            public Microsoft.FSharp.Core.FSharpOption<double> cap
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return scoreCap;
                }
            }



            /// <summary>
            /// Formats the record with an F# printf-style format whose text comes from
            /// ResourceDecoder.LookupString, then applies it to this instance.
            /// SuiteExecutionResult.ToString uses the same lookup key.
            /// </summary>
            public override string ToString()
            {
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<Scoring, string>, Microsoft.FSharp.Core.Unit, string, string, Scoring>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Ordering is delegated to Runner.CompareScoring. For nulls, a non-null record sorts
            /// after null (1), null sorts before a non-null record (-1), and two nulls are equal
            /// (0).
            /// </summary>
            public int CompareTo(Scoring obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return Runner.CompareScoring(this, obj, null);
                    }

                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }
            /// <summary>
            /// The cast throws InvalidCastException when obj has another type. A null obj passes
            /// the cast and compares as smaller, so this returns 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((Scoring)obj);
            }

            /// <summary>
            /// Structural variant that hands the caller's comparer to Runner.CompareScoringWith,
            /// with the same null ordering as CompareTo(Scoring). A wrong type also throws here, at
            /// the first cast.
            /// </summary>
            public int CompareTo(object obj, System.Collections.IComparer comp)
            {
                Scoring scoring = (Scoring)obj;
                if (this != null)
                {
                    if ((Scoring)obj != null)
                    {
                        return Runner.CompareScoringWith(comp, this, scoring, null);
                    }

                    return 1;
                }

                if ((Scoring)obj != null)
                {
                    return -1;
                }

                return 0;
            }
            /// <summary>
            /// Folds the fields in reverse declaration order: cap, scale, direction, baseline, then
            /// type. Each step computes num = -1640531527 + ((num &lt;&lt; 6) + (num &gt;&gt; 2) +
            /// fieldHash), which wraps on overflow in the default unchecked context. The options
            /// are hashed by F# generic hashing with the given comparer, and a null type adds 0.
            /// Example: if cap is None it hashes as 0, so the first step leaves num = -1640531527.
            /// </summary>
            public int GetHashCode(System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    num = -1640531527 + (((num << 6) + (num >> 2)) + Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, scoreCap));
                    num = -1640531527 + (((num << 6) + (num >> 2)) + Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, scoreScale));
                    num = -1640531527 + (((num << 6) + (num >> 2)) + Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, scoreDirection));
                    num = -1640531527 + (((num << 6) + (num >> 2)) + Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, baselineScore));
                    string text = scoringType;
                    num = -1640531527 + (((num << 6) + (num >> 2)) + ((object)text == null ? 0 : text.GetHashCode()));
                    return num;
                }

                return 0;
            }
            /// <summary>
            /// Hashes with F#'s generic equality comparer so that the result agrees with
            /// Equals(Scoring).
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Compares the fields in declaration order and stops at the first mismatch: type by
            /// ordinal string equality, then each option through F# generic equality with the
            /// supplied comparer. The comparer therefore decides how doubles such as NaN inside the
            /// options compare.
            /// </summary>
            public bool Equals(Scoring obj, System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(scoringType, obj.scoringType))
                        {
                            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, baselineScore, obj.baselineScore))
                            {
                                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, scoreDirection, obj.scoreDirection))
                                {
                                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, scoreScale, obj.scoreScale))
                                    {
                                        // The last field decides the result once type, baseline,
                                        // direction and scale have all matched.
                                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, scoreCap, obj.scoreCap);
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

            public bool Equals(object obj, System.Collections.IEqualityComparer comp)
            {
                Scoring scoring = obj as Scoring;
                if (scoring != null)
                {
                    return Equals(scoring, comp);
                }

                return false;
            }
            /// <summary>
            /// Same field order as the comparer overload, but uses F#'s ER equality, under which a
            /// NaN inside the baseline, scale or cap options equals NaN. Records that differ only
            /// in cap, for example Some 1.0 against None, are unequal.
            /// </summary>
            public bool Equals(Scoring obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(scoringType, obj.scoringType))
                        {
                            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(baselineScore, obj.baselineScore))
                            {
                                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(scoreDirection, obj.scoreDirection))
                                {
                                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(scoreScale, obj.scoreScale))
                                    {
                                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(scoreCap, obj.scoreCap);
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
            /// Null or a value of another type is unequal; otherwise this defers to
            /// Equals(Scoring).
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                Scoring scoring = obj as Scoring;
                if (scoring != null)
                {
                    return Equals(scoring);
                }

                return false;
            }
        }
        /// <summary>
        /// Outcome of one suite run: name, per-test results, total duration, pass flag and captured
        /// output. The constructor keeps the caller's array reference, so any later change to that
        /// array also changes this record's equality and hash.
        /// </summary>
        [System.Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class SuiteExecutionResult : System.IEquatable<SuiteExecutionResult>, System.Collections.IStructuralEquatable, System.IComparable<SuiteExecutionResult>, System.IComparable, System.Collections.IStructuralComparable
        {
            [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SuiteExecutionResult))]
            public SuiteExecutionResult(string name, TestExecutionResult[] testResults, System.TimeSpan totalDuration, bool passed, string output)
            {
                this.name = name;
                this.testResults = testResults;
                duration = totalDuration;
                this.passed = passed;
                output2 = output;
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public string Name
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return name;
                }
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public TestExecutionResult[] TestResults
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return testResults;
                }
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public System.TimeSpan Duration
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return duration;
                }
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
            public bool Passed
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return passed;
                }
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
            public string Output
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return output2;
                }
            }

            /// <summary>
            /// Uses the same format lookup as Scoring.ToString, applied to this record.
            /// </summary>
            public override string ToString()
            {
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<SuiteExecutionResult, string>, Microsoft.FSharp.Core.Unit, string, string, SuiteExecutionResult>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Ordering is delegated to Runner.CompareSuiteResults. For nulls, non-null against
            /// null is 1, null against non-null is -1, and two nulls are 0.
            /// </summary>
            public int CompareTo(SuiteExecutionResult obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return Runner.CompareSuiteResults(this, obj, null);
                    }

                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }
            /// <summary>
            /// A non-SuiteExecutionResult argument throws InvalidCastException at the cast; a null
            /// argument returns 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((SuiteExecutionResult)obj);
            }
            /// <summary>
            /// Comparer-aware ordering through Runner.CompareSuiteResultsWithComparer, with the
            /// same null rules as the typed CompareTo.
            /// </summary>
            public int CompareTo(object obj, System.Collections.IComparer comp)
            {
                SuiteExecutionResult suiteExecutionResult = (SuiteExecutionResult)obj;
                if (this != null)
                {
                    if ((SuiteExecutionResult)obj != null)
                    {
                        return Runner.CompareSuiteResultsWithComparer(comp, this, suiteExecutionResult, null);
                    }

                    return 1;
                }

                if ((SuiteExecutionResult)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// Hashes output, passed, duration, testResults and then name, the reverse of the
            /// equality order, using the same mixing step as Scoring. The array goes through F#
            /// generic hashing, which hashes its contents rather than its reference, and null
            /// strings add 0. Example: with a null output, the first step yields -1640531527 + (0 +
            /// 0 + 0) = -1640531527.
            /// </summary>
            public int GetHashCode(System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    int num2 = -1640531527;
                    string text = output2;
                    num = num2 + (((num << 6) + (num >> 2)) + ((object)text == null ? 0 : text.GetHashCode()));
                    // The pass flag adds 1 when true and 0 when false, so two results that differ
                    // only in Passed hash differently.
                    num = -1640531527 + (((num << 6) + (num >> 2)) + (passed ? 1 : 0));
                    num = -1640531527 + (((num << 6) + (num >> 2)) + Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, duration));
                    num = -1640531527 + (((num << 6) + (num >> 2)) + Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, testResults));
                    text = name;
                    num = -1640531527 + (((num << 6) + (num >> 2)) + ((object)text == null ? 0 : text.GetHashCode()));
                    return num;
                }

                return 0;
            }
            public sealed override int GetHashCode()
            {
                return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }
            /// <summary>
            /// Checks name, testResults, duration, passed and output in that order and returns
            /// false at the first difference. The arrays are compared element by element through F#
            /// generic equality with the supplied comparer, so two distinct arrays holding equal
            /// results count as equal.
            /// </summary>
            public bool EqualsWithComparer(SuiteExecutionResult obj, System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(name, obj.name))
                        {
                            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, testResults, obj.testResults))
                            {
                                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, duration, obj.duration))
                                {
                                    if (passed == obj.passed)
                                    {
                                        return string.Equals(output2, obj.output2);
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
            /// Null, or a value that is not a SuiteExecutionResult, is unequal; otherwise this
            /// defers to EqualsWithComparer.
            /// </summary>
            public bool Equals(object obj, System.Collections.IEqualityComparer comp)
            {
                SuiteExecutionResult suiteExecutionResult = this;
                SuiteExecutionResult suiteExecutionResult2 = obj as SuiteExecutionResult;
                if (suiteExecutionResult2 != null)
                {
                    return suiteExecutionResult.EqualsWithComparer(suiteExecutionResult2, comp);
                }

                return false;
            }

            /// <summary>
            /// Same order and short-circuiting as EqualsWithComparer, but the array and the
            /// duration use F# ER equality instead of a supplied comparer.
            /// </summary>
            public bool Equals(SuiteExecutionResult obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(name, obj.name))
                        {
                            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(testResults, obj.testResults))
                            {
                                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(duration, obj.duration))
                                {
                                    if (passed == obj.passed)
                                    {
                                        return string.Equals(output2, obj.output2);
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
            /// Object overload for collections; it agrees with GetHashCode because both go through
            /// F# generic equality semantics.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                SuiteExecutionResult suiteExecutionResult = obj as SuiteExecutionResult;
                if (suiteExecutionResult != null)
                {
                    return Equals(suiteExecutionResult);
                }

                return false;
            }

            /// <summary>
            /// Backing fields, assigned only in the constructor and hidden from the debugger so
            /// that only the properties appear there.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal string name;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal TestExecutionResult[] testResults;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal System.TimeSpan duration;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal bool passed;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal string output2;
        }
        [System.Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed partial class SuiteResources : System.IEquatable<SuiteResources>, System.Collections.IStructuralEquatable, System.IComparable<SuiteResources>, System.IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Optional cache directory; None means no value was supplied.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> cacheDirectory;

            /// <summary>
            /// Optional cleanup policy text; None means no value was supplied.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> cleanupPolicy2;

            /// <summary>
            /// ResourceDownload entries for the suite. Unlike the other fields, this one is not
            /// wrapped in an option.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal ResourceDownload[] resourceDownloads;

            /// <summary>
            /// Optional size limit held as a 64-bit integer; None leaves it unset.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<long> sizeLimit;
        }
    }
}
