/*
 * Defines immutable result records and how they are compared. SimpleResult holds system info, a
 * date, an optional submission link, a score set and an array of sub-results. SimpleScores holds
 * seven optional integer scores, and SimpleSubResult holds one grouped, named double. Every
 * comparison is lexicographic: it walks the fields in their declared order and returns the first
 * nonzero result, so ordering a SimpleResult reaches into SimpleScores and, through the array,
 * into each SimpleSubResult. The plain overloads use the F# generic comparer or equality comparer,
 * while the structural overloads pass a caller-supplied IComparer or IEqualityComparer down to the
 * nested fields. ToString output comes from an F# printf format whose pattern is fetched at run
 * time through ResourceDecoder.LookupString.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class TestTypes
    {
        public sealed partial class SimpleResult : global::System.IEquatable<global::Renvato.TestTypes.SimpleResult>, 
    global::System.Collections.IStructuralEquatable, 
    global::System.IComparable<global::Renvato.TestTypes.SimpleResult>, 
    global::System.IComparable, 
    global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Field index 0 in the record's declared order. It is the first key that CompareTo and
            /// Equals check, and the last value folded into the hash.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public InfoTypes.SimpleSystemInfo SystemInfo => systemInfo;

            /// <summary>
            /// Compared with DateTime.Compare and DateTime.Equals, which look only at ticks. Two
            /// dates with the same ticks but a different Kind therefore count as equal, both for
            /// ordering and for equality.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public System.DateTime Date => date;

            /// <summary>
            /// Exposes the submissionLink field, where None means no link. Under F# generic
            /// comparison None orders before any Some value, and two Some values compare their
            /// strings ordinally.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public FSharpOption<string> SubmissionUrl => submissionLink;

            /// <summary>
            /// Exposes the scoreSet field. It is compared, hashed and checked for equality through
            /// SimpleScores' own members, not through the generic F# helpers.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
            public TestTypes.SimpleScores Scores => scoreSet;

            /// <summary>
            /// Exposes the subResults array. The F# generic helpers treat it as a structural value,
            /// so the contents of the array and their order take part in comparison, equality and
            /// hashing, not the array reference.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
            public TestTypes.SimpleSubResult[] TestResults => subResults;

            /// <summary>
            /// Builds an F# printf format from the pattern returned by ResourceDecoder.LookupString
            /// and applies it to this record. The format's type arguments fix a single SimpleResult
            /// argument and a string result.
            /// </summary>
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.TestTypes.SimpleResult, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.TestTypes.SimpleResult>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by system info, then date, then submission link, then scores, then
            /// sub-results. It returns the first nonzero inner result unchanged, so callers must
            /// test only its sign, not whether it equals -1 or 1. Example: two results with equal
            /// system info but dates one day apart return the sign of DateTime.Compare, and the
            /// scores are never looked at.
            /// </summary>
            public int CompareTo(global::Renvato.TestTypes.SimpleResult obj)
            {
                // Null rules: a non-null instance sorts after a null argument (returns 1), a null
                // instance sorts before a non-null argument (returns -1), and two nulls are equal
                // (returns 0).
                if (this != null)
                {
                    if (obj != null)
                    {
                        // The F# generic comparer is passed in so that nested fields follow F#
                        // structural comparison rules.
                        int result = systemInfo.CompareTo(obj.systemInfo, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer);
                        if (result < 0)
                        {
                            return result;
                        }
                        if (result > 0)
                        {
                            return result;
                        }
                        int num = global::System.DateTime.Compare(date, obj.date);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        // With option values, None against Some gives a negative result, and None
                        // against None gives 0, so the comparison falls through to the scores.
                        int num2 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, submissionLink, obj.submissionLink);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        if (num2 > 0)
                        {
                            return num2;
                        }
                        // The score set decides only when system info, date and link are all tied.
                        // Its own CompareTo applies the rules shown further down for SimpleScores.
                        int num3 = scoreSet.CompareTo(obj.scoreSet, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer);
                        if (num3 < 0)
                        {
                            return num3;
                        }
                        if (num3 > 0)
                        {
                            return num3;
                        }
                        // This is the last tie-breaker and its result is returned directly, so
                        // when the arrays are equal the whole comparison is 0.
                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Renvato.TestTypes.SimpleSubResult[]>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, subResults, obj.subResults);
                    }
                    // Reached when obj is null while this is not.
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Casts without a type check. A null argument passes through as a null SimpleResult
            /// and takes the null branches; an object of any other type raises
            /// InvalidCastException.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((global::Renvato.TestTypes.SimpleResult)obj);
            }

            /// <summary>
            /// Same field order and null rules as the typed CompareTo, but the caller's comparer
            /// replaces the F# generic comparer in every nested comparison. The date is the
            /// exception: it always uses DateTime.Compare.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                // The cast runs before any null check, so an argument of the wrong type throws
                // InvalidCastException right away.
                global::Renvato.TestTypes.SimpleResult simpleResult = (global::Renvato.TestTypes.SimpleResult)obj;
                if (this != null)
                {
                    if ((global::Renvato.TestTypes.SimpleResult)obj != null)
                    {
                        // comp is passed into the nested system-info comparison, so a custom
                        // comparer can change how that field orders.
                        int result = systemInfo.CompareTo(simpleResult.systemInfo, comp);
                        if (result < 0)
                        {
                            return result;
                        }
                        if (result > 0)
                        {
                            return result;
                        }
                        int num = global::System.DateTime.Compare(date, simpleResult.date);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        int num2 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, submissionLink, simpleResult.submissionLink);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        if (num2 > 0)
                        {
                            return num2;
                        }
                        int num3 = scoreSet.CompareTo(simpleResult.scoreSet, comp);
                        if (num3 < 0)
                        {
                            return num3;
                        }
                        if (num3 > 0)
                        {
                            return num3;
                        }
                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Renvato.TestTypes.SimpleSubResult[]>(comp, subResults, simpleResult.subResults);
                    }
                    return 1;
                }
                if ((global::Renvato.TestTypes.SimpleResult)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Folds the five fields into one int. It starts from 0 and goes from the last field to
            /// the first. Each step adds a fixed constant, the field's hash, and the running value
            /// shifted left by 6 and right by 2. Because each step mixes in the previous value, the
            /// result depends on which field holds which value, not only on the set of values.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    // Example: num is 0 here, so both shift terms are 0, and num becomes the
                    // constant plus the array's hash. An array hash of 10 gives -1640531517.
                    num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Renvato.TestTypes.SimpleSubResult[]>(comp, subResults) + ((num << 6) + (num >> 2)));
                    // From this step on num is usually nonzero. num << 6 and the arithmetic num >>
                    // 2 carry earlier bits into each new step.
                    num = -1640531527 + (scoreSet.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, submissionLink) + ((num << 6) + (num >> 2)));
                    // The date is hashed through the F# generic helper with comp, while equality
                    // compares it by ticks through DateTime.Equals.
                    num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::System.DateTime>(comp, date) + ((num << 6) + (num >> 2)));
                    // System info is folded in last, and the combined value is returned directly
                    // instead of being stored back into num.
                    return -1640531527 + (systemInfo.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                }
                // Reached only when this is null.
                return 0;
            }

            /// <summary>
            /// Hashes through the structural overload above, using the F# generic equality
            /// comparer.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Structural equality with a caller-supplied comparer. Fields are checked in the same
            /// order as CompareTo, and the first mismatch returns false without examining the rest.
            /// The date ignores comp and is compared by ticks.
            /// </summary>
            public bool Equals(global::Renvato.TestTypes.SimpleResult obj, global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // System info and scores receive comp through their own structural Equals
                        // overloads.
                        if (systemInfo.Equals(obj.systemInfo, comp))
                        {
                            if (global::System.DateTime.Equals(date, obj.date))
                            {
                                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, submissionLink, obj.submissionLink))
                                {
                                    if (scoreSet.Equals(obj.scoreSet, comp))
                                    {
                                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.TestTypes.SimpleSubResult[]>(comp, subResults, obj.subResults);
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
                // Reached only when this is null. It returns true exactly when obj is also null.
                return !(obj != null);
            }

            /// <summary>
            /// A null obj, or an obj of any other type, is reported as unequal instead of throwing,
            /// unlike CompareTo(object).
            /// </summary>
            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                if (obj is global::Renvato.TestTypes.SimpleResult simpleResult)
                {
                    return Equals(simpleResult, comp);
                }
                return false;
            }

            /// <summary>
            /// Uses the same short-circuit field walk as the comparer overload. Nested records use
            /// their own Equals, and the option and array fields use the F# ER equality helper
            /// instead of a passed comparer.
            /// </summary>
            public bool Equals(global::Renvato.TestTypes.SimpleResult obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (systemInfo.Equals(obj.systemInfo))
                        {
                            if (global::System.DateTime.Equals(date, obj.date))
                            {
                                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(submissionLink, obj.submissionLink))
                                {
                                    if (scoreSet.Equals(obj.scoreSet))
                                    {
                                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Renvato.TestTypes.SimpleSubResult[]>(subResults, obj.subResults);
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
            /// Type-checked entry point for object equality. Only a SimpleResult reaches the typed
            /// Equals; anything else returns false.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                if (obj is global::Renvato.TestTypes.SimpleResult simpleResult)
                {
                    return Equals(simpleResult);
                }
                return false;
            }
        }

        /// <summary>
        /// Seven optional integer scores, each None when absent, fixed once the record is
        /// constructed. The CompilationMapping attributes mark it as an F# record type whose field
        /// order is given by the indexes on its properties.
        /// </summary>
        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class SimpleScores : global::System.IEquatable<global::Renvato.TestTypes.SimpleScores>, 
    global::System.Collections.IStructuralEquatable, 
    global::System.IComparable<global::Renvato.TestTypes.SimpleScores>, 
    global::System.IComparable, 
    global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Backs the Score property. Each of the seven fields has a name that differs from its
            /// property, so match them by the property getters, not by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<int> overallScore;

            /// <summary>
            /// Backs CpuScore, the second ordering key.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<int> cpuMultiScore;

            /// <summary>
            /// Backs CpuScoreSt.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<int> cpuSingleScore;

            /// <summary>
            /// Backs GpuScore.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<int> gpuScoreValue;

            /// <summary>
            /// Backs NpuScore.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<int> npuScoreValue;

            /// <summary>
            /// Backs MemoryScore.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<int> memoryScoreValue;

            /// <summary>
            /// Backs StorageScore, the last field in declared order.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<int> storageScoreValue;

            /// <summary>
            /// Field index 0, the first key that CompareTo checks.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public FSharpOption<int> Score => overallScore;

            /// <summary>
            /// Field index 1, the second key that CompareTo checks before it hands off to
            /// TestTypes.CompareScores.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public FSharpOption<int> CpuScore => cpuMultiScore;

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public FSharpOption<int> CpuScoreSt => cpuSingleScore;

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
            public FSharpOption<int> GpuScore => gpuScoreValue;

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
            public FSharpOption<int> NpuScore => npuScoreValue;

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
            public FSharpOption<int> MemoryScore => memoryScoreValue;

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
            public FSharpOption<int> StorageScore => storageScoreValue;

            /// <summary>
            /// Stores each argument unchanged, in the same order as the property indexes, and any
            /// of them may be None. The DynamicDependency attribute keeps this type's public and
            /// non-public fields and properties from being trimmed whenever the constructor is
            /// kept.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.TestTypes.SimpleScores))]
            public SimpleScores(FSharpOption<int> score, FSharpOption<int> cpuScore, FSharpOption<int> cpuScoreSt, FSharpOption<int> gpuScore, FSharpOption<int> npuScore, FSharpOption<int> memoryScore, FSharpOption<int> storageScore)
            {
                overallScore = score;
                cpuMultiScore = cpuScore;
                cpuSingleScore = cpuScoreSt;
                gpuScoreValue = gpuScore;
                npuScoreValue = npuScore;
                memoryScoreValue = memoryScore;
                storageScoreValue = storageScore;
            }

            public override string ToString()
            {
                // Uses the same printf-based formatting as SimpleResult.ToString, with the same
                // lookup key, but the format is typed for a SimpleScores argument.
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.TestTypes.SimpleScores, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.TestTypes.SimpleScores>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by Score, then by CpuScore, and passes any remaining tie to
            /// TestTypes.CompareScores with a null third argument. In this method the other five
            /// scores affect the result only through that call.
            /// </summary>
            public int CompareTo(global::Renvato.TestTypes.SimpleScores obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // Options compare with None first, so a record whose Score is None sorts
                        // before one whose Score is Some 0, and Some 3 sorts before Some 7.
                        int num = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, overallScore, obj.overallScore);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        int num2 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, cpuMultiScore, obj.cpuMultiScore);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        if (num2 > 0)
                        {
                            return num2;
                        }
                        return TestTypes.CompareScores(this, obj, null);
                    }
                    // Reached when obj is null while this is not.
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Casts without a type check: null is accepted and an object of any other type throws
            /// InvalidCastException.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((global::Renvato.TestTypes.SimpleScores)obj);
            }

            /// <summary>
            /// Structural variant of the ordering. The caller's comparer is used for the first two
            /// scores and then passed on to TestTypes.CompareScoresWith, along with a null last
            /// argument, for the remaining ones.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                // The cast runs before the null checks, so an argument of the wrong type throws
                // before anything is compared.
                global::Renvato.TestTypes.SimpleScores simpleScores = (global::Renvato.TestTypes.SimpleScores)obj;
                if (this != null)
                {
                    if ((global::Renvato.TestTypes.SimpleScores)obj != null)
                    {
                        int num = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(comp, overallScore, simpleScores.overallScore);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        int num2 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(comp, cpuMultiScore, simpleScores.cpuMultiScore);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        if (num2 > 0)
                        {
                            return num2;
                        }
                        return TestTypes.CompareScoresWith(comp, this, simpleScores, null);
                    }
                    return 1;
                }
                if ((global::Renvato.TestTypes.SimpleScores)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Hashing is fully delegated to TestTypes.HashScores, with the given comparer and a
            /// null third argument. A null instance hashes to 0.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    return TestTypes.HashScores(comp, this, null);
                }
                return 0;
            }

            /// <summary>
            /// Routes the default hash through the structural overload, using the F# generic
            /// equality comparer.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Checks all seven options in declared order with the supplied comparer and stops at
            /// the first difference. Two records whose scores are all None are equal, and None
            /// never equals Some 0.
            /// </summary>
            public bool Equals(global::Renvato.TestTypes.SimpleScores obj, global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(comp, overallScore, obj.overallScore))
                        {
                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(comp, cpuMultiScore, obj.cpuMultiScore))
                            {
                                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(comp, cpuSingleScore, obj.cpuSingleScore))
                                {
                                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(comp, gpuScoreValue, obj.gpuScoreValue))
                                    {
                                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(comp, npuScoreValue, obj.npuScoreValue))
                                        {
                                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(comp, memoryScoreValue, obj.memoryScoreValue))
                                            {
                                                return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(comp, storageScoreValue, obj.storageScoreValue);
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
                // Reached only when this is null. It is true exactly when obj is null too.
                return !(obj != null);
            }

            /// <summary>
            /// Returns false for null or any other type instead of throwing.
            /// </summary>
            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                if (obj is global::Renvato.TestTypes.SimpleScores simpleScores)
                {
                    return Equals(simpleScores, comp);
                }
                return false;
            }

            /// <summary>
            /// Uses the same seven-field walk without a comparer, relying on the F# ER equality
            /// helper for each option.
            /// </summary>
            public bool Equals(global::Renvato.TestTypes.SimpleScores obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(overallScore, obj.overallScore))
                        {
                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(cpuMultiScore, obj.cpuMultiScore))
                            {
                                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(cpuSingleScore, obj.cpuSingleScore))
                                {
                                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(gpuScoreValue, obj.gpuScoreValue))
                                    {
                                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(npuScoreValue, obj.npuScoreValue))
                                        {
                                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(memoryScoreValue, obj.memoryScoreValue))
                                            {
                                                return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(storageScoreValue, obj.storageScoreValue);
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
            /// Type-checked entry point for object equality, routed to the typed Equals.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                if (obj is global::Renvato.TestTypes.SimpleScores simpleScores)
                {
                    return Equals(simpleScores);
                }
                return false;
            }
        }

        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed partial class SimpleSubResult : global::System.IEquatable<global::Renvato.TestTypes.SimpleSubResult>, 
    global::System.Collections.IStructuralEquatable, 
    global::System.IComparable<global::Renvato.TestTypes.SimpleSubResult>, 
    global::System.IComparable, 
    global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Exposed as Group. It is the first ordering key and is compared through Group's own
            /// CompareTo.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly TestTypes.Group group;

            /// <summary>
            /// Exposed as Key and compared with String.CompareOrdinal, so culture and case folding
            /// play no part. For example, "B" (code 66) sorts before "a" (code 97).
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string name;

            /// <summary>
            /// Exposed as Value. It is the last ordering key and may be NaN, which sends CompareTo
            /// to its generic fallback.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly double resultValue;

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public TestTypes.Group Group => group;

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public string Key => name;

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public double Value => resultValue;

            /// <summary>
            /// Stores the group, key and value as given. A null key is accepted, and CompareOrdinal
            /// orders a null name before any non-null one.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.TestTypes.SimpleSubResult))]
            public SimpleSubResult(TestTypes.Group group, string key, double value)
            {
                this.group = group;
                name = key;
                resultValue = value;
            }

            public override string ToString()
            {
                // Uses the same printf-based formatting with the same lookup key, typed for a
                // SimpleSubResult argument.
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.TestTypes.SimpleSubResult, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.TestTypes.SimpleSubResult>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by group, then ordinal name, then value. The value is compared with explicit
            /// &lt;, &gt; and == tests; for example, 1.5 against 2.0 returns -1 at the first test.
            /// Unlike the group and name steps, the value step returns exactly -1, 0 or 1 whenever
            /// one of the three tests holds.
            /// </summary>
            public int CompareTo(global::Renvato.TestTypes.SimpleSubResult obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // The group comparison receives the F# generic comparer and its result is
                        // returned unchanged when nonzero.
                        int num = group.CompareTo(obj.group, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        int num2 = global::System.String.CompareOrdinal(name, obj.name);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        if (num2 > 0)
                        {
                            return num2;
                        }
                        double num3 = resultValue;
                        double num4 = obj.resultValue;
                        if (num3 < num4)
                        {
                            return -1;
                        }
                        if (num3 > num4)
                        {
                            return 1;
                        }
                        // Two equal values, including 0.0 against -0.0, satisfy == and return 0.
                        if (num3 == num4)
                        {
                            return 0;
                        }
                        // Only reached when at least one value is NaN, because every other pair of
                        // doubles satisfies one of the three tests above. The outcome is then left
                        // to F# generic comparison.
                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, num3, num4);
                    }
                    // Reached when obj is null while this is not.
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Casts without a type check: null flows into the null rules, and any other type
            /// throws InvalidCastException.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((global::Renvato.TestTypes.SimpleSubResult)obj);
            }

            /// <summary>
            /// Structural variant. comp goes to the group comparison and to the NaN fallback, but
            /// the name always uses ordinal comparison and non-NaN values always use the direct
            /// numeric tests.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                // The cast happens before the null checks, so an argument of the wrong type throws
                // immediately.
                global::Renvato.TestTypes.SimpleSubResult simpleSubResult = (global::Renvato.TestTypes.SimpleSubResult)obj;
                if (this != null)
                {
                    if ((global::Renvato.TestTypes.SimpleSubResult)obj != null)
                    {
                        int num = group.CompareTo(simpleSubResult.group, comp);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        int num2 = global::System.String.CompareOrdinal(name, simpleSubResult.name);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        if (num2 > 0)
                        {
                            return num2;
                        }
                        double num3 = resultValue;
                        double num4 = simpleSubResult.resultValue;
                        if (num3 < num4)
                        {
                            return -1;
                        }
                        if (num3 > num4)
                        {
                            return 1;
                        }
                        if (num3 == num4)
                        {
                            return 0;
                        }
                        // As in the plain overload, this is reached only when a NaN is involved,
                        // and here the caller's comparer decides the order.
                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, num3, num4);
                    }
                    return 1;
                }
                if ((global::Renvato.TestTypes.SimpleSubResult)obj != null)
                {
                    return -1;
                }
                return 0;
            }
        }
    }
}
