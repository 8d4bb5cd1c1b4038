/*
 * Defines four immutable records used by the validate command: BaselinePolicy (three strings), the
 * comparison and equality half of BaselineMatrix (a cell list, revision, label and optional
 * threshold), ExecutionOutcome (messages, failed cells and exit code) and InvocationFailure (a
 * reason plus a message). Each record gets field-by-field structural equality, ordering and
 * hashing, so it can be used as a key in sets and maps or sorted. Ordering and equality walk the
 * fields in declaration order and stop at the first field that differs. Hashing folds the same
 * fields in reverse order through one shared mixing step. A static constructor on
 * InvocationFailureModule sets a shared defaults revision to zero the first time that type is
 * touched.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ValidateCommand
    {
        /// <summary>
        /// Immutable three-string record, ordered and compared field by field in the order Source,
        /// Target, Suffix, with all string work done ordinally (by code point, ignoring culture).
        /// Instances are only built through the constructor, which stores its arguments as they are
        /// without validation, so any of the three strings may be null. Null strings are handled by
        /// each member: they compare equal to each other, sort before any non-null string and hash
        /// to zero.
        /// </summary>
        [Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class BaselinePolicy : IEquatable<BaselinePolicy>, IComparable<BaselinePolicy>, IComparable,
            IStructuralEquatable, IStructuralComparable
        {
            /// <summary>
            /// Backing field for Source; it is compared first, so it is the most significant part
            /// of the ordering.
            /// </summary>
            internal readonly string SourceValue;

            /// <summary>
            /// Backing field for Target; it is only consulted when the two Source values are
            /// ordinally equal.
            /// </summary>
            internal readonly string TargetValue;

            /// <summary>
            /// Backing field for Suffix; it is the final tie-breaker in comparison and the first
            /// value folded into the hash.
            /// </summary>
            internal readonly string SuffixValue;

            /// <summary>
            /// DynamicDependency keeps every public and non-public field and property of this type
            /// alive under IL trimming, so reflection-based printing and serialization can still
            /// find them after a trimmed publish.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BaselinePolicy))]
            public BaselinePolicy(string source, string target, string suffix)
            {
                SourceValue = source;
                TargetValue = target;
                SuffixValue = suffix;
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public string Source
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return SourceValue; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public string Target
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return TargetValue; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public string Suffix
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return SuffixValue; }
            }

            /// <summary>
            /// Formats the record through F# printf, using a format string looked up from
            /// ResourceDecoder by a numeric key; ExecutionOutcome and InvocationFailure pass the
            /// same key to their ToString methods.
            /// </summary>
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<BaselinePolicy, string>>(new PrintfFormat<FSharpFunc<BaselinePolicy, string>, Unit, string, string, BaselinePolicy>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by Source, then Target, then Suffix, using CompareOrdinal so the result does
            /// not depend on the current culture; for example "B" sorts before "a" because its code
            /// point is lower. A non-null instance always sorts after a null argument, and a null
            /// string field sorts before any non-null one.
            /// </summary>
            public int CompareTo(BaselinePolicy obj)
            {
                if (this == null)
                {
                    if (obj == null)
                    {
                        return 0;
                    }
                    return -1;
                }
                if (obj == null)
                {
                    return 1;
                }
                // A nonzero result on Source decides the order outright; the later fields are only
                // read on a tie.
                int num = string.CompareOrdinal(SourceValue, obj.SourceValue);
                if (num < 0)
                {
                    return num;
                }
                if (num > 0)
                {
                    return num;
                }
                int num2 = string.CompareOrdinal(TargetValue, obj.TargetValue);
                if (num2 < 0)
                {
                    return num2;
                }
                if (num2 > 0)
                {
                    return num2;
                }
                // The result for Suffix is returned directly, so the sign and size come straight
                // from CompareOrdinal rather than being reduced to -1, 0 or 1.
                string strA = SuffixValue;
                string strB = obj.SuffixValue;
                return string.CompareOrdinal(strA, strB);
            }

            /// <summary>
            /// Non-generic IComparable entry point; a null argument becomes a null record and so
            /// compares as 1, while an argument of another type throws InvalidCastException from
            /// the cast.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((BaselinePolicy)obj);
            }

            /// <summary>
            /// Structural-comparison entry point. The comparer argument is ignored because all
            /// three fields are strings compared ordinally, so the result always matches
            /// CompareTo(BaselinePolicy).
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // The cast runs before the null checks; casting null is allowed and gives null,
                // but an object of any other type throws InvalidCastException here.
                BaselinePolicy baselinePolicy = (BaselinePolicy)obj;
                if (this == null)
                {
                    if (obj == null)
                    {
                        return 0;
                    }
                    return -1;
                }
                if (obj == null)
                {
                    return 1;
                }
                int num = string.CompareOrdinal(SourceValue, baselinePolicy.SourceValue);
                if (num < 0)
                {
                    return num;
                }
                if (num > 0)
                {
                    return num;
                }
                int num2 = string.CompareOrdinal(TargetValue, baselinePolicy.TargetValue);
                if (num2 < 0)
                {
                    return num2;
                }
                if (num2 > 0)
                {
                    return num2;
                }
                string strA = SuffixValue;
                string strB = baselinePolicy.SuffixValue;
                return string.CompareOrdinal(strA, strB);
            }

            /// <summary>
            /// Combines the three field hashes with a fixed constant and a shift-and-add mix,
            /// folding Suffix first, then Target, then Source. The comparer is not used because the
            /// strings hash themselves. Equal records give equal hashes because Equals also
            /// compares the strings ordinally.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    // The accumulator starts at zero, so after the first fold it is just the
                    // constant plus the Suffix hash, since (0 << 6) + (0 >> 2) is zero.
                    int num = 0;
                    int num2 = -1640531527;
                    object obj = SuffixValue;
                    // A null string contributes zero, which keeps the hash consistent with Equals,
                    // where two null fields count as equal.
                    int num3 = obj != null ? obj.GetHashCode() : 0;
                    // Each step adds the new field hash to the previous accumulator shifted left
                    // by 6 and right by 2, so a field's position affects the result: swapping
                    // Target and Source between two records generally changes the hash.
                    num = num2 + (num3 + ((num << 6) + (num >> 2)));
                    int num4 = -1640531527;
                    obj = TargetValue;
                    int num5 = obj != null ? obj.GetHashCode() : 0;
                    num = num4 + (num5 + ((num << 6) + (num >> 2)));
                    int num6 = -1640531527;
                    obj = SourceValue;
                    int num7 = obj != null ? obj.GetHashCode() : 0;
                    // Source is folded last and its result is returned directly. Integer overflow
                    // in these additions wraps silently under default unchecked arithmetic.
                    return num6 + (num7 + ((num << 6) + (num >> 2)));
                }
                return 0;
            }

            /// <summary>
            /// Uses F#'s generic equality comparer, so a plain GetHashCode call gives the same
            /// value as the structural overload.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden]
            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Structural equality used by IStructuralEquatable: the fields must match one by one
            /// in the order Source, Target, Suffix, and the check stops at the first mismatch. The
            /// comparer is ignored because each field is a string.
            /// </summary>
            public bool IsEqualTo(BaselinePolicy obj, IEqualityComparer comp)
            {
                if (this == null)
                {
                    return obj == null;
                }
                if (obj == null)
                {
                    return false;
                }
                // The static string.Equals is ordinal and treats two nulls as equal, which matches
                // the null handling in the hash.
                if (!string.Equals(SourceValue, obj.SourceValue))
                {
                    return false;
                }
                if (!string.Equals(TargetValue, obj.TargetValue))
                {
                    return false;
                }
                return string.Equals(SuffixValue, obj.SuffixValue);
            }

            /// <summary>
            /// Returns false for null or for any non-BaselinePolicy object, because the type
            /// pattern fails in both cases.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (obj is BaselinePolicy baselinePolicy)
                {
                    return IsEqualTo(baselinePolicy, comp);
                }
                return false;
            }

            /// <summary>
            /// Typed equality with the same field order and ordinal rules as IsEqualTo, so both
            /// paths always agree.
            /// </summary>
            public bool Equals(BaselinePolicy obj)
            {
                if (this == null)
                {
                    return obj == null;
                }
                if (obj == null)
                {
                    return false;
                }
                if (!string.Equals(SourceValue, obj.SourceValue))
                {
                    return false;
                }
                if (!string.Equals(TargetValue, obj.TargetValue))
                {
                    return false;
                }
                return string.Equals(SuffixValue, obj.SuffixValue);
            }

            /// <summary>
            /// Object equality forwards to the typed Equals only when the argument really is a
            /// BaselinePolicy; null and other types give false.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden]
            public override bool Equals(object obj)
            {
                if (obj is BaselinePolicy obj2)
                {
                    return Equals(obj2);
                }
                return false;
            }
        }

        public sealed partial class BaselineMatrix : IEquatable<BaselineMatrix>, IComparable<BaselineMatrix>, IComparable,
            IStructuralEquatable, IStructuralComparable
        {
            /// <summary>
            /// Orders matrices by their cell list first, then revision, then label, then the
            /// optional threshold, stopping at the first difference. The cell list and the
            /// threshold use F#'s generic comparer, so their elements are compared structurally
            /// rather than by reference.
            /// </summary>
            public int CompareTo(BaselineMatrix obj)
            {
                if (this == null)
                {
                    if (obj == null)
                    {
                        return 0;
                    }
                    return -1;
                }
                if (obj == null)
                {
                    return 1;
                }
                // The generic comparer is captured once and handed to the list comparison, so
                // every ValidationBaselineCell in the list is compared through F# structural
                // comparison.
                IComparer genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                FSharpList<ValidationBaselineCell> fSharpList = CellsValue;
                FSharpList<ValidationBaselineCell> that = obj.CellsValue;
                int num = 0;
                // A cell-list difference decides the order before the revision is read at all, so
                // two matrices with different cells never fall through to revision order.
                num = fSharpList.CompareTo(that, genericComparer);
                if (num < 0)
                {
                    return num;
                }
                if (num > 0)
                {
                    return num;
                }
                int num2 = RevisionValue;
                int num3 = obj.RevisionValue;
                // The pair of booleans gives -1, 0 or 1 without subtracting, so extreme revisions
                // cannot overflow; for example revisions 3 and 7 give 0 - 1 = -1, and int.MinValue
                // against 1 still gives -1, where a subtraction would wrap.
                int num4 = ((num2 > num3) ? 1 : 0) - ((num2 < num3) ? 1 : 0);
                if (num4 < 0)
                {
                    return num4;
                }
                if (num4 > 0)
                {
                    return num4;
                }
                // Labels are compared ordinally, so casing and code-point order decide, not
                // culture rules.
                int num5 = string.CompareOrdinal(LabelValue, obj.LabelValue);
                if (num5 < 0)
                {
                    return num5;
                }
                if (num5 > 0)
                {
                    return num5;
                }
                // The threshold is an F# option of int, compared last with F#'s generic
                // comparison, so it only breaks ties between matrices whose cells, revision and
                // label all match.
                return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, ThresholdValue, obj.ThresholdValue);
            }

            /// <summary>
            /// A null argument compares as 1 through the typed overload; an argument of another
            /// type throws InvalidCastException.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((BaselineMatrix)obj);
            }

            /// <summary>
            /// Same field order as CompareTo(BaselineMatrix), except that the caller's comparer is
            /// passed to the cell list and the threshold, so a custom comparer changes only those
            /// two fields.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // The cast happens before the null check, so a non-matrix argument throws here
                // instead of returning a value.
                BaselineMatrix baselineMatrix = (BaselineMatrix)obj;
                if (this == null)
                {
                    if (obj == null)
                    {
                        return 0;
                    }
                    return -1;
                }
                if (obj == null)
                {
                    return 1;
                }
                FSharpList<ValidationBaselineCell> fSharpList = CellsValue;
                FSharpList<ValidationBaselineCell> that = baselineMatrix.CellsValue;
                int num = 0;
                // The cell list is compared with the supplied comparer rather than the generic
                // one.
                num = fSharpList.CompareTo(that, comp);
                if (num < 0)
                {
                    return num;
                }
                if (num > 0)
                {
                    return num;
                }
                int num2 = RevisionValue;
                int num3 = baselineMatrix.RevisionValue;
                // Same overflow-free sign computation as the typed overload: equal revisions give
                // 0, and only then is the label consulted.
                int num4 = ((num2 > num3) ? 1 : 0) - ((num2 < num3) ? 1 : 0);
                if (num4 < 0)
                {
                    return num4;
                }
                if (num4 > 0)
                {
                    return num4;
                }
                int num5 = string.CompareOrdinal(LabelValue, baselineMatrix.LabelValue);
                if (num5 < 0)
                {
                    return num5;
                }
                if (num5 > 0)
                {
                    return num5;
                }
                // The supplied comparer is used for the optional threshold as well.
                return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, ThresholdValue, baselineMatrix.ThresholdValue);
            }

            /// <summary>
            /// Folds the field hashes in the reverse of comparison order: threshold, label,
            /// revision, then the cell list. The comparer is passed to the option and list hashes,
            /// so structural hashing reaches each cell.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    // The accumulator starts at zero, so this first step reduces to the constant
                    // plus the threshold's hash.
                    num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, ThresholdValue) + ((num << 6) + (num >> 2)));
                    int num2 = -1640531527;
                    string text = LabelValue;
                    int num3 = text != null ? text.GetHashCode() : 0;
                    num = num2 + (num3 + ((num << 6) + (num >> 2)));
                    // The revision's int value is used as its own hash; for example revision 5
                    // adds 5 before the shift-and-add mix.
                    num = -1640531527 + (RevisionValue + ((num << 6) + (num >> 2)));
                    // The cell list is folded last and is hashed through its own structural hash
                    // with the same comparer.
                    num = -1640531527 + (CellsValue.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    return num;
                }
                return 0;
            }

            [global::System.Diagnostics.DebuggerHidden]
            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Structural equality under the supplied comparer: cells, then revision, then label,
            /// then threshold, returning false at the first mismatch.
            /// </summary>
            public bool IsEqualTo(BaselineMatrix obj, IEqualityComparer comp)
            {
                if (this == null)
                {
                    return obj == null;
                }
                if (obj == null)
                {
                    return false;
                }
                FSharpList<ValidationBaselineCell> fSharpList = CellsValue;
                FSharpList<ValidationBaselineCell> that = obj.CellsValue;
                // List equality with the comparer visits the cells in order, so two lists holding
                // the same cells in a different order are unequal.
                if (!fSharpList.Equals(that, comp))
                {
                    return false;
                }
                if (RevisionValue != obj.RevisionValue)
                {
                    return false;
                }
                if (!string.Equals(LabelValue, obj.LabelValue))
                {
                    return false;
                }
                // The optional threshold is compared last under the same comparer.
                return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, ThresholdValue, obj.ThresholdValue);
            }

            /// <summary>
            /// Null and non-matrix arguments give false, because the type pattern fails for both.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (obj is BaselineMatrix baselineMatrix)
                {
                    return IsEqualTo(baselineMatrix, comp);
                }
                return false;
            }

            /// <summary>
            /// Typed equality that uses F#'s ER generic equality instead of a caller-supplied
            /// comparer, checking fields in the same order as IsEqualTo.
            /// </summary>
            public bool Equals(BaselineMatrix obj)
            {
                if (this == null)
                {
                    return obj == null;
                }
                if (obj == null)
                {
                    return false;
                }
                FSharpList<ValidationBaselineCell> fSharpList = CellsValue;
                FSharpList<ValidationBaselineCell> that = obj.CellsValue;
                // ER-mode equality compares the two cell lists element by element; unequal lengths
                // or any differing cell gives false.
                if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<ValidationBaselineCell>>(fSharpList, that))
                {
                    return false;
                }
                if (RevisionValue != obj.RevisionValue)
                {
                    return false;
                }
                if (!string.Equals(LabelValue, obj.LabelValue))
                {
                    return false;
                }
                // Two None thresholds are equal here, and a None never equals a Some.
                return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(ThresholdValue, obj.ThresholdValue);
            }

            /// <summary>
            /// Object equality forwards to the typed overload only for BaselineMatrix arguments.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden]
            public override bool Equals(object obj)
            {
                if (obj is BaselineMatrix obj2)
                {
                    return Equals(obj2);
                }
                return false;
            }
        }

        /// <summary>
        /// Immutable record of one validation run: the messages it produced, the list of failed
        /// cells and the process exit code. Equality, ordering and hashing are structural over all
        /// three fields, including the contents of the message array, which is compared element by
        /// element rather than by reference.
        /// </summary>
        [Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class ExecutionOutcome : IEquatable<ExecutionOutcome>, IComparable<ExecutionOutcome>,
            IComparable, IStructuralEquatable, IStructuralComparable
        {
            /// <summary>
            /// The message array is stored as passed in, without a copy, so anything that mutates
            /// the array afterwards changes this record's equality and hash.
            /// </summary>
            internal readonly string[] MessagesValue;

            /// <summary>
            /// Immutable F# list of failed cells; its order matters for equality and comparison.
            /// </summary>
            internal readonly FSharpList<ValidationApi.FailedCell> FailuresValue;

            /// <summary>
            /// Exit code; it is compared last and hashed first.
            /// </summary>
            internal readonly int ExitCodeValue;

            /// <summary>
            /// Keeps the fields and properties of this type under IL trimming so reflection-based
            /// formatting still finds them.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ExecutionOutcome))]
            public ExecutionOutcome(string[] messages, FSharpList<ValidationApi.FailedCell> failures, int exitCode)
            {
                MessagesValue = messages;
                FailuresValue = failures;
                ExitCodeValue = exitCode;
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public string[] Messages
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return MessagesValue; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public FSharpList<ValidationApi.FailedCell> Failures
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return FailuresValue; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public int ExitCode
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return ExitCodeValue; }
            }

            /// <summary>
            /// Prints through the same F# format string lookup as BaselinePolicy.ToString.
            /// </summary>
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ExecutionOutcome, string>>(new PrintfFormat<FSharpFunc<ExecutionOutcome, string>, Unit, string, string, ExecutionOutcome>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by messages (F# generic comparison of the string arrays), then failures, then
            /// exit code, returning at the first difference. Null instances sort before non-null
            /// ones.
            /// </summary>
            public int CompareTo(ExecutionOutcome obj)
            {
                if (this == null)
                {
                    if (obj == null)
                    {
                        return 0;
                    }
                    return -1;
                }
                if (obj == null)
                {
                    return 1;
                }
                // Generic comparison walks the array contents rather than comparing references, so
                // two distinct arrays with equal strings tie here.
                int num = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, MessagesValue, obj.MessagesValue);
                if (num < 0)
                {
                    return num;
                }
                if (num > 0)
                {
                    return num;
                }
                IComparer genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                FSharpList<ValidationApi.FailedCell> fSharpList = FailuresValue;
                FSharpList<ValidationApi.FailedCell> that = obj.FailuresValue;
                int num2 = 0;
                // Failure lists are compared element by element through the generic comparer, and
                // only a tie moves on to the exit code.
                num2 = fSharpList.CompareTo(that, genericComparer);
                if (num2 < 0)
                {
                    return num2;
                }
                if (num2 > 0)
                {
                    return num2;
                }
                int num3 = ExitCodeValue;
                int num4 = obj.ExitCodeValue;
                // Overflow-free sign of the exit-code difference; for example exit codes 0 and 2
                // give -1, so a successful outcome sorts before a failing one when all else is
                // equal.
                return ((num3 > num4) ? 1 : 0) - ((num3 < num4) ? 1 : 0);
            }

            /// <summary>
            /// A null argument compares as 1; a non-ExecutionOutcome argument throws
            /// InvalidCastException.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((ExecutionOutcome)obj);
            }

            /// <summary>
            /// Same order as the typed overload, but the supplied comparer is used for both the
            /// message array and the failure list.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // The cast runs first, so a wrong argument type throws before any comparison work.
                ExecutionOutcome executionOutcome = (ExecutionOutcome)obj;
                if (this == null)
                {
                    if (obj == null)
                    {
                        return 0;
                    }
                    return -1;
                }
                if (obj == null)
                {
                    return 1;
                }
                // The message array is compared with the caller's comparer.
                int num = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(comp, MessagesValue, executionOutcome.MessagesValue);
                if (num < 0)
                {
                    return num;
                }
                if (num > 0)
                {
                    return num;
                }
                FSharpList<ValidationApi.FailedCell> fSharpList = FailuresValue;
                FSharpList<ValidationApi.FailedCell> that = executionOutcome.FailuresValue;
                int num2 = 0;
                num2 = fSharpList.CompareTo(that, comp);
                if (num2 < 0)
                {
                    return num2;
                }
                if (num2 > 0)
                {
                    return num2;
                }
                int num3 = ExitCodeValue;
                int num4 = executionOutcome.ExitCodeValue;
                return ((num3 > num4) ? 1 : 0) - ((num3 < num4) ? 1 : 0);
            }

            /// <summary>
            /// Folds exit code, then failures, then messages into one hash, the reverse of
            /// comparison order, with the same constant and shift-and-add mix as the other records.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    // With the accumulator at zero, this first step gives the constant plus the
                    // exit code; for exit code 2 that is the constant plus 2.
                    num = -1640531527 + (ExitCodeValue + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (FailuresValue.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    // The array is hashed structurally through the comparer, so equal message
                    // contents in distinct arrays give equal hashes, matching the structural
                    // equality below.
                    num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string[]>(comp, MessagesValue) + ((num << 6) + (num >> 2)));
                    return num;
                }
                return 0;
            }

            [global::System.Diagnostics.DebuggerHidden]
            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Structural equality under the supplied comparer: the message arrays must match
            /// element by element, then the failure lists, then the exit codes.
            /// </summary>
            public bool IsEqualTo(ExecutionOutcome obj, IEqualityComparer comp)
            {
                if (this == null)
                {
                    return obj == null;
                }
                if (obj == null)
                {
                    return false;
                }
                // A length or content difference in the messages returns false before the failures
                // are examined.
                if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string[]>(comp, MessagesValue, obj.MessagesValue))
                {
                    return false;
                }
                FSharpList<ValidationApi.FailedCell> fSharpList = FailuresValue;
                FSharpList<ValidationApi.FailedCell> that = obj.FailuresValue;
                // Failure lists are equal only if they hold equal cells in the same order.
                if (!fSharpList.Equals(that, comp))
                {
                    return false;
                }
                return ExitCodeValue == obj.ExitCodeValue;
            }

            /// <summary>
            /// Returns false for null and for any object that is not an ExecutionOutcome.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (obj is ExecutionOutcome executionOutcome)
                {
                    return IsEqualTo(executionOutcome, comp);
                }
                return false;
            }

            /// <summary>
            /// Typed equality using F#'s ER generic equality for the array and the list, in the
            /// same field order as IsEqualTo.
            /// </summary>
            public bool Equals(ExecutionOutcome obj)
            {
                if (this == null)
                {
                    return obj == null;
                }
                if (obj == null)
                {
                    return false;
                }
                // The arrays are compared by content, not by reference.
                if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string[]>(MessagesValue, obj.MessagesValue))
                {
                    return false;
                }
                FSharpList<ValidationApi.FailedCell> fSharpList = FailuresValue;
                FSharpList<ValidationApi.FailedCell> that = obj.FailuresValue;
                // Failure lists are compared with F# generic equality, element by element.
                if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<ValidationApi.FailedCell>>(fSharpList, that))
                {
                    return false;
                }
                return ExitCodeValue == obj.ExitCodeValue;
            }

            /// <summary>
            /// Forwards to the typed Equals only when the argument is an ExecutionOutcome.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden]
            public override bool Equals(object obj)
            {
                if (obj is ExecutionOutcome obj2)
                {
                    return Equals(obj2);
                }
                return false;
            }
        }

        /// <summary>
        /// Immutable record pairing an InvocationFailureReason with a message string. It is ordered
        /// and compared by reason first, then by message ordinally, and the reason's own structural
        /// comparison and hashing are used for that field.
        /// </summary>
        [Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class InvocationFailure : IEquatable<InvocationFailure>, IComparable<InvocationFailure>,
            IComparable, IStructuralEquatable, IStructuralComparable
        {
            /// <summary>
            /// The reason's own CompareTo, GetHashCode and equality members are called with the
            /// comparer, so its internal structure decides ordering and hashing.
            /// </summary>
            internal readonly InvocationFailureReason ReasonValue;

            /// <summary>
            /// Message text; it is compared ordinally and only consulted when the reasons tie.
            /// </summary>
            internal readonly string MessageValue;

            /// <summary>
            /// Keeps this type's fields and properties under IL trimming for reflection-based
            /// formatting.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(InvocationFailure))]
            public InvocationFailure(InvocationFailureReason reason, string message)
            {
                ReasonValue = reason;
                MessageValue = message;
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public InvocationFailureReason Reason
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return ReasonValue; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public string Message
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return MessageValue; }
            }

            /// <summary>
            /// Uses the same F# format string lookup as the other records in this file.
            /// </summary>
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<InvocationFailure, string>>(new PrintfFormat<FSharpFunc<InvocationFailure, string>, Unit, string, string, InvocationFailure>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Compares reasons first through their structural CompareTo with the generic comparer,
            /// then messages ordinally. A non-null instance sorts after null.
            /// </summary>
            public int CompareTo(InvocationFailure obj)
            {
                if (this == null)
                {
                    if (obj == null)
                    {
                        return 0;
                    }
                    return -1;
                }
                if (obj == null)
                {
                    return 1;
                }
                IComparer genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                InvocationFailureReason invocationFailureReason = ReasonValue;
                InvocationFailureReason that = obj.ReasonValue;
                int num = 0;
                // The reason's comparison decides the result unless it returns zero.
                num = invocationFailureReason.CompareTo(that, genericComparer);
                if (num < 0)
                {
                    return num;
                }
                if (num > 0)
                {
                    return num;
                }
                // The message comparison result is returned as is from CompareOrdinal; a null
                // message sorts before any non-null one.
                string strA = MessageValue;
                string strB = obj.MessageValue;
                return string.CompareOrdinal(strA, strB);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((InvocationFailure)obj);
            }

            /// <summary>
            /// Same order as the typed overload, passing the caller's comparer to the reason
            /// comparison; the message is always compared ordinally.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                InvocationFailure invocationFailure = (InvocationFailure)obj;
                if (this == null)
                {
                    if (obj == null)
                    {
                        return 0;
                    }
                    return -1;
                }
                if (obj == null)
                {
                    return 1;
                }
                InvocationFailureReason invocationFailureReason = ReasonValue;
                InvocationFailureReason that = invocationFailure.ReasonValue;
                int num = 0;
                // Only the reason comparison sees the supplied comparer.
                num = invocationFailureReason.CompareTo(that, comp);
                if (num < 0)
                {
                    return num;
                }
                if (num > 0)
                {
                    return num;
                }
                string strA = MessageValue;
                string strB = invocationFailure.MessageValue;
                return string.CompareOrdinal(strA, strB);
            }

            /// <summary>
            /// Hashes the message first and then the reason, the reverse of comparison order, with
            /// the shared constant and shift-and-add mix.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    int num2 = -1640531527;
                    object obj = MessageValue;
                    // A null message contributes zero, consistent with string.Equals treating two
                    // nulls as equal.
                    int num3 = obj != null ? obj.GetHashCode() : 0;
                    num = num2 + (num3 + ((num << 6) + (num >> 2)));
                    // The reason is hashed structurally through the comparer and its result, mixed
                    // with the message hash, is returned.
                    return -1640531527 + (ReasonValue.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                }
                return 0;
            }

            [global::System.Diagnostics.DebuggerHidden]
            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Equality under the supplied comparer: the reasons must be structurally equal, then
            /// the messages must match ordinally.
            /// </summary>
            public bool IsEqualTo(InvocationFailure obj, IEqualityComparer comp)
            {
                if (this == null)
                {
                    return obj == null;
                }
                if (obj == null)
                {
                    return false;
                }
                // The reason is checked before the message, so a mismatched reason returns false
                // without reading the text.
                if (!ReasonValue.StructurallyEquals(obj.ReasonValue, comp))
                {
                    return false;
                }
                return string.Equals(MessageValue, obj.MessageValue);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (obj is InvocationFailure invocationFailure)
                {
                    return IsEqualTo(invocationFailure, comp);
                }
                return false;
            }

            /// <summary>
            /// Typed equality using the reason's own Equals rather than its structural comparer
            /// overload, then ordinal message equality.
            /// </summary>
            public bool Equals(InvocationFailure obj)
            {
                if (this == null)
                {
                    return obj == null;
                }
                if (obj == null)
                {
                    return false;
                }
                // The reason's Equals decides the first part of the result; the messages are
                // compared only when it returns true.
                if (!ReasonValue.Equals(obj.ReasonValue))
                {
                    return false;
                }
                return string.Equals(MessageValue, obj.MessageValue);
            }

            /// <summary>
            /// Forwards to the typed overload only when the argument is an InvocationFailure;
            /// otherwise false.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden]
            public override bool Equals(object obj)
            {
                if (obj is InvocationFailure obj2)
                {
                    return Equals(obj2);
                }
                return false;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
        public static partial class InvocationFailureModule
        {
            /// <summary>
            /// Runs once per application domain, before the first access to a static member of
            /// InvocationFailureModule, as the CLR guarantees for static constructors.
            /// </summary>
            static InvocationFailureModule()
            {
                // Sets the shared defaults revision to zero at that point; the value read right
                // after it is discarded.
                global::ValidateCommandDefaults.DefaultsRevision = 0;
                _ = global::ValidateCommandDefaults.DefaultsRevision;
            }
        }
    }
}
